using System;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel
{
    /// <summary>
    /// Root of a diagram's data model. The diagram core creates it (see BaseDiagramCore.CreateModel)
    /// and hands it to the scale manager, the cursor manager, the settings and the view models;
    /// derived models add the data they show.
    /// </summary>
    public class BaseModelRoot
    {
        public BaseModelRoot()
        {
        }

        ~BaseModelRoot()
        {
            Dispose(false);
        }

        /// <summary>
        /// Called by the owning diagram core only (see BaseDiagramCore.Dispose).
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Derived models release their data here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
