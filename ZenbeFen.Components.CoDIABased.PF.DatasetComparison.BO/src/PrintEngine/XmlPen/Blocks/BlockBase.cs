using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Xml;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine.XmlPen.Blocks
{
	/// <summary>
	/// Base of the XmlPen blocks. A block is read from its template node (type, name and the
	/// attributes of its type) and lays itself out into lines for the data set: a panel stacks
	/// its children, a group panel repeats its children for each row of its table that belongs to
	/// the row around it (foreignKey = parentRef), a floating panel puts its children side by
	/// side in one line, text labels and text variables give one text each. A top-level block
	/// draws its lines page by page: lines of blocks marked pageHeader="true" on every page,
	/// the others on as many pages as they need. Sizes are in A4 units (1/96 inch), scaled by
	/// the scaling factor.
	/// </summary>
	internal abstract class BlockBase : IXmlPenBlock, IXmlPenBlockData, IDisposable
	{
		/// <summary>One line of the layout: its height and how to draw it at (x, y) in a width.</summary>
		internal class PenLine
		{
			internal float Height;
			internal bool IsPageHeader;
			internal Action<Graphics, float, float, float> Draw;
		}

		protected const float PageMargin = 40f;

		private readonly ArrayList _Children = new ArrayList();
		private readonly BlockType _BlockType;
		private string _Name = string.Empty;
		private XmlNode _Definition;
		private float _ScalingFactor = 1f;
		private DataSet _DataSet;
		private ArrayList _Lines;
		private int _NextLine;
		private bool _Disposed;

		protected BlockBase(BlockType blockType)
		{
			_BlockType = blockType;
		}

		/// <summary>The block of the type named in a template (null for an unknown type).</summary>
		internal static IXmlPenBlock GetDrawingBlock(string blockType)
		{
			switch (blockType)
			{
				case "Panel": return new PanelBlock(BlockType.Panel);
				case "GroupPanel": return new GroupPanelBlock(BlockType.GroupPanel);
				case "TwoColumnGroupPanel": return new GroupPanelBlock(BlockType.TwoColumnGroupPanel);
				case "FloatingPanel": return new FloatingPanelBlock();
				case "TextLabel": return new TextBlock(BlockType.TextLabel);
				case "TextVariable": return new TextBlock(BlockType.TextVariable);
				case "Line": return new LineBlock();
				default: return null;
			}
		}

		internal string Name
		{
			get { return _Name; }
		}

		internal BlockType Type
		{
			get { return _BlockType; }
		}

		protected string Attribute(string name, string defaultValue)
		{
			return XmlPenTemplateLoader.GetAttribute(_Definition, name, defaultValue);
		}

		protected float FloatAttribute(string name, float defaultValue)
		{
			float value;
			return float.TryParse(Attribute(name, string.Empty), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : defaultValue;
		}

		internal float FloatAttributeValue(string name, float defaultValue)
		{
			return FloatAttribute(name, defaultValue);
		}

		protected bool IsPageHeader
		{
			get { return Attribute("pageHeader", "false") == "true"; }
		}

		protected ArrayList Children
		{
			get { return _Children; }
		}

		#region IXmlPenBlock

		public virtual bool Initialize(XmlNode xmlBlockDef)
		{
			_Definition = xmlBlockDef;
			_Name = Attribute("name", Guid.NewGuid().ToString());
			return xmlBlockDef != null;
		}

		public void SetScalingFactor(float scalingFactor)
		{
			_ScalingFactor = scalingFactor > 0 ? scalingFactor : 1f;
		}

		public RectangleF GetDrawingSize(ref Graphics gr, RectangleF childBlocksSize, bool isClippedByParent, out bool isOutOfDrawingArea)
		{
			isOutOfDrawingArea = false;
			return childBlocksSize;
		}

		/// <summary>Draws the next page of this (top-level) block into the page rectangle.</summary>
		public void DrawBlock(ref Graphics gr, RectangleF rectDrawRegion, PointF offset)
		{
			if (_Lines == null)
			{
				_Lines = new ArrayList();
				Layout(gr, null, _Lines);
				_NextLine = 0;
			}

			System.Drawing.Drawing2D.GraphicsState state = gr.Save();
			try
			{
				gr.TranslateTransform(rectDrawRegion.X + offset.X, rectDrawRegion.Y + offset.Y);
				gr.ScaleTransform(_ScalingFactor, _ScalingFactor);
				float width = rectDrawRegion.Width / _ScalingFactor - 2 * PageMargin;
				float bottom = rectDrawRegion.Height / _ScalingFactor - PageMargin;
				float y = PageMargin;

				foreach (PenLine line in _Lines)
				{
					if (line.IsPageHeader)
					{
						line.Draw(gr, PageMargin, y, width);
						y += line.Height;
					}
				}

				bool drawnOnThisPage = false;
				while (_NextLine < _Lines.Count)
				{
					PenLine line = (PenLine)_Lines[_NextLine];
					if (line.IsPageHeader)
					{
						_NextLine++;
						continue;
					}
					if (y + line.Height > bottom && drawnOnThisPage)
					{
						break;
					}
					line.Draw(gr, PageMargin, y, width);
					y += line.Height;
					drawnOnThisPage = true;
					_NextLine++;
				}
			}
			finally
			{
				gr.Restore(state);
			}
		}

		public void StartSizeCalculation()
		{
		}

		public void StopSizeCalculation()
		{
		}

		public bool AddChildBlock(IXmlPenBlock block)
		{
			if (block == null)
			{
				return false;
			}
			_Children.Add(block);
			return true;
		}

		public IXmlPenBlock GetChildBlock(int index)
		{
			return index >= 0 && index < _Children.Count ? (IXmlPenBlock)_Children[index] : null;
		}

		public int GetChildCount()
		{
			return _Children.Count;
		}

		public void RemoveChildBlock(int index)
		{
			_Children.RemoveAt(index);
		}

		/// <summary>True until every line of the block has been drawn.</summary>
		public bool IsNextPageAvailable()
		{
			if (_Lines == null)
			{
				return true;
			}
			for (int i = _NextLine; i < _Lines.Count; i++)
			{
				if (!((PenLine)_Lines[i]).IsPageHeader)
				{
					return true;
				}
			}
			return false;
		}

		#endregion

		#region IXmlPenBlockData

		/// <summary>Sets the data set the block lays out (the layout is made once, on the first page).</summary>
		public bool InitDataSet(ref DataSet ds)
		{
			if (!ReferenceEquals(ds, _DataSet))
			{
				_DataSet = ds;
				_Lines = null;
			}
			foreach (BlockBase child in _Children)
			{
				child.InitDataSet(ref ds);
			}
			return ds != null;
		}

		public bool GetDataSet(out DataSet dsFull, out DataSet dsCurrentCustomized)
		{
			dsFull = _DataSet;
			dsCurrentCustomized = _DataSet;
			return _DataSet != null;
		}

		public bool GetUsedDataRefs(out Hashtable hstUsedData)
		{
			hstUsedData = new Hashtable();
			string table = Attribute("table", string.Empty);
			if (table != string.Empty)
			{
				hstUsedData[table] = Attribute("column", string.Empty);
			}
			return true;
		}

		public bool IsContainer()
		{
			return _Children.Count > 0;
		}

		public bool ProcessAsFirstElement(string strTableName, bool bFirstElement)
		{
			return _DataSet != null && _DataSet.Tables.Contains(strTableName);
		}

		#endregion

		protected DataSet DataSet
		{
			get { return _DataSet; }
		}

		/// <summary>Adds the lines of this block for the data row around it (null at top level).</summary>
		internal abstract void Layout(Graphics gr, DataRow row, ArrayList lines);

		/// <summary>The text the block shows for the row (text blocks only).</summary>
		internal virtual string GetText(DataRow row)
		{
			return string.Empty;
		}

		/// <summary>Lays out the children one below the other.</summary>
		protected void LayoutChildren(Graphics gr, DataRow row, ArrayList lines)
		{
			foreach (BlockBase child in _Children)
			{
				int first = lines.Count;
				child.Layout(gr, row, lines);
				if (IsPageHeader)
				{
					for (int i = first; i < lines.Count; i++)
					{
						((PenLine)lines[i]).IsPageHeader = true;
					}
				}
			}
		}

		protected Font CreateFont()
		{
			FontStyle style = Attribute("bold", "false") == "true" ? FontStyle.Bold : FontStyle.Regular;
			return new Font(FontFamily.GenericSansSerif, FloatAttribute("fontSize", 9f), style, GraphicsUnit.Point);
		}

		public void Dispose()
		{
			if (!_Disposed)
			{
				foreach (BlockBase child in _Children)
				{
					child.Dispose();
				}
				_Children.Clear();
				_Lines = null;
				_DataSet = null;
				_Disposed = true;
			}
		}
	}

	/// <summary>Stacks its children.</summary>
	internal class PanelBlock : BlockBase
	{
		internal PanelBlock(BlockType blockType) : base(blockType)
		{
		}

		internal override void Layout(Graphics gr, DataRow row, ArrayList lines)
		{
			int first = lines.Count;
			LayoutChildren(gr, row, lines);
			if (IsPageHeader)
			{
				for (int i = first; i < lines.Count; i++)
				{
					((PenLine)lines[i]).IsPageHeader = true;
				}
			}
		}
	}

	/// <summary>
	/// Repeats its children for each row of its table ("table") whose "foreignKey" column holds
	/// the "parentRef" column of the row around it (every row when no relation is given).
	/// </summary>
	internal class GroupPanelBlock : BlockBase
	{
		internal GroupPanelBlock(BlockType blockType) : base(blockType)
		{
		}

		internal override void Layout(Graphics gr, DataRow row, ArrayList lines)
		{
			DataTable table = DataSet == null ? null : DataSet.Tables[Attribute("table", string.Empty)];
			if (table == null)
			{
				return;
			}
			string foreignKey = Attribute("foreignKey", string.Empty);
			string parentRef = Attribute("parentRef", string.Empty);
			foreach (DataRow child in table.Rows)
			{
				if (foreignKey != string.Empty && row != null && row.Table.Columns.Contains(parentRef)
					&& !Equals(Convert.ToString(child[foreignKey]), Convert.ToString(row[parentRef])))
				{
					continue;
				}
				LayoutChildren(gr, child, lines);
			}
		}
	}

	/// <summary>
	/// One line with its text children side by side; each child takes the share of the width
	/// its "width" attribute gives in percent. With "markColumn" the line is shaded when that
	/// column of the row is not empty.
	/// </summary>
	internal class FloatingPanelBlock : BlockBase
	{
		internal FloatingPanelBlock() : base(BlockType.FloatingPanel)
		{
		}

		internal override void Layout(Graphics gr, DataRow row, ArrayList lines)
		{
			Font font = CreateFont();
			int count = Children.Count;
			string[] texts = new string[count];
			float[] shares = new float[count];
			float height = font.GetHeight(gr);
			for (int i = 0; i < count; i++)
			{
				BlockBase child = (BlockBase)Children[i];
				texts[i] = child.GetText(row);
				shares[i] = child.FloatAttributeValue("width", 100f / count) / 100f;
			}
			string markColumn = Attribute("markColumn", string.Empty);
			bool marked = markColumn != string.Empty && row != null && row.Table.Columns.Contains(markColumn) && Convert.ToString(row[markColumn]) != string.Empty;

			PenLine line = new PenLine();
			line.IsPageHeader = IsPageHeader;
			// the height of the line is that of its highest cell at the narrowest page width used (A4 portrait)
			float referenceWidth = XmlPen.PageSize_DINA4_Width - 2 * PageMargin;
			for (int i = 0; i < count; i++)
			{
				SizeF size = gr.MeasureString(texts[i], font, (int)Math.Max(1, referenceWidth * shares[i] - 4));
				height = Math.Max(height, size.Height);
			}
			line.Height = height + 4;
			line.Draw = delegate(Graphics g, float x, float y, float width)
			{
				if (marked)
				{
					g.FillRectangle(Brushes.LightYellow, x, y, width, line.Height);
				}
				float cellX = x;
				for (int i = 0; i < count; i++)
				{
					float cellWidth = width * shares[i];
					g.DrawString(texts[i], font, Brushes.Black, new RectangleF(cellX + 2, y + 2, cellWidth - 4, line.Height - 2));
					cellX += cellWidth;
				}
				g.DrawLine(Pens.LightGray, x, y + line.Height, x + width, y + line.Height);
			};
			lines.Add(line);
		}
	}

	/// <summary>A text: fixed ("text") or a column ("column") of a row of its table ("table").</summary>
	internal class TextBlock : BlockBase
	{
		internal TextBlock(BlockType blockType) : base(blockType)
		{
		}

		internal override string GetText(DataRow row)
		{
			if (Type == BlockType.TextLabel)
			{
				return Attribute("text", string.Empty);
			}
			string tableName = Attribute("table", string.Empty);
			string column = Attribute("column", string.Empty);
			DataRow source = row;
			if (source == null || (tableName != string.Empty && source.Table.TableName != tableName))
			{
				DataTable table = DataSet == null ? null : DataSet.Tables[tableName];
				source = table == null || table.Rows.Count == 0 ? null : table.Rows[0];
			}
			if (source == null || !source.Table.Columns.Contains(column))
			{
				return string.Empty;
			}
			return Attribute("prefix", string.Empty) + Convert.ToString(source[column]);
		}

		internal override void Layout(Graphics gr, DataRow row, ArrayList lines)
		{
			Font font = CreateFont();
			string text = GetText(row);
			float spaceBefore = FloatAttribute("spaceBefore", 0f);
			PenLine line = new PenLine();
			line.IsPageHeader = IsPageHeader;
			float referenceWidth = XmlPen.PageSize_DINA4_Width - 2 * PageMargin;
			line.Height = spaceBefore + gr.MeasureString(text, font, (int)referenceWidth).Height + 2;
			line.Draw = delegate(Graphics g, float x, float y, float width)
			{
				g.DrawString(text, font, Brushes.Black, new RectangleF(x, y + spaceBefore, width, line.Height - spaceBefore));
			};
			lines.Add(line);
		}
	}

	/// <summary>A horizontal rule.</summary>
	internal class LineBlock : BlockBase
	{
		internal LineBlock() : base(BlockType.Line)
		{
		}

		internal override void Layout(Graphics gr, DataRow row, ArrayList lines)
		{
			PenLine line = new PenLine();
			line.IsPageHeader = IsPageHeader;
			line.Height = 6;
			line.Draw = delegate(Graphics g, float x, float y, float width)
			{
				g.DrawLine(Pens.Black, x, y + 3, x + width, y + 3);
			};
			lines.Add(line);
		}
	}
}
