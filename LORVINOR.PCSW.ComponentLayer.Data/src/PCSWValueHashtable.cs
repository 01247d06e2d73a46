/*
 * Wraps an IDictionary as the stored value and adds that object to the custom hash fields.
 * ToHashtable returns it through an as-cast, so a non-dictionary value yields null.
 */
using System.Collections;

namespace LORVINOR.PCSW.ComponentLayer.Data
{
    public class PCSWValueHashtable : PCSWValueGeneric
    {
        #region ctors
        public PCSWValueHashtable(string refId) : base(refId){}
        public PCSWValueHashtable(string refId, IDictionary value) : base(refId, value) {}
        public PCSWValueHashtable(PCSWValueHashtable rhs):base(rhs){}
        #endregion 

        #region overrides
        protected override void OnGetHashData(ArrayList customHashFields)
        {
            customHashFields.Add(BoxedValue);
        }
        #endregion 

        public IDictionary ToHashtable()
        {
            return BoxedValue as IDictionary;
        }
    }
}
