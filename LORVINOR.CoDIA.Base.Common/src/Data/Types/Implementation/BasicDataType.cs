using CoDIA.BasicDataTypes;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation
{
    /// <summary>
    /// The flags field is serialized together with the value.
    /// </summary>
    [System.Serializable]
    public abstract class BasicDataType : global::CoDIA.BasicDataTypes.ValueType
    {
        private readonly BasicDataObjectFlagsValue objectFlag;

        /// <summary>
        /// Creates a new basic data type without any object flags set.
        /// </summary>
        public BasicDataType()
        {
            // Every instance starts with no flags set; the field is readonly, so Flags always
            // returns this same flags object.
            this.objectFlag = new BasicDataObjectFlagsValue(EBasicDataObjectFlags.None);
        }

        /// <summary>
        /// Provides the flags of the basic data object.
        /// </summary>
        /// <value>The flags.</value>
        public IBasicDataObjectFlagsValue Flags
        {
            get
            {
                return objectFlag;
            }
        }
    }
}
