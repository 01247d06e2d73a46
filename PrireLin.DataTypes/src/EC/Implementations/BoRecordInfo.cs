/*
 * Holds the descriptive header of a record: device, tag and serial number strings, a state given
 * either as plain text or as a localized enum value, a comment, a time stamp, the resolution, the
 * x range with its unit, unit factor and offset, and the y range. Most values are XML attributes;
 * XUnitFactor, XUnitOffset, YMin and YMax are XmlIgnore and so come back as zero after XML
 * reading. The localized state is written through StateEnumXmlText as one combined attribute, and
 * FixResourceNamespace can later give the parsed value a namespace, which the XML text does not
 * carry.
 */
using System;
using System.Xml.Serialization;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.DesignByContract;

namespace PrireLin.DataTypes.EC.Implementations
{
    /// <summary>
    /// Class for record info from a logging device.
    /// </summary>
    [Serializable()]
    public class BoRecordInfo : PrireLin.ResultTypes.Interfaces.IRecordInfo
    {
        #region Members

        protected string _DeviceName;
        protected string _TagName;
        protected string _SerialNumber;
        protected string _State;
        protected string _RefCurveTimeStampString;
        protected bool _IsStateEnum;
        protected LocalizedStringValue _StateEnum;
        protected string _Comment;
        protected DateTime _TimeStamp;
        protected float _Resolution;
        protected float _XMin;
        protected float _XMax;
        protected string _XUnit;
        protected float _XUnitFactor;
        protected float _XUnitOffset;
        protected float _YMin;
        protected float _YMax;
        #endregion // Members

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public BoRecordInfo()
        {
            // Strings start empty rather than null; the numbers start at zero and TimeStamp at the
            // default DateTime.
            _DeviceName = "";
            _TagName = "";
            _SerialNumber = "";
            _State = "";
            _IsStateEnum = false;
            _StateEnum = null;
            _Comment = "";
            _XUnit = "";
            _RefCurveTimeStampString = "";
        }

        /// <summary>
        /// Special purpose copy constructor for cloning instances of the class.
        /// </summary>
        /// <param name="source">Source instance.</param>
        public BoRecordInfo(BoRecordInfo source)
        {
            _DeviceName = source._DeviceName;
            _TagName = source._TagName;
            _SerialNumber = source._SerialNumber;
            _State = source._State;
            _IsStateEnum = source._IsStateEnum;
            // The reference is copied, so both infos share the same localized value object.
            _StateEnum = source._StateEnum;
            _Comment = source._Comment;
            _TimeStamp = source._TimeStamp;
            _Resolution = source._Resolution;
            _XMin = source._XMin;
            _XMax = source._XMax;
            _XUnitFactor = source._XUnitFactor;
            _XUnitOffset = source._XUnitOffset;
            _YMax = source._YMax;
            _YMin = source._YMin;
            _XUnit = source._XUnit;
            _RefCurveTimeStampString = source._RefCurveTimeStampString;
        }

        #endregion // Constructors

        #region Properties

