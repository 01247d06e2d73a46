// Stand-in for the DevExpress library, written from this project's callers.
using System;
using System.Collections;

namespace DevExpress.XtraEditors.Controls
{
	/// <summary>Predefined kinds of editor buttons.</summary>
	public enum ButtonPredefines
	{
		Glyph,
		Close,
		Right,
		Left,
		Up,
		Down,
		Ellipsis,
		Combo,
		OK,
		Plus,
		Minus,
		Delete,
		Undo
	}

	/// <summary>Border of an editor or bar item.</summary>
	public enum BorderStyles
	{
		Default,
		NoBorder,
		Simple,
		Flat,
		HotFlat,
		UltraFlat,
		Style3D,
		Office2003
	}

	/// <summary>Whether the text box of a button editor takes typing.</summary>
	public enum TextEditStyles
	{
		Standard,
		HideTextEditor,
		DisableTextEditor
	}

	/// <summary>A button shown at the side of an editor.</summary>
	public class EditorButton
	{
		public EditorButton()
			: this(ButtonPredefines.Combo)
		{
		}

		public EditorButton(ButtonPredefines kind)
		{
			Kind = kind;
			Caption = string.Empty;
			ImageIndex = -1;
			Enabled = true;
			Visible = true;
		}

		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, DevExpress.Utils.HorzAlignment imageAlignment, System.Drawing.Image image)
			: this(kind)
		{
			Caption = caption;
			Width = width;
			Enabled = enabled;
			Visible = visible;
			IsLeft = isLeft;
			Image = image;
		}

		public ButtonPredefines Kind { get; set; }
		public string Caption { get; set; }
		public int Width { get; set; }

		/// <summary>Raised when Enabled or Visible changes, so the editor can show the button again.</summary>
		internal event EventHandler Changed;

