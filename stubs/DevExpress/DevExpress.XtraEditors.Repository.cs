// Stand-in for the DevExpress library, written from this project's callers.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
	/// <summary>The settings of an editor, kept apart from the editor control so bars and grids can share them.</summary>
	public class RepositoryItem : Component, ISupportInitialize
	{
		private bool readOnly;
		private int initCount;
		private readonly AppearanceObject appearance = new AppearanceObject();

		/// <summary>Raised when a setting changes (not while between BeginInit and EndInit).</summary>
		public event EventHandler PropertiesChanged;

		public RepositoryItem()
		{
			appearance.Changed += delegate { OnPropertiesChanged(); };
		}

		public string Name { get; set; }

		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; OnPropertiesChanged(); }
		}

		public bool AutoHeight { get; set; } = true;

		public AppearanceObject Appearance
		{
			get { return appearance; }
		}

		public void BeginInit()
		{
			initCount++;
		}

		public void EndInit()
		{
			if (initCount > 0)
			{
				initCount--;
			}
			OnPropertiesChanged();
		}

		protected bool IsLoading
		{
			get { return initCount > 0; }
		}

		protected void OnPropertiesChanged()
		{
			if (!IsLoading && PropertiesChanged != null)
			{
				PropertiesChanged(this, EventArgs.Empty);
			}
		}
	}

	/// <summary>Settings of a text editor.</summary>
	public class RepositoryItemTextEdit : RepositoryItem
	{
		public int MaxLength { get; set; }

		public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();

		/// <summary>Text shown while the value is null.</summary>
		public string NullText { get; set; } = string.Empty;

		public FormatInfo DisplayFormat { get; } = new FormatInfo();

		public FormatInfo EditFormat { get; } = new FormatInfo();

		/// <summary>Raised by the editor after its value changed.</summary>
		public event EventHandler EditValueChanged;

		internal void RaiseEditValueChanged(object sender)
		{
			if (EditValueChanged != null)
			{
				EditValueChanged(sender, EventArgs.Empty);
			}
		}
	}

	/// <summary>A list of editor settings (e.g. those of a bar manager).</summary>
	public class RepositoryItemCollection : System.Collections.CollectionBase
	{
		public RepositoryItem this[int index]
		{
			get { return (RepositoryItem)List[index]; }
		}

		public int Add(RepositoryItem item)
		{
			return List.Add(item);
		}

		public void AddRange(RepositoryItem[] items)
		{
			foreach (RepositoryItem item in items)
			{
				List.Add(item);
			}
		}
	}

	/// <summary>Settings of a multi-line text editor.</summary>
	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		private bool acceptsReturn = true;

		/// <summary>Whether Enter starts a new line (true) instead of going to the form.</summary>
		public bool AcceptsReturn
		{
			get { return acceptsReturn; }
			set { acceptsReturn = value; OnPropertiesChanged(); }
		}
	}

	/// <summary>Settings of a progress bar editor: range, step, and whether the percentage is shown.</summary>
	public class RepositoryItemProgressBar : RepositoryItem
	{
		public int Minimum { get; set; }

		public int Maximum { get; set; } = 100;

		public int Step { get; set; } = 10;

		public bool ShowTitle { get; set; }
	}

	/// <summary>Settings of a text editor with side buttons.</summary>
	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		private readonly EditorButtonCollection buttons = new EditorButtonCollection();

		public EditorButtonCollection Buttons
		{
			get { return buttons; }
		}

		public TextEditStyles TextEditStyle { get; set; }
	}

	/// <summary>Settings of an editor with a drop-down.</summary>
	public class RepositoryItemPopupBase : RepositoryItemButtonEdit
	{
	}

	/// <summary>Settings of an editor whose drop-down is a PopupContainerControl.</summary>
	public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
	{
		private PopupContainerControl popupControl;

		public PopupContainerControl PopupControl
		{
			get { return popupControl; }
			set { popupControl = value; OnPropertiesChanged(); }
		}
	}

	/// <summary>Settings of a combo box whose entries carry a value and an image.</summary>
	public class RepositoryItemImageComboBox : RepositoryItemPopupBase
	{
		private readonly ImageComboBoxItemCollection items = new ImageComboBoxItemCollection();

		public RepositoryItemImageComboBox()
		{
			items.CollectionChanged += delegate { OnPropertiesChanged(); };
		}

		public ImageComboBoxItemCollection Items
		{
			get { return items; }
		}

		public object SmallImages { get; set; }
	}

	/// <summary>Settings of a radio group.</summary>
	public class RepositoryItemRadioGroup : RepositoryItem
	{
		private readonly RadioGroupItemCollection items = new RadioGroupItemCollection();

		public RepositoryItemRadioGroup()
		{
			items.CollectionChanged += delegate { OnPropertiesChanged(); };
		}

		public RadioGroupItemCollection Items
		{
			get { return items; }
		}
	}

	/// <summary>Settings of a combo box editor: its entries.</summary>
	public class RepositoryItemComboBox : RepositoryItemButtonEdit
	{
		private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();

		public ComboBoxItemCollection Items
		{
			get { return items; }
		}
	}

	/// <summary>Settings of a check box editor: the text beside the box.</summary>
	public class RepositoryItemCheckEdit : RepositoryItem
	{
		/// <summary>How the box is drawn (Radio: as a radio button).</summary>
		public CheckStyles CheckStyle { get; set; }

		/// <summary>Check boxes of one parent with the same index (>= 0) act as radio buttons.</summary>
		public int RadioGroupIndex { get; set; } = -1;

		private string caption;

		public string Caption
		{
			get { return caption; }
			set { caption = value; OnPropertiesChanged(); }
		}

		/// <summary>Keeps the caption in step when the editor's Text is set directly.</summary>
		internal void SetCaption(string value)
		{
			caption = value;
		}
	}

	/// <summary>Settings of a spin editor: step and range.</summary>
	public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
	{
		public decimal Increment { get; set; } = 1m;
		public decimal MinValue { get; set; }
		public decimal MaxValue { get; set; }
		public bool IsFloatValue { get; set; } = true;
	}

	/// <summary>Settings of a date editor.</summary>
	public class RepositoryItemDateEdit : RepositoryItemPopupBase
	{
	}

	/// <summary>Settings of a time editor.</summary>
	public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
	{
	}

	/// <summary>Settings of a track bar: its range.</summary>
	public class RepositoryItemTrackBar : RepositoryItem
	{
		public int Minimum { get; set; }
		public int Maximum { get; set; } = 10;
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public FormatInfo EditFormat { get; } = new FormatInfo();
	}
}
