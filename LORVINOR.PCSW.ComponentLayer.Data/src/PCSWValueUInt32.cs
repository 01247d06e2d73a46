/*
 * Wraps a uint as the stored value with an empty area id, adding the boxed number to the custom
 * hash fields.
 */
using System;
using System.Collections;

namespace LORVINOR.PCSW.ComponentLayer.Data
{
    [Serializable]
    public class PCSWValueUInt32 : PCSWValueBase
    {
        #region constructors
        public PCSWValueUInt32(string refId) : base(refId, string.Empty) { }
        public PCSWValueUInt32(string refId, uint value) : base(refId, value, string.Empty) { }
        public PCSWValueUInt32(PCSWValueUInt32 source) : base(source) { }
        #endregion

        #region public methods
        public uint ToUInt32()
        {
            // Unboxing needs exactly a uint: a boxed int throws InvalidCastException, and an unset
            // value throws NullReferenceException.
            return (uint)BoxedValue;
        }
        #endregion

        #region overridable methods
        protected override void OnGetHashData(ArrayList customHashFields)
        {
            customHashFields.Add(BoxedValue);
        }
        #endregion
    }
}
