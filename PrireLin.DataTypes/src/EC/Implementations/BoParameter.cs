/*
 * Represents a named parameter whose typed value, quality, label and enumeration reference are
 * carried through XML as string attributes. The typed properties Value, Label and Enumeration are
 * XmlIgnore; XML goes through SerializeValue, LabelXmlText and EnumerationXmlText, which format
 * these as text and parse them back. Parsing a value reads DataType, so DataType must be assigned
 * before SerializeValue. Label and enumeration parsed from text get an empty resource namespace,
 * which FixResourceNamespace later replaces.
 */
using System;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.ResultTypes.Interfaces;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Class represents a parameter
	/// </summary>
	[XmlRoot("Parameter")]
	[Serializable]
	public class BoParameter : IParameter
	{
		#region Members

		protected string _UniqueId = "";
		protected string _DisplayFormat = "";
		protected string _DisplayName = "";
		protected string _Unit = "";
		protected BoParameterType _DataType;
		protected bool _IsEnumeration;
		protected LocalizedStringValue _Enumeration;
		protected LocalizedStringValue _Label; 
		protected CaParameterQuality _Quality;
		protected CoDIAValue _Value;

		#endregion Members


		#region Construction, Initialization
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="uniqueId">Parameter unique Id</param>
		public BoParameter(string uniqueId) : this()
		{			
			_UniqueId = uniqueId;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BoParameter()
		{	
			// A null label makes HasLabel false and LabelXmlText return ""; with _IsEnumeration
			// false, EnumerationXmlText returns null.
			_Label = null;
			_IsEnumeration = false;
			_Enumeration = null;
		}


		/// <summary>
		/// Copy-Constructor
		/// </summary>
		/// <param name="source">Source to clone</param>
		public BoParameter(BoParameter source)
		{
			_UniqueId = source._UniqueId;
			_DisplayFormat = source._DisplayFormat;
			_DisplayName = source._DisplayName;
			_Unit = source._Unit;
			_DataType = source._DataType;
			_Quality = source._Quality;
			_Value = source._Value;
			_Label = source._Label;
			_IsEnumeration = source._IsEnumeration;
			_Enumeration = source._Enumeration;
		}
		
		#endregion Construction, Initialization

		#region Properties

		[XmlAttribute("Id")]
		public string UniqueId
		{
			get { return _UniqueId; }
			set { _UniqueId = value; }
		}

        [XmlAttribute ("Format")]
		public string DisplayFormat 
		{
			get { return _DisplayFormat; }
			set { _DisplayFormat = value; }
		}

        [XmlIgnore]
		public string DisplayName
		{
			get { return _DisplayName; }
			set { _DisplayName = value; } // Must not be read during serialization!
		}

        [XmlAttribute]
		public string Unit
		{
			get { return _Unit; }
			set { _Unit = value; }
		}


		[XmlAttribute("Type")]
        public BoParameterType DataType
		{
			get { return _DataType; }
			set { _DataType = value; }
		}

		[XmlAttribute]
        public CaParameterQuality Quality
		{
			get { return _Quality; }
			set { _Quality = value; }
		}

        [XmlIgnore]
        public ParameterQuality UIQuality
        {
            get
            {
	            // Maps each of the six stored qualities to its UI counterpart; any other value,
	            // such as an undefined number cast to the enum, is reported as Invalid.
	            switch(_Quality)
	            {
		            case CaParameterQuality.Incomplete: return ParameterQuality.Incomplete;
		            case CaParameterQuality.Invalid: return ParameterQuality.Invalid;
		            case CaParameterQuality.Nonexistent: return ParameterQuality.Nonexistent;
		            case CaParameterQuality.NotReadable: return ParameterQuality.NotReadable;
		            case CaParameterQuality.NotReadableLabel: return ParameterQuality.NotreadableLabel;
		            case CaParameterQuality.Readable: return ParameterQuality.Readable;
		            default: return ParameterQuality.Invalid;
	            }
            }
        }

		[XmlIgnore]
        public CoDIAValue Value
		{
			get { return _Value; }
			set { _Value = value; }
		}

        [XmlIgnore]
        public object UIValue
        {
            // Requires Value to be assigned, since _Value is dereferenced without a null check.
            get { return _Value.BoxedValue; }
        }

		[XmlAttribute(AttributeName="Value")]
		public string SerializeValue 
		{
			get 
			{
				// The branch is chosen by the runtime type of _Value, not by DataType; a null
				// value or any other type throws. Numbers use the invariant culture, so a
				// DoubleValue of 1.5 is written "1.5" on every machine, never "1,5".
				if(_Value is StringValue)
					return (_Value as StringValue).Value;
				else if(_Value is I8Value)
					return (_Value as I8Value).Value.ToString(NumberFormatInfo.InvariantInfo);
				else if(_Value is I16Value)
					return (_Value as I16Value).Value.ToString(NumberFormatInfo.InvariantInfo);
				else if(_Value is I32Value)
					return (_Value as I32Value).Value.ToString(NumberFormatInfo.InvariantInfo);
				else if(_Value is U8Value)
					return (_Value as U8Value).Value.ToString(NumberFormatInfo.InvariantInfo);
				else if(_Value is U16Value)
					return (_Value as U16Value).Value.ToString(NumberFormatInfo.InvariantInfo);
				else if(_Value is U32Value)
					return (_Value as U32Value).Value.ToString(NumberFormatInfo.InvariantInfo);
				else if(_Value is FloatValue)
					return (_Value as FloatValue).Value.ToString(NumberFormatInfo.InvariantInfo);
				else if(_Value is DoubleValue)
					return (_Value as DoubleValue).Value.ToString(NumberFormatInfo.InvariantInfo);
				else
					throw new CoDIAException("Invalid value type");
			}

			set
			{
				// Parses by DataType, not by the text, so DataType must already be correct: "300"
				// with Int8 fails in SByte.Parse because it exceeds 127, and a type outside these
				// nine cases throws CoDIAException.
				switch(DataType)
				{
					case BoParameterType.String:
						_Value = new StringValue(value);
						break;
					case BoParameterType.Int8:
						_Value = new I8Value(SByte.Parse(value,NumberFormatInfo.InvariantInfo));
						break;
					case BoParameterType.Int16:
						_Value = new I16Value(Int16.Parse(value,NumberFormatInfo.InvariantInfo));
						break;
					case BoParameterType.Int32:
						_Value = new I32Value(Int32.Parse(value,NumberFormatInfo.InvariantInfo));
						break;
					case BoParameterType.UInt8:
						_Value = new U8Value(Byte.Parse(value,NumberFormatInfo.InvariantInfo));
						break;
					case BoParameterType.UInt16:
						_Value = new U16Value(UInt16.Parse(value,NumberFormatInfo.InvariantInfo));
						break;
					case BoParameterType.UInt32:
						_Value = new U32Value(UInt32.Parse(value,NumberFormatInfo.InvariantInfo));
						break;
					case BoParameterType.Float4:
						_Value = new FloatValue(float.Parse(value,NumberFormatInfo.InvariantInfo));
						break;
					case BoParameterType.Float8:
						_Value = new DoubleValue(Double.Parse(value,NumberFormatInfo.InvariantInfo));
						break;
					default:
						throw new CoDIAException("Invalid type");
				}
			}
		}

		[XmlIgnore]
		public bool IsEnumeration 
		{
			get { return _IsEnumeration; }
			set { _IsEnumeration = value; }
		}

        [XmlIgnore]
        public LocalizedStringValue Enumeration
		{
			get { return _Enumeration; }
			set { _Enumeration = value; }
		}
        
		[XmlAttribute(AttributeName="Enum")]
		public string EnumerationXmlText
		{
			get 
			{
				// Three outcomes: null when not an enumeration, "" when it is one without a
				// reference, otherwise "Uuid|Id".
				if (IsEnumeration == false)
					return null;

				if (Enumeration == null)
					return "";

				return Enumeration.Uuid + "|" + Enumeration.Id;
			}

			set 
			{
				// Assigning any text, even "", marks the parameter as an enumeration.
				IsEnumeration = true;
				if (value == "")
				{
					Enumeration = null;
					return;
				}

				// Splits at the first '|' only, so "abc|x|y" gives Uuid "abc" and Id "x|y"; text
				// with no '|' yields a single item and items[1] throws. The first constructor
				// argument is the empty namespace, and the order matches FixResourceNamespace's
				// (namespace, Id, Uuid).
				string[] items = value.Split(new char[] { '|' }, 2);
				Enumeration = new LocalizedStringValue("", items[1], items[0], "", "");
			}
		}
		
		[XmlIgnore]
		public LocalizedStringValue Label
		{
			get { return _Label; }
			set { _Label = value; }
		}
		
		[XmlAttribute(AttributeName="Label")]
		public string LabelXmlText
		{
			get 
			{
				// "" stands for no label both ways: written for null and read back as null.
				if (Label == null)
					return "";
				return Label.Uuid + "|" + Label.Id;
			}

			set 
			{
				if (value == "")
				{
					Label = null;
					return;
				}
				// Same split rule as for the enumeration: first '|' only, and text without '|'
				// throws on items[1].
				string[] items = value.Split(new char[] { '|' }, 2);
				Label = new LocalizedStringValue("", items[1], items[0], "", "");
			}
		}

		[XmlIgnore]
		public bool HasLabel
		{
			get { return _Label != null; }
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Rebinds the label and the enumeration to the given resource namespace, skipping
		/// whichever is null; other fields stay unchanged.
		/// </summary>
		public void FixResourceNamespace(string nameSpace)
		{
			if (Label != null)
			{
				Label = FixResourceNamespace(Label, nameSpace);
			}
			if (Enumeration != null)
			{
				Enumeration = FixResourceNamespace(Enumeration, nameSpace);
			}
		}

		protected LocalizedStringValue FixResourceNamespace(
			LocalizedStringValue source,
			string nameSpace)
		{
			// Builds a new instance keeping Id, Uuid, DefaultText and StringArgs; the fifth
			// argument is passed as "" rather than taken from the source.
			return new LocalizedStringValue(nameSpace, source.Id, source.Uuid, source.DefaultText, "", source.StringArgs);
		}




        public override string ToString()
        {
            // With UniqueId "P1", no label, quality Readable, null value and no enumeration, the
            // result is "P1 (quality: Readable) = null"; a null UniqueId falls back to object's
            // ToString, the type name.
            if (_UniqueId != null)
            {
                
                StringBuilder buf = new StringBuilder();
                buf.Append(_UniqueId);
                if (HasLabel)
                {
                    buf.Append("|");
                    buf.Append(_Label);
                }
                buf.Append(" (quality: "); buf.Append(_Quality); buf.Append(") = ");

                buf.Append(_Value == null ? "null" : _Value.ToString());

                if (_IsEnumeration)
                {
                    buf.Append("|");
                    buf.Append(_Enumeration);
                }
                
                return buf.ToString();
            }
            else
            {
                return base.ToString();
            }
        }

		#endregion Methods
	}
}
