namespace LORVINOR.PCSW.Controls.BarComponents
{
	using System;
	using System.Collections;
	using DevExpress.XtraBars;

	/// <summary>
	/// The ordered links of one menu, submenu, tool list or context menu, as read from a bar
	/// description, before and after they are handed to the bar. The name given on construction
	/// is the parent the content belongs to; an empty name marks a root menu.
	/// </summary>
	public class BarContentTree
	{
		/// <summary>
		/// Name of the parent element; empty for content without a parent.
		/// </summary>
		private readonly string parent;

		/// <summary>
		/// Whether entries may be added to this content at run time (see BarControlBase.AddTool).
		/// </summary>
		private readonly bool isDynamic;

		/// <summary>
		/// The links in display order.
		/// </summary>
		private readonly ArrayList links = new ArrayList();

		public BarContentTree(string parent, bool isDynamic)
		{
			this.parent = (parent == null) ? string.Empty : parent;
			this.isDynamic = isDynamic;
		}

		/// <summary>
		/// Name of the parent element the content belongs to.
		/// </summary>
		public string Parent
		{
			get { return this.parent; }
		}

		/// <summary>
		/// True when the content was declared with a parent name.
		/// </summary>
		public bool HasParent
		{
			get { return this.parent.Length > 0; }
		}

		/// <summary>
		/// True when entries may be added at run time.
		/// </summary>
		public bool IsDynamic
		{
			get { return this.isDynamic; }
		}

		/// <summary>
		/// Appends a link.
		/// </summary>
		public void Add(LinkPersistInfo link)
		{
			this.links.Add(link);
		}

		/// <summary>
		/// Inserts a link before the position <paramref name="index"/>; an index outside the
		/// content (for example -1 from GetById) appends it.
		/// </summary>
		public void Insert(int index, LinkPersistInfo link)
		{
			if (index < 0 || index > this.links.Count)
			{
				this.links.Add(link);
			}
			else
			{
				this.links.Insert(index, link);
			}
		}

		/// <summary>
		/// Number of links.
		/// </summary>
		public int GetCount()
		{
			return this.links.Count;
		}

		/// <summary>
		/// The link at a position.
		/// </summary>
		public LinkPersistInfo GetByIndex(int index)
		{
			return this.links[index] as LinkPersistInfo;
		}

		/// <summary>
		/// Position of the first link whose item has the id, or -1.
		/// </summary>
		public int GetById(int itemId)
		{
			for (int i = 0; i < this.links.Count; i++)
			{
				LinkPersistInfo link = this.links[i] as LinkPersistInfo;
				if (null != link && null != link.Item && link.Item.Id == itemId)
				{
					return i;
				}
			}
			return -1;
		}
	}
}
