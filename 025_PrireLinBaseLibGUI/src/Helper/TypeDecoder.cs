using System;
using PrireLin.BaseLib.CALTEZO;
using DevExpress.Utils.Serializing.Helpers;
using PrireLin.BaseLib.GUI.CompositeControls.SignalForms;
using PrireLin.BaseLib.CALTEZO.GraphObjects;
using PrireLin.BaseLib.CALTEZO.BaseObjects;

namespace PrireLin.BaseLib.GUI.Helper
{
    /// <summary>
    /// Converter Guidelines
    /// http://msdn2.microsoft.com/en-us/library/ayybcxe5.aspx
    /// </summary>
    public class TypeDecoder
    {
        private string value;
        /// <summary>
        /// Hidden so that every instance is built from a string, which is stored exactly as given.
        /// </summary>
        private TypeDecoder()
        { }
        
        public TypeDecoder(string Value)
        {
            value = Value;
        }
    }
}
