using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;

using CoDIA.Frameworks.BasicDataObjects.Framework;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;

using LORVINOR.CoDIA.OCPBase.Interface.Printing;

namespace LORVINOR.CoDIA.OCPBase.Printing
{
	/// <summary>
	/// Horizontal alignment of the items of a column. Implicit numbering from Left at 0.
	/// </summary>
	public enum TableColumnAlignment
	{
		Left,
		Right,
		Center,
		/// <summary>Same as Right (spelling used by some tables).</summary>
		right = Right
	}

	/// <summary>
	/// Kind of content a TableItem holds.
	/// </summary>
	public enum TableItemType
	{
		String,
		Shape,
		Color,
		Image
	}

	/// <summary>
	/// One column of a print table. Sizes are in millimetres.
	/// </summary>
	public class TableColumn
	{
		private float _Width;
		private bool _Bold;
		private float _LeftGap;
		private float _RightGap;
		private bool _HorizontalGap;
		private TableColumnAlignment _Alignment;

		/// <param name="width">Column width [mm], gaps included</param>
		/// <param name="bold">Print the column's text in bold</param>
		/// <param name="leftGap">Space kept free on the left inside the column [mm]</param>
		/// <param name="rightGap">Space kept free on the right inside the column [mm]</param>
		/// <param name="horizontalGap">Keep an extra 1 mm on both sides of the item</param>
		/// <param name="alignment">Horizontal alignment of the items</param>
		public TableColumn(float width, bool bold, float leftGap, float rightGap = 0f, bool horizontalGap = true, TableColumnAlignment alignment = TableColumnAlignment.Left)
		{
			_Width = width;
			_Bold = bold;
			_LeftGap = leftGap;
			_RightGap = rightGap;
			_HorizontalGap = horizontalGap;
			_Alignment = alignment;
		}

		public float Width { get { return _Width; } }
		public bool Bold { get { return _Bold; } }
		public float LeftGap { get { return _LeftGap; } }
		public float RightGap { get { return _RightGap; } }
		public bool HorizontalGap { get { return _HorizontalGap; } }
		public TableColumnAlignment Alignment { get { return _Alignment; } }
	}

	/// <summary>
	/// One cell of a print table: a text, a colour swatch, a symbol shape or an image.
	/// </summary>
	public class TableItem
	{
		private TableItemType _Type;
		private string _Text;
		private Color _Color;
		private SymbolShape _Shape;
		private Image _Image;

		public TableItem(string text)
		{
			_Type = TableItemType.String;
			_Text = text == null ? string.Empty : text;
		}

		public TableItem(Color color)
		{
			_Type = TableItemType.Color;
			_Color = color;
		}

		public TableItem(SymbolShape shape)
		{
			_Type = TableItemType.Shape;
			_Shape = shape;
		}

		public TableItem(Image image)
		{
			_Type = TableItemType.Image;
			_Image = image;
		}

		public TableItemType Type { get { return _Type; } }
		public string Text { get { return _Text; } }
		public Color Color { get { return _Color; } }
		public SymbolShape Shape { get { return _Shape; } }
		public Image Image { get { return _Image; } }
	}

	/// <summary>
	/// One line of a print table. Items fill the columns from the left; a row may bring its own
	/// column set, otherwise the table's columns apply.
	/// </summary>
	public class TableRow
	{
		private ArrayList _Items = new ArrayList();
		private ArrayList _Columns;
		private bool _HorizontalGap;

		/// <param name="horizontalGap">Leave a free line of 2 mm below the row</param>
		public TableRow(bool horizontalGap)
		{
			_HorizontalGap = horizontalGap;
		}

		public void AddItem(TableItem item)
		{
			_Items.Add(item);
		}

		public ArrayList Items { get { return _Items; } }

		/// <summary>
		/// Columns of this row (TableColumn); null: the table's columns.
		/// </summary>
		public ArrayList Columns
		{
			get { return _Columns; }
			set { _Columns = value; }
		}

		public bool HorizontalGap { get { return _HorizontalGap; } }
	}

