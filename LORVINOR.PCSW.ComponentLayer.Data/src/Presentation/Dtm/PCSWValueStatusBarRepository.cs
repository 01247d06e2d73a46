/*
 * Wraps an IStatusBarRepository as the stored value. ToRepository returns it through an as-cast,
 * so a different value yields null.
 */
using System;
using LORVINOR.PCSW.Interface.Data.Presentation.Dtm;

namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation.Dtm
{
    [Serializable]
    public class PCSWValueStatusBarRepository : PCSWValueGeneric
    {
        #region constructors
        public PCSWValueStatusBarRepository(string refId) : base(refId){}
        public PCSWValueStatusBarRepository(string refId, IStatusBarRepository value) : base(refId, value) {}
        /// <summary>
        /// Builds a new StatusBarRepository from rhs's image, caption, hint and percent and hands
        /// that to the base, so rhs's repository object is not passed on. The image is still
        /// shared, and rhs must hold a repository or the calls throw NullReferenceException.
        /// </summary>
        public PCSWValueStatusBarRepository(PCSWValueStatusBarRepository rhs) : base( new PCSWValueStatusBarRepository(rhs.ReferenceID, new StatusBarRepository(rhs.ToRepository().Image, rhs.ToRepository().Caption, rhs.ToRepository().Hint, rhs.ToRepository().Percent))){}
        #endregion

        #region public methods
        public IStatusBarRepository ToRepository()
        {
            return BoxedValue as IStatusBarRepository;
        }
        #endregion 
    }
}
