using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer
{
	/// <summary>
	/// Incident list of a <see cref="CurveDisplay"/>: an edit that shows the latest incident and drops down the
	/// list of all incidents (one row of cells with an image each); the rows can be copied to the clipboard.
	/// </summary>
	public class IncidentListControl : PopupContainerEditControlBase
	{
		/// <summary>
		/// One incident row: its cells, its image and the object it stands for.
		/// </summary>
		public sealed class DataRow
		{
			public DataRow(string[] cells, Image image, object tag)
			{
				Cells = cells ?? new string[0];
				Image = image;
				Tag = tag;
			}

			public string[] Cells { get; private set; }

			public Image Image { get; private set; }

			public object Tag { get; private set; }
		}

		private readonly ArrayList _Rows = new ArrayList();
		private readonly PopupContainerControl _Popup = new PopupContainerControl();
		private readonly ListView _List = new ListView();
		private readonly ImageList _Images = new ImageList();
		private readonly ToolTip _ToolTip = new ToolTip();
		private string _TooltipText = string.Empty;

		public IncidentListControl()
		{
			_List.View = View.Details;
			_List.FullRowSelect = true;
			_List.HeaderStyle = ColumnHeaderStyle.None;
			_List.SmallImageList = _Images;
			_List.Dock = DockStyle.Fill;
			_Popup.Controls.Add(_List);
			_Popup.Size = new Size(400, 150);
			Properties.PopupControl = _Popup;
		}

		/// <summary>
		/// The rows, oldest first.
		/// </summary>
		public DataRow[] Rows
		{
			get { return (DataRow[])_Rows.ToArray(typeof(DataRow)); }
		}

		/// <summary>
		/// Tool tip of the edit.
		/// </summary>
		public string TooltipText
		{
			get { return _TooltipText; }
			set
			{
				_TooltipText = value ?? string.Empty;
				_ToolTip.SetToolTip(this, _TooltipText);
			}
		}

		/// <summary>
		/// Adds an incident row; with <paramref name="select"/> its cells become the text of the edit.
		/// </summary>
		public void AddDataRow(string[] cells, Image image, object tag, bool select)
		{
			DataRow row = new DataRow(cells, image, tag);
			_Rows.Add(row);

			int imageIndex = -1;
			if (image != null)
			{
				_Images.Images.Add(image);
				imageIndex = _Images.Images.Count - 1;
			}
			while (_List.Columns.Count < row.Cells.Length)
			{
				_List.Columns.Add(string.Empty, 120);
			}
			ListViewItem item = new ListViewItem(row.Cells, imageIndex);
			item.Tag = tag;
			_List.Items.Add(item);

			if (select)
			{
				Text = string.Join(" ", row.Cells);
			}
		}

		/// <summary>
		/// Removes all rows and empties the edit.
		/// </summary>
		public void Clear()
		{
			_Rows.Clear();
			_List.Items.Clear();
			_Images.Images.Clear();
			Text = string.Empty;
			TooltipText = string.Empty;
			Tag = null;
		}

		/// <summary>
		/// Copies all rows to the clipboard, one line per row, cells separated by tabs.
		/// </summary>
		public void Copy2Clipboard()
		{
			StringBuilder text = new StringBuilder();
			foreach (DataRow row in _Rows)
			{
				text.AppendLine(string.Join("\t", row.Cells));
			}
			if (text.Length > 0)
			{
				Clipboard.SetText(text.ToString());
			}
		}
	}
}
