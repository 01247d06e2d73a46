using System;
using System.Drawing;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Description (from the description file) of an item shown in the diagram, for example a
	/// curve, a target or a marker: its id, label, description and colour.
	/// </summary>
	[Serializable]
	public class BoItemDescData
	{
		protected string _UniqueId;
		protected string _Label;
		protected string _Description;
		protected Color _Color;

		public BoItemDescData()
		{
			_UniqueId = string.Empty;
			_Label = string.Empty;
			_Description = string.Empty;
			_Color = Color.Black;
		}

		public BoItemDescData(string uniqueId, string label, string description, Color color)
		{
			_UniqueId = uniqueId;
			_Label = label;
			_Description = description;
			_Color = color;
		}

		public BoItemDescData(BoItemDescData source)
		{
			_UniqueId = source._UniqueId;
			_Label = source._Label;
			_Description = source._Description;
			_Color = source._Color;
		}

		public string UniqueId
		{
			get { return _UniqueId; }
			set { _UniqueId = value; }
		}

		public string Label
		{
			get { return _Label; }
			set { _Label = value; }
		}

		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}

		public Color Color
		{
			get { return _Color; }
			set { _Color = value; }
		}

		/// <summary>
		/// Equal only for objects of the same type with equal fields; derived classes rely on the
		/// type check before they cast.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || obj.GetType() != GetType())
			{
				return false;
			}
			BoItemDescData rhs = (BoItemDescData)obj;
			return _UniqueId == rhs._UniqueId
				&& _Label == rhs._Label
				&& _Description == rhs._Description
				&& _Color == rhs._Color;
		}

		public override int GetHashCode()
		{
			return _UniqueId == null ? 0 : _UniqueId.GetHashCode();
		}

		/// <summary>
		/// Copy of the description, of the same type as this object.
		/// </summary>
		public virtual BoItemDescData Clone()
		{
			return new BoItemDescData(this);
		}
	}
}