        [XmlAttribute]
        public string DeviceName
        {
            get { return _DeviceName; }
            set { _DeviceName = value; }
        }
        [XmlAttribute]
        public string TagName
        {
            get { return _TagName; }
            set { _TagName = value; }
        }
        [XmlAttribute]
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }
        [XmlAttribute]
        public string State
        {
            get { return _State; }
            set { _State = value; }
        }
        [XmlAttribute]
        public string RefCurveTimeStampString
        {
            get { return _RefCurveTimeStampString; }
            set { _RefCurveTimeStampString = value; }
        }
        [XmlIgnore]
        public bool IsStateEnum
        {
            get { return _IsStateEnum; }
            set { _IsStateEnum = value; }
        }
        [XmlIgnore]
        public LocalizedStringValue StateEnum
        {
            get { return _StateEnum; }
            set { _StateEnum = value; }
        }
        [XmlAttribute(AttributeName = "StateEnum")]
        public string StateEnumXmlText
        {
            get
            {
                // Returns null when the state is not an enum, so XmlSerializer leaves the
                // attribute out; an enum state without a value is written as an empty string.
                if (!IsStateEnum)
                    return null;
                
                if (StateEnum == null)
                    return "";

                // Uuid first, then Id, joined by a bar: Uuid "u" with Id "7" gives "u|7".
                return StateEnum.Uuid + "|" + StateEnum.Id;
            }
            set
            {
                // The attribute being present at all marks the state as an enum, matching the
                // getter, which returns null for non-enum states.
                IsStateEnum = true;
                if (value == "")
                    StateEnum = null;
                else
                {
                    // Splits at the first bar only, so "u|a|b" gives Uuid "u" and Id "a|b"; text
                    // with no bar yields one part, and reading splitString[1] then throws.
                    string[] splitString = value.Split(new char[] { '|' }, 2);
                    // The Id and Uuid go in the same argument order that FixResourceNamespace
                    // uses; the namespace stays empty until FixResourceNamespace fills it in.
                    StateEnum = new LocalizedStringValue("", splitString[1], splitString[0], "", "", new object[] { });
                }
            }
        }
        [XmlAttribute]
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
        /// <summary>
        /// Written under the attribute name RecTime, not TimeStamp.
        /// </summary>
        [XmlAttribute("RecTime")]
        public DateTime TimeStamp
        {
            get { return _TimeStamp; }
            set { _TimeStamp = value; }
        }
        [XmlAttribute]
        public float Resolution
        {
            get { return _Resolution; }
            set { _Resolution = value; }
        }
        [XmlAttribute]
        public float XMin
        {
            get { return _XMin; }
            set { _XMin = value; }
        }
        [XmlAttribute]
        public float XMax
        {
            get { return _XMax; }
            set { _XMax = value; }
        }
        [XmlAttribute]
        public string XUnit
        {
            get { return _XUnit; }
            set { _XUnit = value; }
        }
        [XmlIgnore]
        public float XUnitFactor
        {
            get { return _XUnitFactor; }
            set { _XUnitFactor = value; }
        }
        [XmlIgnore]
        public float XUnitOffset
        {
            get { return _XUnitOffset; }
            set { _XUnitOffset = value; }
        }

        [XmlIgnore]
        public float YMin
        {
            get { return _YMin; }
            set { _YMin = value; }
        }

        [XmlIgnore]
        public float YMax
        {
            get { return _YMax; }
            set { _YMax = value; }
        }
        #endregion // Properties

        #region Custom methods

        /// <summary>
        /// Set the resource namespace of the state enum.
        /// </summary>
        public void FixResourceNamespace(string nameSpace)
        {
            // Has no effect when there is no state enum value.
            if (StateEnum != null)
                StateEnum = FixResourceNamespace(StateEnum, nameSpace);
        }

        protected LocalizedStringValue FixResourceNamespace(LocalizedStringValue source, string nameSpace)
        {
            // Builds a new value rather than changing the old one: the namespace is replaced, Id,
            // Uuid, DefaultText and StringArgs are kept, and the fifth argument is set to empty.
            return new LocalizedStringValue(nameSpace, source.Id, source.Uuid, source.DefaultText, "", source.StringArgs);
        }

        #endregion // Custom methods

        #region Inherited members

        public override bool Equals(Object obj)
        {
            // Accepts any BoRecordInfo, including derived types.
            if (obj == null ||
                !(obj is BoRecordInfo))
                return false;

            BoRecordInfo rhs = obj as BoRecordInfo;
            if (rhs._DeviceName != _DeviceName) return false;
            if (rhs._TagName != _TagName) return false;
            if (rhs._SerialNumber != _SerialNumber) return false;
            if (rhs._State != _State) return false;
            if (rhs._IsStateEnum != _IsStateEnum) return false;
            // StateEnum is compared with !=, so the result depends on how LocalizedStringValue
            // defines that operator; the other fields are exact value comparisons, floats
            // included.
            if (rhs._StateEnum != _StateEnum) return false;
            if (rhs._Comment != _Comment) return false;
            if (rhs._TimeStamp != _TimeStamp) return false;
            if (rhs._Resolution != _Resolution) return false;
            if (rhs._XMin != _XMin) return false;
            if (rhs._XMax != _XMax) return false;
            if (rhs._XUnit != _XUnit) return false;
            if (rhs._XUnitFactor != _XUnitFactor) return false;
            if (rhs._XUnitOffset != _XUnitOffset) return false;
            if (rhs._YMin != _YMin) return false;
            if (rhs._YMax != _YMax) return false;
            if (rhs._RefCurveTimeStampString != _RefCurveTimeStampString) return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion // Inherited members
    }
}
