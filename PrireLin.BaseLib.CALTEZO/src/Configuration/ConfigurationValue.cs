#region Using Directives

using System;
using System.Collections;
using CoDIA.BasicDataTypes;

#endregion Using Directives

namespace PrireLin.BaseLib.CALTEZO.Configuration
{
    /// <summary>
    /// Wrapper for Configuration object. The only goal is to implement
    /// the OnGetHashData method accurately, even if the Configuration
    /// class overloads the GetHashCode method. This way, we are sure
    /// to get a valid result for GetHashCode as long as the
    /// Configuration class has been implemented accurately.
    /// </summary>
    [Serializable]
    public class ConfigurationValue
        : CoDIA.BasicDataTypes.ValueType
    {
        #region Internal Members

        protected Configuration _Value;

        #endregion Internal Members

        #region Private Members

        // Flags that identify some specificities of the object.
        private readonly BasicDataObjectFlagsValue _ObjectFlag;

        #endregion Private Members

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name ="value">The initial value</param>
        public ConfigurationValue(Configuration value)
            : this(value, false)
        {
        }

        /// <summary>
        /// Constructor. If cloneValue is false, it is the responibility
        /// of the caller not to modify the value passed in param after this call.
        /// </summary>
        /// <param name ="value">The initial value</param>
        /// <param name ="cloneValue">True if we must clone the value</param>
        public ConfigurationValue(Configuration value, bool cloneValue)
        {
            // Flags always start as None and are never copied, so a clone gets fresh None flags
            // even if this instance's flags were changed.
            _ObjectFlag = new BasicDataObjectFlagsValue(
                EBasicDataObjectFlags.None);
            if (cloneValue)
            {
                // Reassigning the parameter makes _Value hold the newly built Configuration rather
                // than the caller's instance.
                value = new Configuration(value);
            }
            // Without cloning, the caller's instance is shared, so later changes to it show up in
            // BoxedValue and the hash data.
            _Value = value;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Interface for objects flags to be implemented
        /// </summary>
        public IBasicDataObjectFlagsValue Flags
        {
            get { return _ObjectFlag; }
        }

        #endregion Properties

        #region CoDIA ValueType Overrides

        /// <summary>
        /// Overridden Clone method
        /// </summary>
        /// <returns>A new value holding a copy of the configuration</returns>
        public override object Clone()
        {
            // Passing true keeps a clone from sharing this instance's Configuration object.
            return new ConfigurationValue(_Value, true);
        }

        /// <summary>
        /// Gets the value boxed into an object.
        /// </summary>
        public override object BoxedValue
        {
            // Returns the held instance, not a copy, so changes made through it also change the
            // hash data.
            get { return _Value; }
        }

        #endregion CoDIA ValueType Overrides

        #region Protected Methods

        /// <summary>
        /// Overrides the OnGetHashData method to add the configuration value
        /// </summary>
        /// <param name="customHashFields">custom hash</param>
        protected override void OnGetHashData(ArrayList customHashFields)
        {
            // Hash equality for this value rests on how Configuration itself hashes and compares.
            customHashFields.Add(_Value);
        }
        #endregion Protected Methods
    }
}