	/// <summary>
	/// Base of the tables the print jobs print: a caption, columns and rows, printed from the
	/// current position of the page downwards; rows that do not fit go to the next page.
	/// Derived tables fill _Columns and _Rows (TableColumn / TableRow) when they are built.
	/// </summary>
	public class PrintTableBase : IPrintTableBase, IDisposable
	{
		#region fields
		/// <summary>
		/// Data container the table reads from; null for tables that hold their own data.
		/// </summary>
		protected IBasicDataObjectContainer _Container;
		protected ArrayList _Columns;
		protected ArrayList _Rows;
		protected string _Caption;
		protected bool _OmitInitialGap;
		/// <summary>
		/// True: a text wider than its column is broken into several lines; false: one line, cut.
		/// </summary>
		protected bool splitLine;
		/// <summary>
		/// True: 1 mm free space between the rows.
		/// </summary>
		protected bool verticalGap;
		/// <summary>
		/// Index of the next row to print; the caption is printed with row 0.
		/// </summary>
		protected int _NextRow;
		#endregion

		public PrintTableBase(IBasicDataObjectContainer container)
		{
			Log.Notice(this, "MethodEnter: PrintTableBase");
			_Container = container;
			_Caption = string.Empty;
			_OmitInitialGap = false;
			splitLine = true;
			verticalGap = true;
			_NextRow = 0;
		}

