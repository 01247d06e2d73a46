using System;
using System.Collections;
using LORVINOR.PCSW.Interface.Data.Generic;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation
{
    /// <summary>
    /// One device parameter as the GUI shows it: alias and label, communication state, the
    /// selected value and its type, and what the value may take - a list of key/text entries
    /// (DictionaryEntry, for combo boxes), a table of allowed values, a min/max range and a
    /// display format (for text boxes). Filled by the business logic's element builders; the GUI's
    /// generic controls show it as an IGenericDataElement.
    /// </summary>
    [Serializable]
    public class BoDeviceDataElement : IGenericDataElement, IDisposable
    {
        private string parameterAlias;
        private string label;
        private object state;
        private object selectedKey;
        private Type valueTypeInfo;
        private IList listedAttributes;
        private IDictionary hashedAttributes;
        private object[] validMinMaxRange;
        private string displayFormat;

        public BoDeviceDataElement()
        {
            this.parameterAlias = string.Empty;
            this.label = string.Empty;
            this.displayFormat = string.Empty;
            this.listedAttributes = new ArrayList();
            this.hashedAttributes = new Hashtable();
        }

        /// <summary>Copies the element; lists and table are new collections holding the same entries.</summary>
        public BoDeviceDataElement(BoDeviceDataElement copy) : this()
        {
            if (copy == null)
            {
                return;
            }
            this.parameterAlias = copy.parameterAlias;
            this.label = copy.label;
            this.state = copy.state;
            this.selectedKey = copy.selectedKey;
            this.valueTypeInfo = copy.valueTypeInfo;
            this.listedAttributes = copy.listedAttributes == null ? null : new ArrayList(copy.listedAttributes);
            this.hashedAttributes = copy.hashedAttributes == null ? null : new Hashtable(copy.hashedAttributes);
            this.validMinMaxRange = copy.validMinMaxRange == null ? null : (object[])copy.validMinMaxRange.Clone();
            this.displayFormat = copy.displayFormat;
        }

        public string ParameterAlias
        {
            get { return this.parameterAlias; }
            set { this.parameterAlias = value; }
        }

        public string Label
        {
            get { return this.label; }
            set { this.label = value; }
        }

        /// <summary>Communication state of the parameter as the device model gave it.</summary>
        public object State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        public object SelectedKey
        {
            get { return this.selectedKey; }
            set { this.selectedKey = value; }
        }

        public Type ValueTypeInfo
        {
            get { return this.valueTypeInfo; }
            set { this.valueTypeInfo = value; }
        }

        /// <summary>Enumeration entries, each a DictionaryEntry of raw value and shown text.</summary>
        public IList ListedAttributes
        {
            get { return this.listedAttributes; }
            set { this.listedAttributes = value; }
        }

        /// <summary>Allowed values as keys.</summary>
        public IDictionary HashedAttributes
        {
            get { return this.hashedAttributes; }
            set { this.hashedAttributes = value; }
        }

        /// <summary>Minimum and maximum of the valid range.</summary>
        public object[] ValidMinMaxRange
        {
            get { return this.validMinMaxRange; }
            set { this.validMinMaxRange = value; }
        }

        public string DisplayFormat
        {
            get { return this.displayFormat; }
            set { this.displayFormat = value; }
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
                if (this.listedAttributes != null)
                {
                    this.listedAttributes.Clear();
                }
                if (this.hashedAttributes != null)
                {
                    this.hashedAttributes.Clear();
                }
                this.state = null;
                this.selectedKey = null;
            }
        }
    }
}