		private bool enabled;
		private bool visible;

		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; if (Changed != null) Changed(this, EventArgs.Empty); }
		}

		public bool Visible
		{
			get { return visible; }
			set { visible = value; if (Changed != null) Changed(this, EventArgs.Empty); }
		}

		public bool IsLeft { get; set; }
		public int ImageIndex { get; set; }
		public System.Drawing.Image Image { get; set; }
	}

	/// <summary>The buttons of an editor.</summary>
	public class EditorButtonCollection : NotifyingItemCollection
	{
		public EditorButton this[int index]
		{
			get { return (EditorButton)List[index]; }
		}

		public int Add(EditorButton button)
		{
			return List.Add(button);
		}

		public void AddRange(EditorButton[] buttons)
		{
			foreach (EditorButton button in buttons)
			{
				List.Add(button);
			}
		}
	}

	/// <summary>An entry of an image combo box: the text shown, the value it stands for and its image.</summary>
	public class ImageComboBoxItem
	{
		public ImageComboBoxItem()
			: this(string.Empty, null, -1)
		{
		}

		public ImageComboBoxItem(string description, object value, int imageIndex)
		{
			Description = description;
			Value = value;
			ImageIndex = imageIndex;
		}

		public string Description { get; set; }
		public object Value { get; set; }
		public int ImageIndex { get; set; }

		public override string ToString()
		{
			return Description ?? string.Empty;
		}
	}

	/// <summary>A list that tells its owner of every change, so the owner can show it again.</summary>
	public class NotifyingItemCollection : CollectionBase
	{
		/// <summary>Raised after items were added, removed, replaced or cleared.</summary>
		public event EventHandler CollectionChanged;

		protected void Changed()
		{
			if (CollectionChanged != null)
			{
				CollectionChanged(this, EventArgs.Empty);
			}
		}

		protected override void OnInsertComplete(int index, object value) { Changed(); }
		protected override void OnRemoveComplete(int index, object value) { Changed(); }
		protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed(); }
		protected override void OnClearComplete() { Changed(); }
	}

	/// <summary>The entries of an image combo box.</summary>
	public class ImageComboBoxItemCollection : NotifyingItemCollection
	{
		public ImageComboBoxItem this[int index]
		{
			get { return (ImageComboBoxItem)List[index]; }
			set { List[index] = value; }
		}

		public int Add(ImageComboBoxItem item)
		{
			return List.Add(item);
		}

		public void AddRange(ImageComboBoxItem[] items)
		{
			foreach (ImageComboBoxItem item in items)
			{
				List.Add(item);
			}
		}

		public void Remove(ImageComboBoxItem item)
		{
			List.Remove(item);
		}

		public int IndexOf(ImageComboBoxItem item)
		{
			return List.IndexOf(item);
		}

		/// <summary>The first entry standing for this value, or null.</summary>
		public ImageComboBoxItem GetItem(object value)
		{
			foreach (ImageComboBoxItem item in List)
			{
				if (object.Equals(item.Value, value))
				{
					return item;
				}
			}
			return null;
		}
	}

	/// <summary>One choice of a radio group.</summary>
	public class RadioGroupItem
	{
		private object value;
		private string description;

		/// <summary>Raised when Value or Description changes.</summary>
		internal event EventHandler Changed;

		public RadioGroupItem()
			: this(null, string.Empty)
		{
		}

		public RadioGroupItem(object value, string description)
		{
			this.value = value;
			this.description = description;
		}

		public object Value
		{
			get { return value; }
			set { this.value = value; OnChanged(); }
		}

		public string Description
		{
			get { return description; }
			set { description = value; OnChanged(); }
		}

		private void OnChanged()
		{
			if (Changed != null)
			{
				Changed(this, EventArgs.Empty);
			}
		}

		public override string ToString()
		{
			return description ?? string.Empty;
		}
	}

	/// <summary>The choices of a radio group.</summary>
	public class RadioGroupItemCollection : NotifyingItemCollection
	{
		public RadioGroupItem this[int index]
		{
			get { return (RadioGroupItem)List[index]; }
			set { List[index] = value; }
		}

		public int Add(RadioGroupItem item)
		{
			return List.Add(item);
		}

		public void AddRange(RadioGroupItem[] items)
		{
			foreach (RadioGroupItem item in items)
			{
				List.Add(item);
			}
		}

		public void Remove(RadioGroupItem item)
		{
			List.Remove(item);
		}

		public int IndexOf(RadioGroupItem item)
		{
			return List.IndexOf(item);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			((RadioGroupItem)value).Changed += ItemChanged;
			base.OnInsertComplete(index, value);
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			((RadioGroupItem)value).Changed -= ItemChanged;
			base.OnRemoveComplete(index, value);
		}

		protected override void OnClear()
		{
			foreach (RadioGroupItem item in List)
			{
				item.Changed -= ItemChanged;
			}
			base.OnClear();
		}

		private void ItemChanged(object sender, EventArgs e)
		{
			Changed();
		}
	}

	/// <summary>The button of a button editor that was pressed.</summary>
	public class ButtonPressedEventArgs : EventArgs
	{
		private readonly EditorButton button;

		public ButtonPressedEventArgs(EditorButton button)
		{
			this.button = button;
		}

		public EditorButton Button
		{
			get { return button; }
		}
	}

	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

	/// <summary>The entries of a combo box editor (any objects; their text is shown).</summary>
	public class ComboBoxItemCollection : NotifyingItemCollection
	{
		public object this[int index]
		{
			get { return List[index]; }
			set { List[index] = value; }
		}

		public int Add(object item)
		{
			return List.Add(item);
		}

		public void AddRange(object[] items)
		{
			foreach (object item in items)
			{
				List.Add(item);
			}
		}

		public int IndexOf(object item)
		{
			return List.IndexOf(item);
		}
	}

	/// <summary>Look of a check box (Radio: a radio button).</summary>
	[Flags]
	public enum CheckStyles
	{
		Standard = 0,
		Style1 = 1,
		Style2 = 2,
		Style3 = 4,
		Style4 = 8,
		Radio = 16,
		UserDefined = 32
	}
}
