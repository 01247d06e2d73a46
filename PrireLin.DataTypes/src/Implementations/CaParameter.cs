using System;
using CoDIA.BasicDataTypes;
using PrireLin.DataTypes.EC.Enumerations;

namespace PrireLin.DataTypes.Implementations
{
	/// <summary>
	/// A device parameter the comm adapter reads beside a curve: its name (the parameter path),
	/// the type, validity, label, unit and display format read as attributes of the data object,
	/// the value, and for enumerations the text of the value.
	/// The read result hands these out in CaBinaryTransferResponseDataRead.Parameters, keyed by name.
	/// </summary>
	[Serializable]
	public class CaParameter
	{
		private readonly string _Name;
		private CoDIAValue _Type;
		private CoDIAValue _Value;
		private CaParameterQuality _Quality = CaParameterQuality.EMPTY;
		private LocalizedStringValue _Label;
		private LocalizedStringValue _Unit;
		private StringValue _DisplayFormat;
		private LocalizedStringValue _Enumeration;

		/// <summary>
		/// A parameter of which only the name is known; its quality stays EMPTY until the
		/// attributes are read.
		/// </summary>
		public CaParameter(string name)
		{
			_Name = name;
		}

		public string Name
		{
			get { return _Name; }
		}

		/// <summary>
		/// The "Type" attribute of the data object: its text names the data object type, e.g. a
		/// float, an integer or an enumerated data object.
		/// </summary>
		public CoDIAValue Type
		{
			get { return _Type; }
			set { _Type = value; }
		}

		public CoDIAValue Value
		{
			get { return _Value; }
			set { _Value = value; }
		}

		public CaParameterQuality Quality
		{
			get { return _Quality; }
			set { _Quality = value; }
		}

		public LocalizedStringValue Label
		{
			get { return _Label; }
			set { _Label = value; }
		}

		public LocalizedStringValue Unit
		{
			get { return _Unit; }
			set { _Unit = value; }
		}

		public StringValue DisplayFormat
		{
			get { return _DisplayFormat; }
			set { _DisplayFormat = value; }
		}

		/// <summary>
		/// Text of the value of an enumerated parameter (for a bit enumeration the texts of the set
		/// bits); null until the enumeration list is read.
		/// </summary>
		public LocalizedStringValue Enumeration
		{
			get { return _Enumeration; }
			set { _Enumeration = value; }
		}

		/// <summary>True for an enumerated or bit-enumerated data object.</summary>
		public bool IsEnumeration
		{
			get { return TypeName.IndexOf("Enum", StringComparison.OrdinalIgnoreCase) >= 0; }
		}

		/// <summary>True for a float or double data object (these have a unit and a display format).</summary>
		public bool IsFloat
		{
			get
			{
				string type = TypeName;
				return type.IndexOf("Float", StringComparison.OrdinalIgnoreCase) >= 0
					|| type.IndexOf("Double", StringComparison.OrdinalIgnoreCase) >= 0;
			}
		}

		/// <summary>True for a signed or unsigned integer data object that is no enumeration.</summary>
		public bool IsInteger
		{
			get
			{
				if (IsEnumeration)
				{
					return false;
				}
				string type = TypeName;
				foreach (string integerType in IntegerTypeNames)
				{
					if (type.IndexOf(integerType, StringComparison.OrdinalIgnoreCase) >= 0)
					{
						return true;
					}
				}
				return false;
			}
		}

		private static readonly string[] IntegerTypeNames = new string[] { "Int", "Integer", "Unsigned", "U8", "U16", "U32", "U64", "I8", "I16", "I32", "I64" };

		/// <summary>Last part of the type text (the type name without its namespace), or "".</summary>
		private string TypeName
		{
			get
			{
				if (_Type == null)
				{
					return string.Empty;
				}
				System.Type type = _Type.BoxedValue as System.Type;
				string text = type != null ? type.Name : _Type.ToString();
				if (text == null)
				{
					return string.Empty;
				}
				int lastDot = text.LastIndexOf('.');
				return lastDot >= 0 ? text.Substring(lastDot + 1) : text;
			}
		}

		public override string ToString()
		{
			return string.Format("{0} = {1} ({2})", _Name, _Value, _Quality);
		}
	}
}
