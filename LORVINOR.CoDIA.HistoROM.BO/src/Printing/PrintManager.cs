using System;
using System.Collections.Generic;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.OCPBase.Printing;
using LORVINOR.CoDIA.Interface.BusinessLogic;

using LORVINOR.CoDIA.HistoROM.BO.Printing.EventValueList;
using LORVINOR.CoDIA.HistoROM.BO.Printing.Graphic;
using LORVINOR.CoDIA.HistoROM.BO.Printing.Statistic;

namespace LORVINOR.CoDIA.HistoROM.BO.Printing
{
    /// <summary>
    /// Class PrintManager to create the HistoROM print jobs.
    /// </summary>
    public class PrintManager : PrintManagerBase
    {
        #region Fields
        PrintJobInformation printJobInformation;

        /// <summary>
        /// The business logic object
        /// </summary>
        protected IBusinessLogicBase businessObjectItem = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PrintManager"/> class.
        /// </summary>
        /// <param name="businessObject">The Business Logic Object.</param>
        public PrintManager(IBusinessLogicBase businessObject)
        {
            global::CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: PrintManager");
            businessObjectItem = businessObject;
            printJobInformation = new PrintJobInformation();
        }

        #endregion


        #region Methods
        /// <summary>
        /// Called when the job should be created.
        /// </summary>
        /// <param name="colored">If true, create a colored output, otherwise create a monochrome output</param>
        /// <param name="landscape">If true, create a landscape (horizontal format) output, otherwise create a portrait (vertical format) output</param>
        /// <param name="parameter">User defined parameter</param>
        /// <returns>An initialized print job</returns>
        protected override IPrintJobBase OnCreateJob(bool colored, bool landscape, params object[] parameter)
        {
            global::CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: OnCreateJob");
            DbC.RequireParameterNotNull(this, parameter);
            // The first parameter picks the job; it is compared by reference with the resource
            // objects, not by text.
            DbC.Require(this, (parameter[0] as LocalizedString) != null, "The first parameter element must be a string.");

            PrintSettingsBase printSettings = new PrintSettingsBase(colored, landscape);
            IPrintJobBase printJob = null;

            // Sets any (static) text elements.
            LocalizedString elementHeader = parameter[0] as LocalizedString;
            
            // Print general stuff with Identifier
            if ((object)elementHeader == BO.HistoROMBoResources.Printing.General.HistoROMText)
            {
                printJob = new PrintJobRoot(businessObjectItem, true, printSettings);
                // Creating the root job resets the shared title flag, so each printout prints its
                // title exactly once.
                printJobInformation.TitlePrinted = false;
            }
            // Print Event List with event value info
            else if ((object)elementHeader == BO.HistoROMBoResources.LabelsAndCaptionsGUI.TabCaptions.TabTable)
            {
                printJob = new PrintJobEventValueList(businessObjectItem, false, printSettings, printJobInformation);
            }
            // Print graphic
            else if ((object)elementHeader == BO.HistoROMBoResources.LabelsAndCaptionsGUI.TabCaptions.TabGraphic)
            {
                printJob = new PrintJobGraphic(businessObjectItem, false, printSettings, printJobInformation);
            }
            // Print statistic values
            else if ((object)elementHeader == BO.HistoROMBoResources.LabelsAndCaptionsGUI.TabCaptions.TabStatistic)
            {
                printJob = new PrintJobStatistic(businessObjectItem, false, printSettings, printJobInformation);
            }

            // An unknown header gives a null job.
            return printJob;
        }
        #endregion
    }
}
