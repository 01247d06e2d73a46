using System;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Localization;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using OCP = LORVINOR.CoDIA.OCPBase.Printing;
using PrireLin.DataTypes.EC.Implementations;
using DorsaLix.BO.DescriptionServices;

namespace DorsaLix.BO.Printing
{
    /// <summary>
    /// This class represents all printed columns in print preview and printout.
    /// </summary>
    public class PrintTable : OCP.PrintTableBase
    {
        /// <summary>
        /// Record to print.
        /// </summary>
        protected BoRecord boRecord;
        /// <summary>
        /// Contains all descriptions.
        /// </summary>
        protected DescriptionModel descriptionModel;
        /// <summary>
        /// Manager for localization.
        /// </summary>
        protected IResourceManager resourceManager;

        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        /// <param name="record">Selected record for printing.</param>
        /// <param name="descModel">Descriptions.</param>
        /// <param name="resourceManager">Manager for localization.</param>
        public PrintTable(BoRecord record, DescriptionModel descModel, IResourceManager resourceManager)
            : base(null)
        {
            Log.Notice(this, "MethodEnter: PrintTable");

            boRecord = record;
            descriptionModel = descModel;
            this.resourceManager = resourceManager;
        }

        #region IDisposable Members

        /// <summary>
        /// Frees used memory.
        /// </summary>
        /// <param name="disposing">Indicates, if an external method calls this method.</param>
        protected override void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");
            if (disposing)
            {
                // Only the references are dropped; the record, the descriptions and the resource
                // manager are not disposed here.
                this.boRecord = null;
                this.descriptionModel = null;
                this.resourceManager = null;
            }

            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Checks, if another table line can be printed on the current page.
        /// </summary>
        /// <param name="context">Context within the currently printed page must be.</param>
        /// <returns>Signals the end of the current page.</returns>
        public override bool OnHasReachedBottomLine(IPrintContextBase context)
       { 
            // Returns true once the current y position enters a 20 mm bottom margin. For example,
            // a page height of 1100 px at 4 px/mm gives a limit of 1100 − 80 = 1020, so y = 1021
            // ends the page.
            return context.LogYPos > context.PageHeight - 20 * context.YPixelsPerMm;
         }

    }
}
