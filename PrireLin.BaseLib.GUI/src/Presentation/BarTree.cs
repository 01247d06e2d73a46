using System.Collections;
using DevExpress.XtraBars;

namespace PrireLin.BaseLib.GUI.Presentation
{
	/// <summary>
	/// The links of one sub menu, tool bar or context menu read from a bar description, in order.
	/// A dynamic tree (its items added at run time) is marked by the description.
	/// </summary>
	public class BarTree
	{
		private readonly ArrayList _Links = new ArrayList();
		private readonly string _Parent;
		private readonly bool _Hide;

		/// <summary>
		/// parent: the unique id of the item above (empty for a top level tree); hide: the
		/// description's third attribute, which marks a sub menu whose items are added at run time.
		/// </summary>
		public BarTree(string parent, bool hide)
		{
			_Parent = parent ?? string.Empty;
			_Hide = hide;
		}

		public string Parent
		{
			get { return _Parent; }
		}

		public bool HasParent
		{
			get { return _Parent.Length > 0; }
		}

		public bool IsDynamic
		{
			get { return _Hide; }
		}

		public void Add(LinkPersistInfo link)
		{
			_Links.Add(link);
		}

		public void Insert(int index, LinkPersistInfo link)
		{
			if (index < 0 || index > _Links.Count)
			{
				index = _Links.Count;
			}
			_Links.Insert(index, link);
		}

		public int GetCount()
		{
			return _Links.Count;
		}

		public LinkPersistInfo GetByIndex(int index)
		{
			return (LinkPersistInfo)_Links[index];
		}

		/// <summary>Index of the link whose item has this id, or -1.</summary>
		public int GetById(int itemId)
		{
			for (int i = 0; i < _Links.Count; i++)
			{
				LinkPersistInfo link = (LinkPersistInfo)_Links[i];
				if (link.Item != null && link.Item.Id == itemId)
				{
					return i;
				}
			}
			return -1;
		}
	}
}