		~PrintTableBase()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				_Container = null;
				_Columns = null;
				_Rows = null;
			}
		}

		#region properties
		/// <summary>
		/// Same as _Columns.
		/// </summary>
		protected ArrayList columns
		{
			get { return _Columns; }
			set { _Columns = value; }
		}

		/// <summary>
		/// Same as _Rows.
		/// </summary>
		protected ArrayList rows
		{
			get { return _Rows; }
			set { _Rows = value; }
		}

		public string Caption
		{
			get { return _Caption; }
			set { _Caption = value == null ? string.Empty : value; }
		}

		public bool OmitInitialGap
		{
			get { return _OmitInitialGap; }
			set { _OmitInitialGap = value; }
		}
		#endregion

		#region printing
		/// <summary>
		/// True once the current position is within 20 mm of the page bottom.
		/// </summary>
		public virtual bool OnHasReachedBottomLine(IPrintContextBase context)
		{
			return context.LogYPos > context.PageHeight - 20f * context.YPixelsPerMm;
		}

		/// <summary>
		/// Prints the caption (first page only) and then the rows not yet printed until the page's
		/// bottom line is reached.
		/// </summary>
		/// <returns>true when all rows are printed; false when rows remain for the next page</returns>
		public virtual bool DoPrint(IPrintContextBase context)
		{
			Log.Notice(this, "MethodEnter: DoPrint");
			DbC.RequireParameterNotNull(this, context);
			DbC.RequireParameterNotNull(this, context.Pad);

			int rowCount = _Rows == null ? 0 : _Rows.Count;

			using (Font font = new Font("Arial", 9f))
			using (Font boldFont = new Font("Arial", 9f, FontStyle.Bold))
			using (Font captionFont = new Font("Arial", 11f, FontStyle.Bold))
			{
				if (_NextRow == 0 && _Caption.Length > 0)
				{
					Size size = context.MeasureText(_Caption, captionFont);
					using (Brush brush = new SolidBrush(Color.Black))
					{
						Rectangle area = context.MapLogArea(0, context.LogYPos, context.PageWidth, size.Height);
						context.Pad.DrawString(_Caption, captionFont, brush, new PointF(area.Left, Math.Min(area.Top, area.Bottom)));
					}
					context.LogYPos += size.Height + (int)(2 * context.YPixelsPerMm);
				}

				while (_NextRow < rowCount)
				{
					if (OnHasReachedBottomLine(context))
					{
						return false;
					}
					TableRow row = _Rows[_NextRow] as TableRow;
					if (row != null)
					{
						PrintRow(context, row, font, boldFont);
					}
					_NextRow++;
				}
			}
			return true;
		}

		/// <summary>
		/// Prints one row at the current position and moves the position below it.
		/// </summary>
		protected virtual void PrintRow(IPrintContextBase context, TableRow row, Font font, Font boldFont)
		{
			ArrayList cols = row.Columns != null ? row.Columns : _Columns;
			int lineHeight = context.MeasureText("X", font).Height;
			int rowHeight = lineHeight;

			// first pass: cell rectangles and row height
			int count = row.Items.Count;
			Rectangle[] cells = new Rectangle[count];
			int x = 0;
			for (int i = 0; i < count; i++)
			{
				TableColumn col = (cols != null && i < cols.Count) ? cols[i] as TableColumn : null;
				float widthMm = col != null ? col.Width : 20f;
				float leftMm = col != null ? col.LeftGap + (col.HorizontalGap ? 1f : 0f) : 0f;
				float rightMm = col != null ? col.RightGap + (col.HorizontalGap ? 1f : 0f) : 0f;
				int width = (int)(widthMm * context.XPixelsPerMm);
				int left = (int)(leftMm * context.XPixelsPerMm);
				int inner = Math.Max(1, width - left - (int)(rightMm * context.XPixelsPerMm));
				cells[i] = new Rectangle(x + left, context.LogYPos, inner, lineHeight);
				x += width;

				TableItem item = row.Items[i] as TableItem;
				if (item != null && item.Type == TableItemType.String && splitLine)
				{
					Font f = (col != null && col.Bold) ? boldFont : font;
					SizeF s = context.Pad.MeasureString(item.Text, f, inner);
					rowHeight = Math.Max(rowHeight, (int)Math.Ceiling(s.Height));
				}
				else if (item != null && item.Type == TableItemType.String)
				{
					int lines = item.Text.Split('\n').Length;
					rowHeight = Math.Max(rowHeight, lines * lineHeight);
				}
			}

			// second pass: draw
			using (Brush textBrush = new SolidBrush(Color.Black))
			{
				for (int i = 0; i < count; i++)
				{
					TableItem item = row.Items[i] as TableItem;
					if (item == null)
					{
						continue;
					}
					TableColumn col = (cols != null && i < cols.Count) ? cols[i] as TableColumn : null;
					TableColumnAlignment alignment = col != null ? col.Alignment : TableColumnAlignment.Left;
					Rectangle logCell = new Rectangle(cells[i].X, cells[i].Y, cells[i].Width, rowHeight);
					Rectangle cell = Normalize(context.MapLogArea(logCell));

					switch (item.Type)
					{
						case TableItemType.String:
						{
							StringFormat format = (StringFormat)StringFormat.GenericDefault.Clone();
							format.Alignment = alignment == TableColumnAlignment.Right ? StringAlignment.Far
								: (alignment == TableColumnAlignment.Center ? StringAlignment.Center : StringAlignment.Near);
							if (!splitLine)
							{
								format.FormatFlags |= StringFormatFlags.NoWrap;
								format.Trimming = StringTrimming.EllipsisCharacter;
							}
							Font f = (col != null && col.Bold) ? boldFont : font;
							context.Pad.DrawString(item.Text, f, textBrush, cell, format);
							break;
						}
						case TableItemType.Color:
						{
							Rectangle mark = PlaceMark(cell, Math.Min(cell.Width, lineHeight * 2), lineHeight * 2 / 3, lineHeight, alignment);
							using (Brush brush = new SolidBrush(item.Color))
							{
								context.Pad.FillRectangle(brush, mark);
							}
							using (Pen pen = new Pen(Color.Black))
							{
								context.Pad.DrawRectangle(pen, mark);
							}
							break;
						}
						case TableItemType.Shape:
						{
							int side = lineHeight * 2 / 3;
							Rectangle mark = PlaceMark(cell, side, side, lineHeight, alignment);
							DrawShape(context.Pad, item.Shape, mark);
							break;
						}
						case TableItemType.Image:
						{
							if (item.Image != null)
							{
								int h = lineHeight;
								int w = item.Image.Height > 0 ? item.Image.Width * h / item.Image.Height : h;
								Rectangle mark = PlaceMark(cell, Math.Min(w, cell.Width), h, lineHeight, alignment);
								context.Pad.DrawImage(item.Image, mark);
							}
							break;
						}
					}
				}
			}

			context.LogYPos += rowHeight;
			if (verticalGap)
			{
				context.LogYPos += (int)(1 * context.YPixelsPerMm);
			}
			if (row.HorizontalGap)
			{
				context.LogYPos += (int)(2 * context.YPixelsPerMm);
			}
		}
		#endregion

		#region helpers
		private static Rectangle Normalize(Rectangle r)
		{
			// MapLogArea gives a negative height when the page's y axis runs upward.
			return r.Height >= 0 ? r : new Rectangle(r.X, r.Y + r.Height, r.Width, -r.Height);
		}

		/// <summary>
		/// Places a width x height mark in the first line of the cell, aligned like the column.
		/// </summary>
		private static Rectangle PlaceMark(Rectangle cell, int width, int height, int lineHeight, TableColumnAlignment alignment)
		{
			int x = cell.Left;
			if (alignment == TableColumnAlignment.Right)
			{
				x = cell.Right - width;
			}
			else if (alignment == TableColumnAlignment.Center)
			{
				x = cell.Left + (cell.Width - width) / 2;
			}
			int y = cell.Top + (lineHeight - height) / 2;
			return new Rectangle(x, y, width, height);
		}

		/// <summary>
		/// Draws a symbol shape into the given square, in black.
		/// </summary>
		protected static void DrawShape(Graphics g, SymbolShape shape, Rectangle r)
		{
			int cx = r.Left + r.Width / 2;
			int cy = r.Top + r.Height / 2;
			using (Pen pen = new Pen(Color.Black, Math.Max(1f, r.Width / 8f)))
			using (Brush brush = new SolidBrush(Color.Black))
			{
				switch (shape)
				{
					case SymbolShape.None:
						break;
					case SymbolShape.Plus:
					case SymbolShape.PunchedPlus:
						g.DrawLine(pen, cx, r.Top, cx, r.Bottom);
						g.DrawLine(pen, r.Left, cy, r.Right, cy);
						break;
					case SymbolShape.Cross:
					case SymbolShape.PunchedCross:
						g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
						g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top);
						break;
					case SymbolShape.Star:
						g.DrawLine(pen, cx, r.Top, cx, r.Bottom);
						g.DrawLine(pen, r.Left, cy, r.Right, cy);
						g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
						g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top);
						break;
					case SymbolShape.TriangleUp:
						g.DrawPolygon(pen, new Point[] { new Point(cx, r.Top), new Point(r.Right, r.Bottom), new Point(r.Left, r.Bottom) });
						break;
					case SymbolShape.TriangleDown:
						g.DrawPolygon(pen, new Point[] { new Point(r.Left, r.Top), new Point(r.Right, r.Top), new Point(cx, r.Bottom) });
						break;
					case SymbolShape.Square:
						g.DrawPolygon(pen, new Point[] { new Point(cx, r.Top), new Point(r.Right, cy), new Point(cx, r.Bottom), new Point(r.Left, cy) });
						break;
					case SymbolShape.Rhomb:
						g.DrawPolygon(pen, new Point[] { new Point(cx, r.Top), new Point(cx + r.Width / 3, cy), new Point(cx, r.Bottom), new Point(cx - r.Width / 3, cy) });
						break;
					case SymbolShape.VertRect:
						g.DrawRectangle(pen, cx - r.Width / 4, r.Top, r.Width / 2, r.Height);
						break;
					case SymbolShape.HorzRect:
						g.DrawRectangle(pen, r.Left, cy - r.Height / 4, r.Width, r.Height / 2);
						break;
					case SymbolShape.Circle:
						g.DrawEllipse(pen, r);
						break;
					case SymbolShape.Dot:
						g.FillEllipse(brush, cx - r.Width / 4, cy - r.Height / 4, r.Width / 2, r.Height / 2);
						break;
					case SymbolShape.Cursor:
						g.DrawLine(pen, r.Left, r.Top, cx, cy);
						g.DrawLine(pen, r.Right, r.Top, cx, cy);
						g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
						break;
					default:
						g.FillEllipse(brush, r);
						break;
				}
			}
		}
		#endregion
	}
}
