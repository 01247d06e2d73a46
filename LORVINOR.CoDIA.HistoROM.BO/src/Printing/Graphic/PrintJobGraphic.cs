using System;
using System.Drawing;
using System.Data;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.HistoROM.BO.Printing.Statistic;
using LORVINOR.CoDIA.Interface.BusinessLogic;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.HistoROM.BO.Interfaces;
using LORVINOR.CoDIA.Common.Data.Types.Implementation;

namespace LORVINOR.CoDIA.HistoROM.BO.Printing.Graphic
{
    /// <summary>
    /// The print job for the graphic.
    /// </summary>
    public class PrintJobGraphic : PrintJobRoot
    {
        #region Fields
        private PrintJobInformation printJobInformation;

        private PrintTableDiagramLegend diagramLegend;

        private PrintTableStatistic tableStatistic = null;

        private PrintTableChannelStatistic tableChannelStatistic = null;
        #endregion

        #region Constructor / Destructor

        /// <summary>
        /// Initializes a new instance of the PrintJobGraphic class.
        /// </summary>
        /// <param name="businessObject">The parent business logic.</param>
        /// <param name="rootJob">Whether hardcopy is used to create a project archive or not.</param>
        /// <param name="settings">The settings to use for this job.</param>
        /// <param name="currentInfo">The info to use for this job.</param>
        public PrintJobGraphic(IBusinessLogicBase businessObject, bool rootJob, IPrintSettingsBase settings, PrintJobInformation currentInfo) : base(businessObject, rootJob, settings)
        {
            Log.Notice(this, "MethodEnter: PrintJobGraphic");
            this.printJobInformation = currentInfo;
            this.diagramLegend = null;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="PrintJobGraphic"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            LogTrace.Method.Disposing(this);

            if (disposing == true)
            {
                // Get rid of managed resources
                this.printJobInformation = null;

                if (this.diagramLegend != null)
                {
                    this.diagramLegend.Dispose();
                    this.diagramLegend = null;
                }

                if (this.tableStatistic != null)
                {
                    this.tableStatistic.Dispose();
                    this.tableStatistic = null;
                }

                if (this.tableChannelStatistic != null)
                {
                    this.tableChannelStatistic.Dispose();
                    this.tableChannelStatistic = null;
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Called when the diagram should be loaded with data.
        /// </summary>
        protected override void OnLoadDataIntoDiagram()
        {
            (Diagram as HistoROMDiagramPrinter).DataContainer = (businessObjectItem as HistoROMBusinessLogic).DataManager.HistoROMBoContainer;
            (Diagram as HistoROMDiagramPrinter).Update();
        }

        /// <summary>
        /// Occurs when printing has started.
        /// </summary>
        /// <param name="context">Returns true when there are further pages to print after the current page, otherwise will return false.</param>
        /// <returns>True - all data are rendered; False - more pages needed</returns>
        protected override bool OnPrint(IPrintContextBase context)
        {
            Log.Notice(this, "MethodEnter: OnPrint");

            bool ready = false;

            //-------------------------------------------------------
            // Stage 0: print Title
            //-------------------------------------------------------

            if (_RenderState == RenderState.RenderTitle && printJobInformation.TitlePrinted == false)
            {
                // The title is printed only once per printout; the shared flag stops another job
                // from printing it again.
                string str = businessObjectItem.ResourceManager.GetString(BO.HistoROMBoResources.Printing.General.HistoROMText);
                this.PrintTitle(context, str);

                Log.Debug(this, "Title rendered");

                // Continue with diagram
                this._RenderState = RenderState.RenderGraphic;
                printJobInformation.TitlePrinted = true;
            }

            //-------------------------------------------------------
            // Stage 1: print Diagram
            //-------------------------------------------------------
            // Also when another job printed the title, but only on this job's first page.
            if (_RenderState == RenderState.RenderGraphic || (_RenderState == RenderState.RenderTitle && printJobInformation.TitlePrinted == true))
            {
                // The deactivation message is passed to the diagram together with the size 700 x
                // 200.
                this.PrintDiagram(context, (businessObjectItem as HistoROMBusinessLogic).DataManager.HistoROMBoContainer.SoftwareDeactivatedMessage, new Point(700 , 200));

                Log.Debug(this, "Diagram rendered");

                // Continue with legend
                this._RenderState = RenderState.RenderLegend;

                (businessObjectItem as IHistoROMBusinessLogic).DataManager.SetAllChangedFlags(false);

                // After the diagram is printed the changed flags are cleared, undoing the
                // SetAllChangedFlags(true) set while the data was read.
                ready = false;
            }
            
            //-------------------------------------------------------
            // Stage 2: print Legend
            //-------------------------------------------------------

            if (_RenderState == RenderState.RenderLegend)
            {
                // The legend is printed whole in one pass; its result is not checked, unlike the
                // statistic tables.
                this.PrintTable(context, this.diagramLegend);
                
                Log.Debug(this, "Legend completely rendered");

                // Continue with params
                this._RenderState = RenderState.RenderParameter;
                ready = false;
            }

            //-------------------------------------------------------
            // Stage 3: print Parameter
            //-------------------------------------------------------

            if (_RenderState == RenderState.RenderParameter)
            {
                // The channel table is printed only once the overall table is finished; if either
                // one needs another page, false is returned and this stage goes on on the next
                // page.
                if (this.PrintTable(context, this.tableStatistic) == true)
                {
                    if (this.PrintTable(context, this.tableChannelStatistic) == true)
                    {
                        ready = true;
                        
                        Log.Debug(this, "Parameters completely rendered");

                        // Finish!
                        this._RenderState = RenderState.Finished;
                    }
                }
            }
            // False asks for another page, true ends the job.
            return ready;
        }

        /// <summary>
        /// Proceeds the after read record.
        /// </summary>
        protected override void ProceedAfterReadHistoRomTable(Exception error)
        {
            try
            {
                if (error != null)
                {
                    Complete(false);
                    LogTrace.Method.TerminateNormally(this, "ProceedAfterReadHistoRomTable");
                    return;
                }

                // Rendering starts from the title stage whenever reading succeeds.
                this._RenderState = RenderState.RenderTitle;

                // Without the business object interface no tables or diagram are created and no
                // page is requested, so the job never starts printing.
                if (this.HasBusinessObjInterface == true)
                {
                    (businessObjectItem as IHistoROMBusinessLogic).DataManager.SetAllChangedFlags(true);

                    BoHistoROMDataContainer dataContainer = (businessObjectItem as IHistoROMBusinessLogic).DataManager.HistoROMBoContainer;

                    this.tableStatistic = new PrintTableStatistic(dataContainer);
                    this.tableStatistic.Caption = string.Format("{0}", dataContainer.LabelsAndCaptions["GroupBoxOverallStatisticViewModel"]);

                    this.tableChannelStatistic = new PrintTableChannelStatistic(dataContainer);
                    this.tableChannelStatistic.Caption = string.Format("{0}", dataContainer.LabelsAndCaptions["GroupBoxChannelStatisticViewModel"]);

                    this.diagramLegend = new PrintTableDiagramLegend(dataContainer);
                    this.diagramLegend.Caption = (businessObjectItem as IHistoROMBusinessLogic).GetOCPDiagramLegendCaption();
                    // The diagram printer is created last, after the tables it is printed
                    // alongside, and just before the first page is requested.
                    this.Diagram = new HistoROMDiagramPrinter();

                    // Starting a new page is the last step, once the statistic, channel and legend
                    // tables and the diagram all exist.
                    this.StartProvideNewPage();
                }

                LogTrace.Method.TerminateNormally(this, "ProceedAfterReadHistoRomTable");
            }
            catch (Exception e)
            {
                // Any failure while the tables are built ends the job as unsuccessful instead of
                // passing the exception on.
                Complete(false);
                LogTrace.Method.TerminateAbnormal(this, "ProceedAfterReadRecord", e.Message, null);
            }
        }
        #endregion
    }
}
