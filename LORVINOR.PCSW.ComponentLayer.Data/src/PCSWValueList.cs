/*
 * Wraps an ArrayList as the stored value, passing an empty area id to the base and adding the list
 * object to the custom hash fields.
 */
using System;
using System.Collections;

namespace LORVINOR.PCSW.ComponentLayer.Data
{
    [Serializable]
    public class PCSWValueList : PCSWValueBase
    {
        #region constructors
        public PCSWValueList(string refId) : base(refId, string.Empty){}
        public PCSWValueList(string refId, ArrayList value): base(refId, value, string.Empty) {}
        public PCSWValueList(PCSWValueList source) : base(source) {}
        #endregion

        #region public methods
        public ArrayList ToList()
        {
            // Hard cast: a value that is not an ArrayList throws InvalidCastException, while an
            // unset value returns null.
            return (ArrayList)BoxedValue;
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
