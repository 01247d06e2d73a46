using System;
using System.Drawing;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine.XmlPen.Blocks
{
	/// <summary>
	/// Block type enumeration
	/// </summary>
	internal enum BlockType
	{
		/// <summary>
		/// Stored values follow declaration order, so a new member must go at the end.
		/// NotInitialized is not the default value; Line is.
		/// </summary>
		Line,
		Picture,
		TextLabel,
		TextVariable,
		Panel,
		UserDefined,
		NotInitialized,
		PictureVariable,
		GroupPanel,
		TwoColumnGroupPanel,
		FloatingPanel,
	}

	/// <summary>
	/// Describes how a child table links to its parent: ParentRef is the parent reference and
	/// ForeignKey is the child column that points to it.
	/// </summary>
	internal struct TableRelation
	{
		public string ParentRef;
		public string ForeignKey;
		public string TableName;
	}

	/// <summary>
	/// Table data element reference object. Used for in- / excluding childs
	/// in case of Caput and Cauda contain border elements.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal struct DataElement
	{
		/// <summary>
		/// Index of data directory reference in global hash table.
		/// Than data directory contains all indexes to datatable entries.
		/// </summary>
		public int Index;

		/// <summary>
		/// rectangle of the data element
		/// </summary>
		public RectangleF Rectangle;
	}

	/// <summary>
	/// Text alignment types
	/// </summary>
	internal enum AlignType
	{
		/// <summary>
		/// NoAlignment is last, so the default value of an AlignType is Left.
		/// </summary>
		Left,
		Right,
		Center,
		NoAlignment
	}
}
