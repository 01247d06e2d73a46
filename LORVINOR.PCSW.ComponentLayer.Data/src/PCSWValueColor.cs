/*
 * Wraps a System.Drawing.Color as the stored value, passing an empty area id to the base and
 * adding the boxed color to the custom hash fields.
 */
using System;
using System.Collections;
using System.Drawing;

namespace LORVINOR.PCSW.ComponentLayer.Data
{
    [Serializable]
    public class PCSWValueColor : PCSWValueBase
    {
        #region constructors
        public PCSWValueColor(string refId) : base(refId, string.Empty){}
        public PCSWValueColor(string refId, Color value): base(refId, value, string.Empty) {}
        public PCSWValueColor(PCSWValueList source) : base(source) {}
        #endregion

        #region public methods
        public Color ToColor()
        {
            // Unboxing throws NullReferenceException while no color is stored, as after the
            // refId-only constructor.
            return (Color)BoxedValue;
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
