using System.Collections;
using CoDIA.BasicDataTypes;
using CoDIA.Services.Application.DataAccess;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Managers;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.DatasetReader
{
	/// <summary>
	/// One item read from a device model dataset: a menu, a variable or a text. An item is
	/// complete once the reader set its ready state.
	/// </summary>
	internal abstract class DataItemInformation
	{
		private readonly ErrorRecorder _ErrorRecorder;
		private bool _IsReady;

		protected DataItemInformation(ErrorRecorder errorRecorder)
		{
			_ErrorRecorder = errorRecorder;
			IsValid = true;
			Name = string.Empty;
			Label = string.Empty;
		}

		/// <summary>Name of the data object the item was read from.</summary>
		internal string Name { get; set; }

		internal string Label { get; set; }

		internal bool IsValid { get; set; }

		internal bool IsReady
		{
			get { return _IsReady; }
		}

		internal ErrorRecorder ErrorRecorder
		{
			get { return _ErrorRecorder; }
		}

		internal void SetReadyState()
		{
			_IsReady = true;
		}

		/// <summary>Adds a child item; only menus have children.</summary>
		internal virtual void AddChild(DataItemInformation child)
		{
			if (_ErrorRecorder != null)
			{
				_ErrorRecorder.RecordError("Item " + Name + " cannot hold " + (child == null ? "null" : child.Name) + ".");
			}
		}

		public override string ToString()
		{
			return GetType().Name + " " + Name;
		}
	}

	/// <summary>A menu: its child items in menu order, each with the data reference it was read by.</summary>
	internal class EDDMenuDataItem : DataItemInformation
	{
		private readonly ArrayList _Children = new ArrayList();
		private readonly ArrayList _References = new ArrayList();

		internal EDDMenuDataItem(ErrorRecorder errorRecorder) : base(errorRecorder)
		{
		}

		internal DataItemInformation[] ChildDataItems
		{
			get { return (DataItemInformation[])_Children.ToArray(typeof(DataItemInformation)); }
		}

		/// <summary>Data references of the children, parallel to <see cref="ChildDataItems"/>.</summary>
		internal DataReference[] ChildDataReferences
		{
			get { return (DataReference[])_References.ToArray(typeof(DataReference)); }
		}

		internal override void AddChild(DataItemInformation child)
		{
			AddChild(child, new DataReference(new DataObjectReferenceValue(child.Name), _Children.Count));
		}

		internal void AddChild(DataItemInformation child, DataReference reference)
		{
			_Children.Add(child);
			_References.Add(reference);
		}
	}

	/// <summary>
	/// A variable: its value, unit and flags, and for enumerations the texts of the values.
	/// </summary>
	internal class EDDVariableDataItem : DataItemInformation
	{
		private readonly Hashtable _EnumerationTexts = new Hashtable();

		internal EDDVariableDataItem(ErrorRecorder errorRecorder) : base(errorRecorder)
		{
			Unit = string.Empty;
		}

		/// <summary>The value read (null when it could not be read).</summary>
		internal CoDIAValue Value { get; set; }

		internal string Unit { get; set; }

		internal bool IsDynamic { get; set; }

		/// <summary>True when the dataset has no such variable.</summary>
		internal bool IsNotApplicable { get; set; }

		internal bool IsEnumType { get; set; }

		/// <summary>True for a bit enumeration: the value shows the texts of all bits set.</summary>
		internal bool IsBitEnumType { get; set; }

		internal void AddEnumerationText(uint value, string text)
		{
			_EnumerationTexts[value] = text;
		}

		/// <summary>
		/// The text of <paramref name="value"/> in this variable's enumeration: the entry's text,
		/// the texts of all bits set for a bit enumeration, or the number itself when not listed.
		/// </summary>
		internal string formatEnumerationValue(CoDIAValue value)
		{
			if (value == null)
			{
				return string.Empty;
			}
			uint number;
			try
			{
				number = System.Convert.ToUInt32(value.BoxedValue);
			}
			catch (System.Exception)
			{
				return value.ToString();
			}
			if (IsBitEnumType)
			{
				string texts = string.Empty;
				foreach (DictionaryEntry entry in _EnumerationTexts)
				{
					uint bit = (uint)entry.Key;
					if (bit != 0 && (number & bit) == bit)
					{
						texts += (texts == string.Empty ? string.Empty : ", ") + entry.Value;
					}
				}
				return texts == string.Empty ? number.ToString() : texts;
			}
			string text = _EnumerationTexts[number] as string;
			return text == null ? number.ToString() : text;
		}
	}

	/// <summary>A text of a menu (no value to compare).</summary>
	internal class StringDataItem : DataItemInformation
	{
		internal StringDataItem(ErrorRecorder errorRecorder) : base(errorRecorder)
		{
		}
	}
}
