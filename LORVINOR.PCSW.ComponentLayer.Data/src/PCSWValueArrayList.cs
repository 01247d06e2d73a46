/*
 * Wraps an IList as the stored value and adds that list object to the custom hash fields.
 * ToArrayList returns it through an as-cast, so a non-list value yields null rather than an
 * exception.
 */
using System.Collections;

namespace LORVINOR.PCSW.ComponentLayer.Data
{
    public class PCSWValueArrayList : PCSWValueGeneric
    {
        #region constructors
        public PCSWValueArrayList(string refId) : base(refId) {}
        public PCSWValueArrayList(string refId, IList value) : base(refId, value) {}
        public PCSWValueArrayList(PCSWValueArrayList rhs) : base(rhs){}
        #endregion 

        #region new methods 
        protected override void OnGetHashData(ArrayList customHashFields)
        {
            customHashFields.Add(BoxedValue);
        }
        #endregion

        #region public methods
        public IList ToArrayList()
        {
            return BoxedValue as IList;
        }
        #endregion
    }
}
