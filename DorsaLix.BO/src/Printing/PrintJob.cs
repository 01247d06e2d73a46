/*
 * Drives one printout as a chain of asynchronous phases: waiting for and triggering a curve read
 * when nothing has been read yet, filtering the persisted data set down to the sequence record(s)
 * to print, loading special records, then loading either every filtered sequence record
 * (overlapped mode) or a single one. Each phase has a Start method that sets _JobState and
 * subscribes to a job or reader event, and handlers that ignore notifications whose state or job
 * does not match. It also has a Stop method that unsubscribes, and a ProceedAfter method that
 * either completes with an error or starts the next phase. The last phase builds the diagram and
 * the legend, tank trace legend, comment and parameter tables, after which the base class's
 * callbacks reach OnLoadDataIntoDiagram and OnPrint. Progress is reported as weighted shares of
 * the phases, and the chosen records, counters and jobs are fields shared by all phases and reset
 * in OnRun.
 */
using System;
using System.Collections;
using System.Drawing;
using LORVINOR.CoDIA.OCPBase;
using LORVINOR.CoDIA.OCPBase.Printing;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using PrireLin.BaseLib.CALTEZO.UserInteraction;
using PrireLin.BaseLib.CALTEZO.UserInteraction.Parameters;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Logging;
using PrireLin;
using PrireLin.ResultTypes;
using PrireLin.BaseLib.CALTEZO.Diagram.PresentationLayer;
using PrireLin.BaseLib.CALTEZO.Diagram.Common;
using PrireLin.BaseLib.CALTEZO.Diagram.Curve;
using PrireLin.BaseLib.CALTEZO.Diagram.Data;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.BaseLib.CALTEZO.Interfaces;
using PrireLin.BaseLib.CALTEZO.Interfaces.Ports;
using DorsaLix.BO.DescriptionServices;
using DorsaLix.BO.Printing.Helper;
using DorsaLix.BO.CurveDataServices;
using DorsaLix.BO.Common;
using EHEnvelopeCurve.DataExchange.Interfaces;
using DorsaLix.BO.OperationControl;

namespace DorsaLix.BO.Printing
{
   public partial class PrintJob : PrintJobBase
   {
      #region construction and destruction

      /// <summary>
      /// Stores the collaborators and allocates the three lists that OnRun later clears, so OnRun
      /// depends on this constructor having run. tankTracesEnabled is fixed here and decides
      /// whether tank trace legends, tank trace data and targets are produced at all.
      /// </summary>
      public PrintJob(IBusinessObjectBase businessObjectBase, IPrintSettingsBase settings, DescriptionModel descModel, PersistenceControl persistenceControl, ICurveReaderClientManager curveReader, bool tankTracesEnabled) : base (settings)
      {
         Log.Notice(this, "MethodEnter: PrintJob");

         // remember parameters

         this.descriptionModel     = descModel;
         this.persistenceControl   = persistenceControl;
         this.curveReaderClientManager = curveReader;

         // initialize members

         this.specialRecordIds     = new ArrayList();
         this.specialRecords       = new ArrayList();
         this.overlappedRecords    = new ArrayList();

         this.businessLogic = businessObjectBase;

         this.isTankTracesEnabled = tankTracesEnabled;

         // trace constructor (finish)

         LogTrace.Method.TerminateNormally(this, "PrintJob");
         // The owner port is read from persistenceControl, so a null persistence control makes
         // construction throw here.
         this.ownerPort = this.persistenceControl.MainPort;
      }

      /// <summary>
      /// When disposing, the print tables are disposed, references are dropped and this object's
      /// handlers are detached from any job still held, so a job finishing later cannot call back
      /// into a disposed print job. Lists are cleared before being dropped.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         LogTrace.Method.Disposing(this);

         if (disposing)
         {
            this.businessLogic               = null;
            this.descriptionModel              = null;
            this.persistenceControl            = null;
            this.curveReaderClientManager         = null;

            this.curveInformationArray         = null;

            if (this.legendPrintTable              != null)
            {
               this.legendPrintTable.Dispose();
               this.legendPrintTable            = null;
            }

            if (this.legendPrintTableTankTrace              != null)
            {
               this.legendPrintTableTankTrace.Dispose();
               this.legendPrintTableTankTrace = null;
            }

            if (this.commentPrintTable             != null)
            {
               this.commentPrintTable.Dispose();
               this.commentPrintTable           = null;
            }

            if (this.parameterPrintTable           != null)
            {
               this.parameterPrintTable.Dispose();
               this.parameterPrintTable         = null;
            }

            this.persistenceContext            = null;
            this.currentRecord                 = null;
            this.ownerPort                     = null;

            DisposeFilterJob();

            if (this.specialRecordIds != null)
            {
               this.specialRecordIds.Clear();
               this.specialRecordIds = null;
            }

            if (this.specialRecords != null)
            {
               this.specialRecords.Clear();
               this.specialRecords = null;
            }

            DisposeSpecialRecordJob();

            if (this.overlappedRecords != null)
            {
               this.overlappedRecords.Clear();
               this.overlappedRecords = null;
            }

            DisposeGetAllSeqRecordsJob();
            DisposeGetSingleSeqRecordJob();
         }
      }

      /// <summary>
      /// Unsubscribes both handlers before forgetting the job; the three Dispose*Job methods below
      /// follow the same pattern. Nothing happens when no job is held, so calling any of them twice
      /// has no further effect.
      /// </summary>
      private void DisposeFilterJob()
      {
         if (this.filterJob != null)
         {
            this.filterJob.Proceeded -= new FilterJob.ProceededHandler(this.HandleFilterProceeded);
            this.filterJob.Finished  -= new PersistenceJob.FinishedHandler(this.HandleFilterFinished);
            this.filterJob            = null;
         }
      }

      private void DisposeSpecialRecordJob()
      {
         if (this.getSpecialRecordsJob != null)
         {
            this.getSpecialRecordsJob.ContentRetrieved -= new GetSpecialRecordJob.ContentRetrievedHandler(this.HandleGetSpecialContentRetrieved);
            this.getSpecialRecordsJob.Finished         -= new PersistenceJob.FinishedHandler(this.HandleGetSpecialFinished);
            this.getSpecialRecordsJob = null;
         }
      }

      private void DisposeGetAllSeqRecordsJob()
      {
         if (this.getSeqRecordsJob != null)
         {
            this.getSeqRecordsJob.ContentRetrieved -= new GetSeqRecordJob.ContentRetrievedHandler(this.HandleGetAllSeqContentRetrieved);
            this.getSeqRecordsJob.Finished         -= new PersistenceJob.FinishedHandler(this.HandleGetAllSeqFinished);
            this.getSeqRecordsJob = null;
         }
      }

      private void DisposeGetSingleSeqRecordJob()
      {
         if (this.getSingleSeqRecordJob != null)
         {
            this.getSingleSeqRecordJob.ContentRetrieved -= new GetSeqRecordJob.ContentRetrievedHandler(this.HandleGetSingleSeqContentRetrieved);
            this.getSingleSeqRecordJob.Finished         -= new PersistenceJob.FinishedHandler(this.HandleGetSingleSeqFinished);
            this.getSingleSeqRecordJob = null;
         }
      }

      #endregion construction and destruction

      #region implementation
      /// <summary>
      /// Casts the base settings to the derived type; the cast throws if the job was built with
      /// another settings type, which is why OnLoadDataIntoDiagram tests the type first.
      /// </summary>
      protected PrintSettings                               PrintSettings => (PrintSettings)this._Settings;

      /// <summary>
      /// Resets every per-run field before starting, so a job can be run again: lists, counters,
      /// the current record and the diagram from a previous run would otherwise leak into this
      /// printout. singleSeqNumber starts at 1 because the single-record phase walks record numbers
      /// from 1 up to the view's record count.
      /// </summary>
      protected override void OnRun()
      {
         Log.Notice(this, "MethodEnter: OnRun");

         this.persistenceContext = null;
         this.recordReadingInvolved = false;

         this.specialRecordIds.Clear();
         this.specialRecords.Clear();
         this.specialCount = 0;

         this.overlappedRecords.Clear();
         this.overlappedCount = 0;

         this.singleSeqNumber = 1;

         this.currentRecord = null;

         _Diagram = null;

         // A fresh view is created for each run, and every later phase runs its persistence jobs
         // against this context.
         this.persistenceContext = this.persistenceControl.CreateView(false);

         // get original plot settings

         DorsaLix.BO.Printing.Helper.BoDisplayConfigWrapper displayConfig = null;

         if (((BusinessObject)this.businessLogic).PrintManager.DisplayConfig != null)
         {
            displayConfig = ((BusinessObject)this.businessLogic).PrintManager.DisplayConfig as BoDisplayConfigWrapper;
         }

         // A display configuration, when present, sets which record is current, which curves are
         // printed and whether the printout is overlapped; without one the settings keep their
         // earlier values.
         if (displayConfig != null)
         {
            this.PrintSettings.CurrentSeqRecord = displayConfig.CurrentSeqRecord;
            this.PrintSettings.Curves = displayConfig.Curves;
            this.PrintSettings.Overlapped = displayConfig.Overlapped;
         }


         // A record total of zero leads into the wait and read phases before filtering. When
         // StartWaitForReadingAvailable returns false no wait is set up, and the chain continues
         // at once with the availability the reader reports right now; an unavailable reader then
         // ends the job with an error.
         if (this.persistenceControl.RecordTotal == 0)
         {
            // WORKAROUND
            //
            // persistence data structure does not contain curve ids already
            // this is an indicator for missing reading of curve reader

            if (!StartWaitForReadingAvailable())
            {
               ProceedAfterWaitForReadingAvailable(this.curveReaderClientManager.ReadingAvailable);
            }
         }
         else
         {
            // proceed cycle of operation

            StartFiltering();
         }

         LogTrace.Method.TerminateNormally(this, "OnRun");
      }

      /// <summary>
      /// Each Stop method checks _JobState, so only the phase currently active unsubscribes or
      /// disposes its job and the others return without effect. The job is then completed with
      /// true, unlike the false passed on every error path.
      /// </summary>
      protected override void OnCancel()
      {
         Log.Notice(this, "MethodEnter: OnCancel");

         StopWaitForReadingAvailable();
         StopReadRecord();
         StopFiltering();
         StopGetSpecialRecords();
         StopGetAllSeqRecords();
         StopGetSingleSeqRecord();

         Complete(true);

         LogTrace.Method.TerminateNormally(this, "OnCancel");
      }

      /// <summary>
      /// Same teardown as OnCancel, but the job is not completed here and the persistence view is
      /// dropped so no later phase can use it.
      /// </summary>
      protected override void OnRunError()
      {
         StopWaitForReadingAvailable();
         StopReadRecord();
         StopFiltering();
         StopGetSpecialRecords();
         StopGetAllSeqRecords();
         StopGetSingleSeqRecord();
         this.persistenceContext = null;
      }

      /// <summary>
      /// Special records go in first as global curves, then either the single current record or
      /// every overlapped record. This needs the diagram created by a ProceedAfterGet* method; in
      /// single mode a null currentRecord fails the parameter check in LoadSeqRecordIntoDiagram.
      /// </summary>
      protected override void OnLoadDataIntoDiagram()
      {
         foreach (BoRecord specialRecord in this.specialRecords)
         {
            LoadSpecialRecordIntoDiagram(specialRecord);
         }

         if (_Settings is PrintSettings)
         {
            if (!this.PrintSettings.Overlapped)
            {
               LoadSeqRecordIntoDiagram(this.currentRecord);
            }
            else
            {
               foreach (BoRecord overlapRecord in this.overlappedRecords)
               {
                  LoadSeqRecordIntoDiagram(overlapRecord);
               }
            }
         }
      }

      /// <summary>
      /// Overridable hook through which reader progress reaches the weighted progress report of the
      /// read phase.
      /// </summary>
      protected override void OnNotifyReadPhaseProgress(uint current, uint final)
      {
         NotifyReadRecordPhaseProgress(current, final);
      }

      /// <summary>
      /// Delegates to PrintRecord, whose result is true only once the last table has been fully
      /// rendered.
      /// </summary>
      protected override bool OnPrint(IPrintContextBase context)
      {
         return (this.PrintRecord(context));
      }

      // cycle helper

      protected void ProceedAfterWaitForReadingAvailable(bool available)
      {
         Log.Notice(this, "MethodEnter: ProceedAfterWaitForReadingAvailable");

         // An unavailable reader ends the job with an error; nothing further is started after
         // Complete(false).
         if (!available)
         {
            // we don't expect a call after complete

            Trace.Error(this, "Record reading is not available");
            Complete(false); // signal : error

            LogTrace.Method.TerminateNormally(this, "ProceedAfterWaitForReadingAvailable");
            return;
         }

         // When StartReadRecord declines (communication off, reading unavailable, or a one-shot
         // special read or write running), the chain moves straight on to filtering as if a read
         // had succeeded.
         if (!StartReadRecord())
         {
            ProceedAfterReadRecord(null); // proceed cycle
         }
      }

      protected void ProceedAfterReadRecord(Exception error)
      {
         Log.Notice(this, "MethodEnter: ProceedAfterReadRecord");

         // A read error, whether from the cycle completion or from the append-finished event, ends
         // the job; otherwise filtering starts on the view created in OnRun.
         if (error != null)
         {
            Trace.Error(this, "Curve cycle failed", error);
            Complete(false); // signal : error
            return;
         }

         StartFiltering();
      }

      protected void ProceedAfterFiltering(Exception error)
      {
         Log.Notice(this, "MethodEnter: ProceedAfterFiltering");

         // A failed filter job ends the job before any record content is requested.
         if (error != null)
         {
            Trace.Error(this, "Filtering failed", error);
            Complete(false); // signal : error
            return;
         }

         // When no special record needs fetching, StartGetSpecialRecords starts no job and returns
         // false, so the next phase is entered synchronously here instead of from a job-finished
         // event.
         if (!StartGetSpecialRecords())
         {
            ProceedAfterGetSpecialRecords(null); // proceed cycle
         }
      }

      protected void ProceedAfterGetSpecialRecords(Exception error)
      {
         Log.Notice(this, "MethodEnter: ProceedAfterGetSpecialRecords");

         if (error != null)
         {
            Trace.Error(this, "Getting special records failed", error);
            Complete(false); // signal : error
            return;
         }

         // The overlapped flag, possibly overwritten from the display configuration in OnRun,
         // chooses between fetching every filtered record and fetching one record at a time;
         // progress is announced before the job starts so the report moves to the start of that
         // phase.
         if (this.PrintSettings.Overlapped)
         {
            NotifyOverlappedGetSeqPhaseProgress();
            StartGetAllSeqRecords();
         }
         else
         {
            NotifySingleGetSeqPrintPhaseProgress();
            StartGetSingleSeqRecord();
         }
      }

      protected void ProceedAfterGetAllSeqRecords(Exception error)
      {
         Log.Notice(this, "MethodEnter: ProceedAfterGetAllSeqRecords");

         if (error != null)
         {
            Trace.Error(this, "Getting all seq records failed", error);
            Complete(false); // signal : error
            return;
         }

         // check [IN] parameters

         DbC.RequireMemberNotNull(this, this.businessLogic, "businessLogic not set in PrintJob.");
         // currentRecord is set only by RememberOverlappedSeqRecord, so this check throws when no
         // record was retrieved or none had a SeqIndex equal to a non-zero CurrentSeqRecord.
         DbC.RequireMemberNotNull(this, this.currentRecord, "currentRecord not set in PrintJob.");
         DbC.RequireMemberNotNull(this, this.descriptionModel, "descriptionModel not set in PrintJob.");

         // get logic services

         var resourceManager = ((BusinessObject)this.businessLogic).ResourceManager;

         // initialize page state

         _RenderState = RenderState.None;

         // (re)create diagram

         CreateDiagram();

         // (re)create print table(s)

         uint seqRecordCount = persistenceContext.DataSet.SeqRecordCount;

         // The overlapped legend is built from all overlapped records and from
         // curveInformationArray, which CreateDiagram fills just above, so the diagram must be
         // created before this table.
         this.legendPrintTable = new LegendPrintTable(this.overlappedRecords, ((BusinessObject) this.businessLogic).PrintManager.DisplayConfig,
            this.currentRecord, seqRecordCount, this.curveInformationArray, this.descriptionModel, resourceManager, _Settings.Colored);
         this.legendPrintTable.Caption = resourceManager.GetString(Localization.Printing.Printout.LegendCaption);

         // The tank trace legend is built whether or not tank traces are enabled; PrintRecord
         // decides whether it is printed.
         this.legendPrintTableTankTrace = new LegendPrintTableTankTrace(this.overlappedRecords, ((BusinessObject)this.businessLogic).PrintManager.DisplayConfig,
            this.currentRecord, seqRecordCount, descriptionModel, resourceManager, _Settings.Colored);

         this.legendPrintTableTankTrace.Caption = resourceManager.GetString(Localization.Printing.Printout.LegendTankTraceCaption);

         this.commentPrintTable = new CommentPrintTable(this.currentRecord, this.descriptionModel, resourceManager);
         this.commentPrintTable.Caption = resourceManager.GetString(Localization.Printing.Printout.RemarkCaption);

         this.parameterPrintTable = new ParameterPrintTable(this.currentRecord, this.descriptionModel, resourceManager);
         this.parameterPrintTable.Caption = resourceManager.GetString(Localization.Printing.Printout.ParametersCaption);

         // final progress notification

         NotifyOverlappedPrintPhaseProgress(false);

         // start print phase

         StartProvideNewPage();
      }

      /// <summary>
      /// Entered after each single-record fetch; a missing record causes another fetch, a present
      /// one leads to building the diagram and tables.
      /// </summary>
      protected void ProceedAfterGetSingleSeqRecord(Exception error)
      {
         Log.Notice(this, "MethodEnter: ProceedAfterGetSingleSeqRecord");

         if (error != null)
         {
            Trace.Error(this, "Getting single seq record failed", error);
            Complete(false); // signal : error
            return;
         }

         // A null currentRecord means the record at singleSeqNumber could not be loaded, so the
         // next number is tried. Example: with three records in the view and records 1 and 2
         // failing, numbers 2 and 3 are requested; if 3 fails too the number becomes 4, exceeds 3,
         // and the job ends with an error.
         if (this.currentRecord == null)
         {
            // - not paged yet, the current seq record is still missing

            NotifySingleGetSeqPrintPhaseProgress();

            this.singleSeqNumber++;

            if (this.singleSeqNumber > this.persistenceContext.View.RecordCount)
            {
               Complete(false); // signal : error
            }
            else
            {
               StartGetSingleSeqRecord();
            }
            return;
         }

         // check [IN] parameters

         DbC.RequireMemberNotNull(this, this.businessLogic, "businessLogic not set in PrintJob.");
         DbC.RequireMemberNotNull(this, this.currentRecord, "currentRecord not set in PrintJob.");
         DbC.RequireMemberNotNull(this, this.descriptionModel, "descriptionModel not set in PrintJob.");

         // get logic services

         var resourceManager = ((BusinessObject)this.businessLogic).ResourceManager;

         // initialize page state

         _RenderState = RenderState.None;

         // create or adopt diagram

         if (_Diagram == null)
         {
            // Creates the diagram when none exists; an existing diagram is cleared of content and
            // kept, since its curve definitions still apply.
            CreateDiagram();
         }
         else
         {
            ((DiagramPrinter)_Diagram).ClearContent(); // reuse diagram (same curve definition)
         }

         // (re)create print table(s)

         var records = new ArrayList();
         // The single-mode legend lists the current record followed by the special records,
         // whereas the overlapped legend lists only the overlapped records.
         records.Add(this.currentRecord);
         if (this.specialRecords.Count > 0)
         {
            records.AddRange(this.specialRecords);
         }

         // The total sequence record count of the data set goes to both legends, independent of
         // how many records the filter left in the view.
         uint seqRecordCount = persistenceContext.DataSet.SeqRecordCount;

         this.legendPrintTable = new LegendPrintTable(records, ((BusinessObject) this.businessLogic).PrintManager.DisplayConfig, this.currentRecord, seqRecordCount, this.curveInformationArray, this.descriptionModel, resourceManager, _Settings.Colored);
         this.legendPrintTable.Caption = resourceManager.GetString(Localization.Printing.Printout.LegendCaption);

         this.legendPrintTableTankTrace = new LegendPrintTableTankTrace(records,((BusinessObject)this.businessLogic).PrintManager.DisplayConfig,
            this.currentRecord, seqRecordCount,this.descriptionModel, resourceManager, _Settings.Colored);

         this.legendPrintTableTankTrace.Caption = resourceManager.GetString(Localization.Printing.Printout.LegendTankTraceCaption);

         this.commentPrintTable = new CommentPrintTable(this.currentRecord, this.descriptionModel, resourceManager);
         this.commentPrintTable.Caption = resourceManager.GetString(Localization.Printing.Printout.RemarkCaption);

         this.parameterPrintTable = new ParameterPrintTable(this.currentRecord, this.descriptionModel, resourceManager);
         this.parameterPrintTable.Caption = resourceManager.GetString(Localization.Printing.Printout.ParametersCaption);

         // start print phase

         StartProvideNewPage();
      }

      // cycle phase helper - notify printing -

      protected void NotifyReadRecordPhaseProgress(uint current, uint final)
      {
         // Progress is reported as weighted phases: each Notify* method passes its own share, the
         // sum of the shares before it and the sum after it. Reading is the first phase, so
         // nothing precedes it. Example in overlapped mode with reading: share 10000, preceding 0,
         // following 1000 + 1000 + 1000 + 100 = 3100.
         uint recPhase, filterPhase, getSpecPhase, remainingPhase;

         if (this.PrintSettings.Overlapped)
         {
            GetOverlappedProgressShares(out recPhase, out filterPhase, out getSpecPhase,
               out var getSeqPhase, out var printPhase);
            remainingPhase = filterPhase + getSpecPhase + getSeqPhase + printPhase;
         }
         else
         {
            GetSingleProgressShares(out recPhase, out filterPhase, out getSpecPhase, out var getSeqPrintPhase);
            remainingPhase = filterPhase + getSpecPhase + getSeqPrintPhase;
         }

         NotifyProgress(current, final, Localization.Printing.Messages.ReadingCurves, recPhase, 0, remainingPhase);
      }

      protected virtual void NotifyFilterPhaseProgress(uint current, uint final)
      {
         // Filtering follows reading, so the read share is passed as already done. Example in
         // single mode without reading: shares 0, 1000, 1000 and 1000 give share 1000, preceding 0
         // and following 2000.
         uint recPhase, filterPhase, getSpecPhase, remainingPhase;

         if (this.PrintSettings.Overlapped)
         {
            GetOverlappedProgressShares(out recPhase, out filterPhase, out getSpecPhase,
               out var getSeqPhase, out var printPhase);
            remainingPhase = getSpecPhase + getSeqPhase + printPhase;
         }
         else
         {
            GetSingleProgressShares(out recPhase, out filterPhase, out getSpecPhase, out var getSeqPrintPhase);
            remainingPhase = getSpecPhase + getSeqPrintPhase;
         }

         NotifyProgress(current, final, Localization.Printing.Messages.FilteringDataSet, filterPhase, recPhase, remainingPhase);
      }

      protected virtual void NotifyGetSpecialPhaseProgress()
      {
         // current and final come from the special counters: specialCount counts every retrieval
         // notification, failed or not, and the final value is the number of accepted special ids,
         // so the phase reaches its end even when some retrievals fail.
         uint recPhase, filterPhase, getSpecPhase, remainingPhase;

         if (this.PrintSettings.Overlapped)
         {
            GetOverlappedProgressShares(out recPhase, out filterPhase, out getSpecPhase,
               out var getSeqPhase, out var printPhase);
            remainingPhase = getSeqPhase + printPhase;
         }
         else
         {
            GetSingleProgressShares(out recPhase, out filterPhase, out getSpecPhase, out var getSeqPrintPhase);
            remainingPhase = getSeqPrintPhase;
         }

         NotifyProgress(this.specialCount, (uint) this.specialRecordIds.Count,
            Localization.Printing.Messages.ReadingRecordContent, getSpecPhase, recPhase + filterPhase, remainingPhase);
      }

      protected virtual void NotifyOverlappedGetSeqPhaseProgress()
      {
         // Counts retrieval notifications against the view's record count, the same count that
         // bounds the range requested in StartGetAllSeqRecords.
         GetOverlappedProgressShares(out var recPhase, out var filterPhase, out var getSpecPhase,
            out var getSeqPhase, out var printPhase);

         NotifyProgress(this.overlappedCount, this.persistenceContext.View.RecordCount,
            Localization.Printing.Messages.ReadingRecordContent, getSeqPhase, recPhase + filterPhase + getSpecPhase, printPhase);
      }

      protected virtual void NotifyOverlappedPrintPhaseProgress(bool complete)
      {
         // The print phase is reported as 0 of 1 before printing starts; it is the last phase, so
         // nothing follows it.
         GetOverlappedProgressShares(out var recPhase, out var filterPhase, out var getSpecPhase, out var getSeqPhase,
            out var printPhase);

         NotifyProgress(complete ? 1u : 0u, 1,
            Localization.Printing.Messages.PrintingRecordContent, printPhase, recPhase + filterPhase + getSpecPhase + getSeqPhase, 0);
      }

      protected virtual void NotifySingleGetSeqPrintPhaseProgress()
      {
         // In single mode fetching and printing share one phase, measured as singleSeqNumber out
         // of the view's record count, so each retry after a failed record advances the report.
         GetSingleProgressShares(out var recPhase, out var filterPhase,
            out var getSpecPhase, out var getSeqPrintPhase);

         NotifyProgress(this.singleSeqNumber, this.persistenceContext.View.RecordCount,
            Localization.Printing.Messages.PrintingRecordContent, getSeqPrintPhase, recPhase + filterPhase + getSpecPhase, 0);
      }

      // cycle helper - progress shares -

      protected virtual void GetOverlappedProgressShares(out uint readRecordPhase, out uint filterPhase, out uint getSpecialPhase, out uint getSeqPhase, out uint printPhase)
      {
         // Reading weighs ten times as much as each other phase, but only when this run started or
         // joined a curve read; recordReadingInvolved is set in StartReadRecord and reset in
         // OnRun. Example: with reading in overlapped mode, filtering is reported with 10000
         // before it and 2100 after it.
         if (this.recordReadingInvolved)
         {
            readRecordPhase = 10000;
         }
         else
         {
            readRecordPhase = 0;
         }
         filterPhase     = 1000;
         getSpecialPhase = 1000;
         getSeqPhase     = 1000;
         printPhase      = 100;
      }

      protected virtual void GetSingleProgressShares(out uint readRecordPhase, out uint filterPhase, out uint getSpecialPhase, out uint getSeqPrintPhase)
      {
         // Same weights as the overlapped shares but with four phases: one fetch-and-print phase
         // of 1000 takes the place of the separate fetch phase and the 100 print phase.
         if (this.recordReadingInvolved)
         {
            readRecordPhase = 10000;
         }
         else
         {
            readRecordPhase = 0;
         }
         filterPhase     = 1000;
         getSpecialPhase = 1000;
         getSeqPrintPhase = 1000;
      }

      /// <summary>
      /// Returns false, so the caller proceeds at once, when no sequence state is set and reading
      /// is already available, or when a sequence state is set with no mode or the cyclic read
      /// mode. Otherwise it waits only if communication is enabled, entering WaitReadAvail and
      /// subscribing to both change events; with communication disabled it returns false and the
      /// caller continues with the current availability.
      /// </summary>
      protected bool StartWaitForReadingAvailable()
      {
         var result = false;

         // WORKAROUND

         if (curveReaderClientManager.SequenceState == CurveSequenceState.NotSet)
         {
            if (curveReaderClientManager.ReadingAvailable)
            {
               return false;
            }
         }
         else if (curveReaderClientManager.SequenceMode == CurveSequenceMode.NotSet ||
                  curveReaderClientManager.SequenceMode == CurveSequenceMode.CyclicSeqRead)
         {
            return false;
         }

         if (this.curveReaderClientManager.CommEnabled)
         {
            _JobState = PrintJobState.WaitReadAvail;

            this.curveReaderClientManager.CommEnabledChanged		  += HandleCommEnabledChanged;
             this.curveReaderClientManager.ReadingAvailableChanged      += HandleCurveReadingAvailableChanged;

            result = true;
         }

         return (result);
      }

      /// <summary>
      /// Unsubscribes only in WaitReadAvail, the state in which the subscriptions were made;
      /// _JobState is left as it is, so whatever follows has to set it.
      /// </summary>
      protected void StopWaitForReadingAvailable()
      {
         if (_JobState == PrintJobState.WaitReadAvail)
         {
            this.curveReaderClientManager.CommEnabledChanged		   -= HandleCommEnabledChanged;
             this.curveReaderClientManager.ReadingAvailableChanged      -= HandleCurveReadingAvailableChanged;
         }
      }

      // cycle handler

      protected virtual void HandleCommEnabledChanged(bool enabled)
      {
         // While waiting, only a loss of communication matters: it ends the wait and, through
         // ProceedAfterWaitForReadingAvailable(false), the job with an error. A change to enabled
         // is ignored.
         Log.Notice(this, "MethodEnter: HandleCommEnabledChanged");

         if (_JobState != PrintJobState.WaitReadAvail)
         {
            Log.Warn(this, "Not waiting for reading available");
            return;
         }

         if (!enabled) // comm disabled
         {
            StopWaitForReadingAvailable();
            ProceedAfterWaitForReadingAvailable(false); // proceed upon changed
         }
      }

      protected virtual void HandleCurveReadingAvailableChanged(bool available)
      {
         // The wait ends only when reading becomes available, after which the read phase is
         // attempted; a change to unavailable keeps the job waiting.
         Log.Notice(this, "MethodEnter: HandleCurveReadingAvailableChanged");

         if (_JobState != PrintJobState.WaitReadAvail)
         {
            Log.Warn(this, "Not waiting for reading available");
            return;
         }

         // filter change

         if (available)
         {
            StopWaitForReadingAvailable();
            ProceedAfterWaitForReadingAvailable(true); // proceed upon changed
         }
      }

      // cycle phase helper - read -

      protected virtual bool StartReadRecord()
      {
         // Returns false, so the caller skips reading, when communication is off, reading is
         // unavailable, or a one-shot special read or write is running. With no sequence state set
         // the job starts its own one-shot read; otherwise it only subscribes and waits for the
         // sequence already running. Returning true makes the read share count in every later
         // progress report.
         var oneShotStart = false;

         if (!this.curveReaderClientManager.CommEnabled)
         {
            return (false);
         }

         if (!this.curveReaderClientManager.ReadingAvailable)
         {
            return (false);
         }

         // WORKAROUND

         if (curveReaderClientManager.SequenceState == CurveSequenceState.NotSet)
         {
            oneShotStart = true;
         }
         else if (curveReaderClientManager.SequenceMode == CurveSequenceMode.OneShotSpecialRead ||
                  curveReaderClientManager.SequenceMode == CurveSequenceMode.OneShotSpecialWrite)
         {
            return (false);
         }

         // State and subscriptions are in place before the sequence is started, so events raised
         // while it starts pass the state checks in the handlers.
         _JobState = PrintJobState.ReadRecord;
         this.recordReadingInvolved = true;

         this.curveReaderClientManager.CycleStateChanged  += HandleCurveCycleStateChanged;
         this.curveReaderClientManager.CycleCompleted     += HandleCurveCycleCompleted;
         this.curveReaderClientManager.AppendSeqRecordFinished += HandleAppendSeqRecordFinished;

         if (oneShotStart)
         {
            // _ReadSequenceStarted makes StopReadRecord cancel only a sequence this job started
            // itself, not one it merely joined.
            _ReadSequenceStarted = true;
            Sequence_StartOneShotReadSequence(null, (BusinessObject)this.businessLogic);
         }

         return (true);
      }

      /// <summary>
      /// Detaches the three reader handlers while in ReadRecord; when this job started the one-shot
      /// sequence, it is also cancelled, identified by this job's ToString text.
      /// </summary>
      protected virtual void StopReadRecord()
      {
         if (_JobState == PrintJobState.ReadRecord)
         {
            this.curveReaderClientManager.CycleStateChanged           -= HandleCurveCycleStateChanged;
            this.curveReaderClientManager.CycleCompleted              -= HandleCurveCycleCompleted;
            this.curveReaderClientManager.AppendSeqRecordFinished     -= HandleAppendSeqRecordFinished;


            if (this._ReadSequenceStarted)
            {
               this.curveReaderClientManager.CancelSequence(this.ToString());
            }
         }
      }

      /// <summary>
      /// Called by the sequence runner: unpacks the business object that
      /// Sequence_StartOneShotReadSequence placed as the first and only sequence parameter and runs
      /// the Impl method with the same context.
      /// </summary>
      [SequenceImplementationFound(SequenceSynchronizationType.CS_Version), SynchronousExecutionAllowed]
      private void Sequence_StartOneShotReadSequence_Proxy_8c0e68a4(SequenceContext context)
      {
         object[] parameters = context.SequenceParameters;
         Sequence_StartOneShotReadSequence_Impl_8c0e68a4(context, (BusinessObject)parameters[0]);
      }

      /// <summary>
      /// Starts the one-shot read as a coroutine sequence. A null context is replaced by a new one,
      /// and a disposed context is rejected because its sequence has already finished. The proxy is
      /// stored in the context as the function to run, and the business object travels in the
      /// parameter array at the index the proxy reads.
      /// </summary>
      protected void Sequence_StartOneShotReadSequence(SequenceContext context, BusinessObject businessObject)
      {
         SequenceFunction sequenceFunction = Sequence_StartOneShotReadSequence_Proxy_8c0e68a4;
         if (context == null)
         {
            context = new SequenceContext();
         }
         if (context.IsDisposed())
         {
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
         }
         context.ContextInformation.SequenceFunction = sequenceFunction;
         CoRoutine.ExecuteSequence(context, new object[]
         {
            businessObject
         });
      }

      /// <summary>
      /// Forwards progress only for the executing state and only when a non-zero final progress is
      /// reported; other states and 0-of-0 updates are dropped.
      /// </summary>
      protected void HandleCurveCycleStateChanged(BoCurveCycleStateChangeInfo stateChangeInfo)
      {
         Log.Notice(this, "MethodEnter: HandleCurveCycleStateChanged");

         if (_JobState != PrintJobState.ReadRecord)
         {
            Log.Warn(this, "Not reading record");
            return;
         }

         if (stateChangeInfo.NewState.State == BoCurveCycleState.Executing)
         {
            BoCurveCycleExecutingInfo executing = (BoCurveCycleExecutingInfo)stateChangeInfo.NewState;

            if (executing.FinalProgress != 0)
            {
               OnNotifyReadPhaseProgress(executing.CurrentProgress, executing.FinalProgress);
            }
         }
      }

      protected void HandleCurveCycleCompleted(BoCurveCycleCompletionInfo completionInfo)
      {
         Log.Notice(this, "MethodEnter: HandleCurveCycleCompleted");

         // completionInfo is checked before the state, so a null argument throws even when the job
         // is not reading.
         DbC.RequireMemberNotNull(this, completionInfo);

         Exception error = completionInfo.Error;

         if (_JobState != PrintJobState.ReadRecord)
         {
            Log.Warn(this, "Not reading record");
            return;
         }

         // WORKAROUND

         if (error == CoDIAException.Success)
         {
            // It may be some problems with reading (NoDataError) from curve device.
            // The communication resource cancels the sequence with `Error´ AND the
            // next record reading will be handled as success.

            error = null;
         }

         // A successful completion does not move the chain on here; the job keeps waiting for
         // AppendSeqRecordFinished. A cancelled cycle with no error proceeds with a null error,
         // which continues to filtering just as after a successful read.
         if (completionInfo.Canceled || error != null)
         {
            StopReadRecord();
            ProceedAfterReadRecord(error);
         }
      }

      /// <summary>
      /// Ends the read phase on every call without checking _JobState; StopReadRecord itself only
      /// acts in ReadRecord. A null error continues to filtering, any other error ends the job.
      /// </summary>
      private void HandleAppendSeqRecordFinished(bool isComplete, Exception error)
      {
         var errmsg = error == null ? "-none-" : error.Message;
         Log.Notice(this, string.Format("MethodEnter: HandleAppendSeqRecordFinished, isComplete:{0}, error:{1}", isComplete, errmsg));

         StopReadRecord();
         ProceedAfterReadRecord(error);
      }

      // cycle phase helper - filter -

      protected void StartFiltering()
      {
         // Picks the record filter, then runs it asynchronously against the view;
         // HandleFilterFinished continues the chain.
         Log.Notice(this, "MethodEnter: StartFiltering");

         // check [IN] parameters

         DbC.RequireMemberNotNull(this, this.persistenceContext, "persistenceContext in PrintJob.StartFiltering is null.");

         // initialize state

         _JobState = PrintJobState.Filter;

         // select sequence record(s) to print

         var displayConfig = ((BusinessObject)this.businessLogic).PrintManager.DisplayConfig as BoDisplayConfigWrapper;
         // In overlapped mode a stored condition from persistence is reused. Otherwise the filter
         // selects one record number: the display configuration's current record when it is
         // positive, else the data set's sequence record count. Example: with no current record
         // and a count of 7, only record number 7 remains in the view.
         if (persistenceControl.OldCondition !=null  && this.PrintSettings.Overlapped)
         {
            this.PrintSettings.Filter = this.persistenceControl.OldCondition;
         }
         else if (displayConfig != null && displayConfig.CurrentSeqRecord > 0)
         {
            Log.Notice(this, "displayConfig.CurrentSeqRecord = " + displayConfig.CurrentSeqRecord);
            this.PrintSettings.Filter = CreateRecordFilter(displayConfig.CurrentSeqRecord);
         }
         else
         {
            Log.Notice(this, "PersistenceContext.DataSet.SeqRecordCount = " + this.persistenceContext.DataSet.SeqRecordCount);
            this.PrintSettings.Filter = CreateRecordFilter(this.persistenceContext.DataSet.SeqRecordCount);
         }

         // start filter job

         this.filterJob = new FilterJob(this.PrintSettings.Filter);

         this.filterJob.Proceeded += new FilterJob.ProceededHandler(this.HandleFilterProceeded);
         this.filterJob.Finished  += new PersistenceJob.FinishedHandler(this.HandleFilterFinished);

         // After this call the filter job reports through HandleFilterProceeded and
         // HandleFilterFinished, both of which require the Filter state set above.
         this.persistenceControl.RunJob(this.filterJob, this.persistenceContext);
      }

      /// <summary>
      /// Disposes the filter job only while filtering is the active phase.
      /// </summary>
      protected void StopFiltering()
      {
         if (_JobState == PrintJobState.Filter)
         {
            DisposeFilterJob();
         }
      }

      /// <summary>
      /// Builds the expression "record number equals number", with the value wrapped as an unsigned
      /// 32-bit variable; no range check is made on number.
      /// </summary>
      protected BoExpression CreateRecordFilter(uint number)
      {
         Log.Notice(this, "MethodEnter: CreateRecordFilter");

         BoExpressionRelational seqRecord;

         var index  = new BoExpressionRecordNumber();
         var number2 = new BoExpressionVariable(new U32Value(number));

         seqRecord = new BoExpressionRelational(BoExpressionRelationalKind.Equal, index, number2);

         return (new BoExpression(seqRecord));
      }

      protected void HandleFilterProceeded(FilterJob job, uint current, uint total)
      {
         Log.Notice(this, "MethodEnter: HandleFilterProceeded");

         // Progress is forwarded only from the current filter job while filtering; notifications
         // from any other job are logged and ignored.
         if (_JobState != PrintJobState.Filter)
         {
            Log.Warn(this, "Not filtering");
            return;
         }

         if (job != this.filterJob)
         {
            Log.Warn(this, "Stray filter job progress notification");
            return;
         }

         NotifyFilterPhaseProgress(current, total);
      }

      protected void HandleFilterFinished(PersistenceJob job)
      {
         Log.Notice(this, "MethodEnter: HandleFilterFinished");

         if (_JobState != PrintJobState.Filter)
         {
            Log.Warn(this, "Not filtering");
            return;
         }

         if (job != this.filterJob)
         {
            Log.Warn(this, "Stray filter job finished notification");
            return;
         }

         // The phase is stopped before continuing so the next Start method finds no leftover
         // subscription; the job's error decides whether the chain goes on.
         StopFiltering();
         ProceedAfterFiltering(job.Error);
      }

      // cycle phase helper - get special(s) -

      protected bool StartGetSpecialRecords()
      {
         // Returns true only when a job was started; false means no accepted special id exists and
         // the caller must continue synchronously.
         Log.Notice(this, "MethodEnter: StartGetSpecialRecords");

         // check [IN] parameters

         DbC.RequireMemberNotNull(this, this.descriptionModel, "descriptionModel in PrintJob.StartGetSpecialRecords is null.");
         DbC.RequireMemberNotNull(this, this.persistenceContext, "persistenceContext in PrintJob.StartGetSpecialRecords is null.");

         var result = false;

         // initialize state

         _JobState = PrintJobState.GetSpecial;

         // truncate special record id list to really valid ones

         foreach (string specialId in this.persistenceContext.DataSet.SpecialRecordIds)
         {
            // An id is kept only when it names a curve in the description whose store mode is
            // Local or GlobalTransient; unknown ids are logged and dropped, curves with other
            // store modes are skipped silently. Duplicate ids are kept as duplicates.
            CurveDesc curveInfo = this.descriptionModel.Root.CurveSet.LookupCurve(specialId);
            if (curveInfo == null)
            {
               Log.Warn(this, string.Format("Special record ID does not map to a curve ID (id={0})", specialId));
            }
            else if (curveInfo.StoreMode == CurveStoreModeDesc.Local ||					// RDCO applications stores locale (2.1.1)
                     curveInfo.StoreMode == CurveStoreModeDesc.GlobalTransient) 		// cmp20 stores global transient
            {
               this.specialRecordIds.Add(specialId);
            }
         }

         // start job only if there are work to do

         if (this.specialRecordIds.Count != 0)
         {
            // The accepted ids are copied into a string array for the job; specialRecordIds keeps
            // them and serves as the final value of the special-phase progress.
            this.getSpecialRecordsJob = new GetSpecialRecordJob((string[])this.specialRecordIds.ToArray(typeof(string)));

            this.getSpecialRecordsJob.ContentRetrieved += new GetSpecialRecordJob.ContentRetrievedHandler(this.HandleGetSpecialContentRetrieved);
            this.getSpecialRecordsJob.Finished += new PersistenceJob.FinishedHandler(this.HandleGetSpecialFinished);

            result = true;

            this.persistenceControl.RunJob(this.getSpecialRecordsJob, this.persistenceContext);
         }

         return (result);
      }

      protected void StopGetSpecialRecords()
      {
         if (_JobState == PrintJobState.GetSpecial)
         {
            DisposeSpecialRecordJob();
         }
      }

      /// <summary>
      /// Counts every notification, failed or not, so progress reaches its total; only successful
      /// records are kept for the diagram, and a failed record is logged without stopping the
      /// phase.
      /// </summary>
      protected void RememberSpecialRecord(string specialId, Exception error, BoRecord record)
      {
         Log.Notice(this, "MethodEnter: RememberSpecialRecord");

         this.specialCount++;

         if (error != null)
         {
            Trace.Error(this, string.Format("Failed to retrieve record content (id={0})", specialId), error);
            NotifyGetSpecialPhaseProgress();
            return;
         }

         this.specialRecords.Add(record);
         NotifyGetSpecialPhaseProgress();
      }

      protected void HandleGetSpecialContentRetrieved(GetSpecialRecordJob job, string specialId, Exception error, BoRecord record)
      {
         var errmsg = error == null ? "-none-" : error.Message;
         Log.Notice(this, $"MethodEnter: HandleGetSpecialContentRetrieved, specialId:{specialId}, error:{errmsg}");

         // Same state and job guards as the filter handlers; only notifications of the active
         // special job reach RememberSpecialRecord.
         if (_JobState != PrintJobState.GetSpecial)
         {
            Log.Warn(this, "Not getting special records");
            return;
         }

         if (job != this.getSpecialRecordsJob)
         {
            Log.Warn(this, "Stray get special job content retrieved notification");
            return;
         }

         RememberSpecialRecord(specialId, error, record);
      }

      protected void HandleGetSpecialFinished(PersistenceJob job)
      {
         Log.Notice(this, "MethodEnter: HandleGetSpecialFinished");

         if (_JobState != PrintJobState.GetSpecial)
         {
            Log.Warn(this, "Not getting special records");
            return;
         }

         if (job != this.getSpecialRecordsJob)
         {
            Log.Warn(this, "Stray get special job finished notification");
            return;
         }

         // job.Error is the job-level error; per-record failures were already absorbed by
         // RememberSpecialRecord and do not stop the chain.
         StopGetSpecialRecords();
         ProceedAfterGetSpecialRecords(job.Error);
      }

      // cycle phase helper - get all seq.(s) -

      protected void StartGetAllSeqRecords()
      {
         // Requests every record the filter left in the view as one range from 1 to the view's
         // record count, so the filter chosen in StartFiltering decides which records are
         // overlapped. Example: a view of 5 records requests 1 to 5.
         Log.Notice(this, "MethodEnter: StartGetAllSeqRecords");

         // check [IN] parameters

         DbC.RequireMemberNotNull(this, this.persistenceContext, "persistenceContext in PrintJob.StartGetAllSeqRecords is null.");

         // initialize state

         _JobState = PrintJobState.GetAllSeqRecords;

         // build sequence record range set to get

         SeqRecordIndexRange[] seqRecordRangeList;

         seqRecordRangeList = new SeqRecordIndexRange[1];
         seqRecordRangeList[0] = new SeqRecordIndexRange(1, this.persistenceContext.View.RecordCount);

         // start job

         this.getSeqRecordsJob = new GetSeqRecordJob(seqRecordRangeList, false);

         this.getSeqRecordsJob.ContentRetrieved += new GetSeqRecordJob.ContentRetrievedHandler(this.HandleGetAllSeqContentRetrieved);
         this.getSeqRecordsJob.Finished += new PersistenceJob.FinishedHandler(this.HandleGetAllSeqFinished);

         this.persistenceControl.RunJob(this.getSeqRecordsJob, this.persistenceContext);
      }

      protected void StopGetAllSeqRecords()
      {
         if (_JobState == PrintJobState.GetAllSeqRecords)
         {
            DisposeGetAllSeqRecordsJob();
         }
      }

      /// <summary>
      /// Keeps each successfully retrieved record and picks the current one: with a non-zero
      /// CurrentSeqRecord, the record whose SeqIndex equals it; otherwise the one with the smallest
      /// SeqIndex. Example: SeqIndex values 4, 2, 5 arriving in that order make 4 and then 2
      /// current, ending at 2. If a non-zero CurrentSeqRecord matches no record, currentRecord
      /// stays null.
      /// </summary>
      protected void RememberOverlappedSeqRecord(uint number, Exception error, BoRecord record)
      {
         Log.Notice(this, "MethodEnter: RememberOverlappedSeqRecord");

         this.overlappedCount++;

         if (error != null)
         {
            Trace.Error(this, string.Format("Failed to retrieve record content (num={0})", number), error);
            NotifyOverlappedGetSeqPhaseProgress();
            return;
         }

         this.overlappedRecords.Add(record);

         if (this.PrintSettings.CurrentSeqRecord != 0)
         {
            if (record.SeqIndex == this.PrintSettings.CurrentSeqRecord)
            {
               this.currentRecord = record;
            }
         }
         else
         {
            if (this.currentRecord == null || record.SeqIndex < this.currentRecord.SeqIndex)
            {
               this.currentRecord = record;
            }
         }

         NotifyOverlappedGetSeqPhaseProgress();
      }

      protected void HandleGetAllSeqContentRetrieved(GetSeqRecordJob job, uint number, Exception error, BoRecord record)
      {
         var errmsg = error == null ? "-none-" : error.Message;
         Log.Notice(this, $"MethodEnter: HandleGetAllSeqContentRetrieved, number:{number}, error:{errmsg}");

         // Only notifications of the active all-records job reach RememberOverlappedSeqRecord.
         if (_JobState != PrintJobState.GetAllSeqRecords)
         {
            Log.Warn(this, "Not getting all seq records");
            return;
         }

         if (job != this.getSeqRecordsJob)
         {
            Log.Warn(this, "Stray get all seq job content retrieved notification");
            return;
         }

         RememberOverlappedSeqRecord(number, error, record);
      }

      protected void HandleGetAllSeqFinished(PersistenceJob job)
      {
         Log.Notice(this, "MethodEnter: HandleGetAllSeqFinished");

         if (_JobState != PrintJobState.GetAllSeqRecords)
         {
            Log.Warn(this, "Not getting all seq records");
            return;
         }

         if (job != this.getSeqRecordsJob)
         {
            Log.Warn(this, "Stray get all seq job finished notification");
            return;
         }

         // Diagram and tables are built only after the job has finished, so the legend receives
         // the complete overlapped list.
         StopGetAllSeqRecords();
         ProceedAfterGetAllSeqRecords(job.Error);
      }

      // cycle phase helper - get single -

      protected void StartGetSingleSeqRecord()
      {
         // Requests exactly one record, the one at singleSeqNumber; ProceedAfterGetSingleSeqRecord
         // raises that number and calls this again when the record could not be loaded.
         Log.Notice(this, "MethodEnter: StartGetSingleSeqRecord");

         // check [IN] parameters

         DbC.RequireMemberNotNull(this, this.persistenceContext, "persistenceContext in PrintJob.StartGetSingleSeqRecord is null.");

         // initialize state

         _JobState = PrintJobState.GetSingleSeqRecord;

         // build sequence record range set to get

         SeqRecordIndexRange[] seqRecordRangeList;

         seqRecordRangeList = new SeqRecordIndexRange[1];
         seqRecordRangeList[0] = new SeqRecordIndexRange(this.singleSeqNumber);

         // start job

         this.getSingleSeqRecordJob = new GetSeqRecordJob(seqRecordRangeList, false);

         this.getSingleSeqRecordJob.ContentRetrieved += new GetSeqRecordJob.ContentRetrievedHandler(this.HandleGetSingleSeqContentRetrieved);
         this.getSingleSeqRecordJob.Finished += new PersistenceJob.FinishedHandler(this.HandleGetSingleSeqFinished);

         this.persistenceControl.RunJob(this.getSingleSeqRecordJob, this.persistenceContext);
      }

      protected virtual void StopGetSingleSeqRecord()
      {
         Log.Notice(this, "MethodEnter: StopGetSingleSeqRecord");

         // Unlike the other Stop methods this one logs a warning when called outside its phase,
         // which happens on every cancel or run error in another phase.
         if (_JobState != PrintJobState.GetSingleSeqRecord)
         {
            Log.Warn(this, string.Format("Invalid state (state={0})", _JobState));
            return;
         }

         DisposeGetSingleSeqRecordJob();
      }

      /// <summary>
      /// A record number differing from singleSeqNumber is only logged and the record is still
      /// used. A failed retrieval stores null, which makes ProceedAfterGetSingleSeqRecord try the
      /// next number; each notification overwrites currentRecord, so the last one wins.
      /// </summary>
      protected void RememberSingleSeqRecord(uint number, Exception error, BoRecord record)
      {
         Log.Notice(this, "MethodEnter: RememberSingleSeqRecord");

         if (number != this.singleSeqNumber)
         {
            Trace.Error(this, string.Format("Seq record number mismatch (indicated={0},expected={1})", number, this.singleSeqNumber));
         }

         if (error != null)
         {
            Trace.Error(this, string.Format("Failed to retrieve record content (num={0})", number), error);
            record = null;
         }

         this.currentRecord = record;
      }

      protected void HandleGetSingleSeqContentRetrieved(GetSeqRecordJob job, uint number, Exception error, BoRecord record)
      {
         var errmsg = error == null ? "-none-" : error.Message;
         Log.Notice(this, $"MethodEnter: HandleGetSingleSeqContentRetrieved, number:{number}, error:{errmsg}" );

         // Only notifications of the active single-record job reach RememberSingleSeqRecord.
         if (_JobState != PrintJobState.GetSingleSeqRecord)
         {
            Log.Warn(this, "Not getting single seq record");
            return;
         }

         if (job != this.getSingleSeqRecordJob)
         {
            Log.Warn(this, "Stray get single seq job content retrieved notification");
            return;
         }

         RememberSingleSeqRecord(number, error, record);
      }

      protected void HandleGetSingleSeqFinished(PersistenceJob job)
      {
         Log.Notice(this, "MethodEnter: HandleGetSingleSeqFinished");

         if (_JobState != PrintJobState.GetSingleSeqRecord)
         {
            Log.Warn(this, "Not getting single seq record");
            return;
         }

         if (job != this.getSingleSeqRecordJob)
         {
            Log.Warn(this, "Stray get single seq job finished notification");
            return;
         }

         // A job-level error ends the run, while a record-level failure shows up as a null
         // currentRecord and leads to a retry.
         StopGetSingleSeqRecord();
         ProceedAfterGetSingleSeqRecord(job.Error);
      }

      // cycle phase helper - print -

      protected bool PrintRecord(IPrintContextBase context)
      {
         // Renders in stages kept in _RenderState across calls: title, diagram, legend, tank trace
         // legend, comment table and parameter table. Title and diagram are rendered once at the
         // start; each table stage advances only when PrintTable reports the table complete, so a
         // table that does not fit continues on the next call. True is returned only when the
         // parameter table completes.
         Log.Notice(this, "MethodEnter: PrintRecord");

         var result = false;

         if (_RenderState == RenderState.None)
         {
            string documentTitle = ((BusinessObject)this.businessLogic).ResourceManager.GetString(Localization.Printing.Printout.Title);

            PrintTitle(context, documentTitle);

            Log.Debug(this, "Title rendered");
            _RenderState = RenderState.Title;
         }

         if (_RenderState == RenderState.Title)
         {
            PrintDiagram(context);

            Log.Debug(this, "Diagram rendered");
            _RenderState = RenderState.Diagram;
         }

         if (_RenderState == RenderState.Diagram)
         {
            if (PrintTable(context, this.legendPrintTable))
            {
               Log.Debug(this, "Legend completely rendered");
               _RenderState = RenderState.Legend;
            }
            {
               Log.Debug(this, "Legend not completely rendered yet");
               LogTrace.Method.TerminateNormally(this, "PrintRecord", (object)null);
            }
         }

         if (_RenderState == RenderState.Legend)
         {
            // With tank traces disabled the tank trace stage is passed without printing anything.
            if(this.isTankTracesEnabled)
            {
               if (PrintTable(context, this.legendPrintTableTankTrace))
               {
                  Log.Debug(this, "Legend TankTrace completely rendered");
                  _RenderState = RenderState.LegendTankTrace;
               }
            }
            else
            {
               _RenderState = RenderState.LegendTankTrace;
            }
         }
         else if (_RenderState == RenderState.LegendTankTrace)
         {
            if (PrintTable(context, this.commentPrintTable))
            {
               Log.Debug(this, "Comment completely rendered");
               _RenderState = RenderState.Comment;
            }
            {
               Log.Debug(this, "Comment not completely rendered yet");
               LogTrace.Method.TerminateNormally(this, "PrintRecord", (object)null);
            }
         }

         if (_RenderState == RenderState.Comment)
         {
            if (PrintTable(context, this.parameterPrintTable))
            {
               Log.Debug(this, "Parameters completely rendered");
               _RenderState = RenderState.Parameters;
               result = true;
            }
            {
               Log.Debug(this, "Parameters not completely rendered yet");
               LogTrace.Method.TerminateNormally(this, "PrintRecord", (object)null);
            }
         }

         return (result);
      }

      // helper

      protected void LoadSpecialRecordIntoDiagram(BoRecord record)
      {
         // Special records add their curves as global curves, independent of the sequence records;
         // _Diagram must be a DiagramPrinter created by CreateDiagram.
         Log.Notice(this, "MethodEnter: LoadSpecialRecordIntoDiagram");

         // check [IN] parameters

         DbC.RequireParameterNotNull(this, record);

         // specials (out of range special loss, StoreMode.Transient is treatened as override of previous)

         var curveData = BuildDiagramCurves(record);

         foreach (CurveData curve in curveData)
         {
            ((DiagramPrinter)_Diagram).LoadGlobalCurve(curve);
         }
      }

      protected void LoadSeqRecordIntoDiagram(BoRecord record)
      {
         // Adds one record under its SeqNumber; tank trace data goes with it only when the record
         // has a tank trace set and tank traces are enabled, otherwise just the tank trace
         // information is passed with the curves.
         Log.Notice(this, "MethodEnter: LoadSeqRecordIntoDiagram");

         // check [IN] parameters

         DbC.RequireParameterNotNull(this, record);

         // curves

         var curveData = BuildDiagramCurves(record);

         if (record.TankTraceSet != null && isTankTracesEnabled)
         {
         var tankTraceData = BuildDiagramTankTraces(record);
         ((DiagramPrinter)_Diagram).AddRecord(record.SeqNumber, curveData, tankTraceData, record.TankTraceInformation, record.TankTraceSet.FillLevelsValid);
         }
         else
         {
         ((DiagramPrinter)_Diagram).AddRecord(record.SeqNumber, curveData, record.TankTraceInformation);
         }

         // Only the current record sets the diagram's current record number and its markers;
         // existing markers are removed first so markers of a previously loaded current record do
         // not remain.
         if (record == this.currentRecord)
         {
            ((DiagramPrinter)_Diagram).CurrentRecord = record.SeqNumber;

            // markers

            MarkerData[] markerData = BuildDiagramMarkers(record);

            ((DiagramPrinter)_Diagram).Core.Model.Content.MarkerSet.RemoveAllMarkers(); // reuse diagram (same curve definition)
            ((DiagramPrinter)_Diagram).SetMarkers(markerData);
         }
      }

      protected CurveData[] BuildDiagramCurves(BoRecord record)
      {
         Log.Notice(this, "MethodEnter: BuildDiagramCurves");

         // check [IN] parameters

         DbC.RequireParameterNotNull(this, record);

         // Converts each curve of the record into diagram curve data. With no display
         // configuration every curve is taken; with one, a curve is taken only when its UniqueId
         // appears in the configuration's curve list. Example: a list of "A" and "C" takes curves
         // A and C from a record holding A, B and C.
         CurveData[] curveData;
         var curveList = new ArrayList();

         var displayConfig = ((BusinessObject)this.businessLogic).PrintManager.DisplayConfig as BoDisplayConfigWrapper;

         foreach (BoCurve curve in record.Curves.Values)
         {
            bool isCurveDisconnected;
            if (displayConfig == null)
            {
               isCurveDisconnected = true;
            }
            else
            {
               isCurveDisconnected = false;
               foreach (string connectedCurves in displayConfig.Curves)
               {
                  isCurveDisconnected = connectedCurves.Equals(curve.UniqueId);
                  if (isCurveDisconnected)
                  {
                     break;
                  }
               }
            }

            if (isCurveDisconnected)
            {
               CurveData curveDatum = default;
               curveDatum.UniqueId = curve.UniqueId;
            // Points1 is always copied; Points2 is copied only when it has points and otherwise
            // stays null in the struct. Each point is cast to PointF.
            curveDatum.Points1 = new PointF[curve.Points1.Count];
            for (int i = 0; i < curve.Points1.Count; i++)
            {
               curveDatum.Points1[i] = (PointF)curve.Points1[i];
            }
               if (curve.Points2.Count != 0)
            {
               curveDatum.Points2 = new PointF[curve.Points2.Count];
               for (int i = 0; i < curve.Points2.Count; i++)
               {
                  curveDatum.Points2[i] = (PointF)curve.Points2[i];
               }
            }
            curveList.Add(curveDatum);
            }
         }

         // The result has exactly as many entries as curves taken, in the enumeration order of the
         // record's curve collection.
         curveData = new CurveData[curveList.Count];
         curveData.Initialize();
         curveList.CopyTo(curveData, 0);

         return (curveData);
      }

      protected TankTraceData[] BuildDiagramTankTraces(BoRecord record)
      {
         Log.Notice(this, "MethodEnter: BuildDiagramTankTraces");

         // check [IN] parameters

         DbC.RequireParameterNotNull(this, record);

         // Needs record.TankTraceSet to be non-null, which LoadSeqRecordIntoDiagram checks before
         // calling. The array is sized by the trace count and filled in enumeration order, copying
         // Offset, Slope and EntryCount, their St counterparts, the position limits and every
         // point.
         var tankTraceData= new TankTraceData[record.TankTraceSet.TankTraces.Count];

         var tankTraceIndex = 0;
         foreach (BoTankTrace tankTrace in record.TankTraceSet.TankTraces.Values)
         {
            TankTraceData tankTraceDatum = default;
            tankTraceDatum.TargetId = tankTrace.TargetId;
            tankTraceDatum.Offset = tankTrace.Offset;
            tankTraceDatum.Slope = tankTrace.Slope;
            tankTraceDatum.MaxPosMm = tankTrace.MaxPosMm;
            tankTraceDatum.MinPosMm = tankTrace.MinPosMm;
            tankTraceDatum.EntryCount = tankTrace.EntryCount;
            tankTraceDatum.StOffset = tankTrace.StOffset;
            tankTraceDatum.StSlope = tankTrace.StSlope;
            tankTraceDatum.StEntryCount = tankTrace.StEntryCount;

            tankTraceDatum.Points = new PointF[tankTrace.Points.Count];
            for (int i = 0; i < tankTrace.Points.Count; i++)
            {
               tankTraceDatum.Points[i] = (PointF)tankTrace.Points[i];
            }

            tankTraceData[tankTraceIndex++] = tankTraceDatum;
         }

         return (tankTraceData);
      }

      protected MarkerData[] BuildDiagramMarkers(BoRecord record)
      {
         Log.Notice(this, "MethodEnter: BuildDiagramMarkers");

         // check [IN] parameters

         DbC.RequireParameterNotNull(this, record);

         // One entry per record marker, carrying the marker's own gate size unless replaced below.
         var markerData = new MarkerData[record.Markers.Count];

         var index = 0;
         foreach (BoMarker marker in record.Markers.Values)
         {
            MarkerData markerData1 = default;
            markerData1.UniqueId = marker.UniqueId;
            markerData1.Value = new PointF(marker.XValue, marker.YValue);
            markerData1.GateHeight = marker.GateHeight;
            markerData1.GateWidth  = marker.GateWidth;

            // For the marker with id mrkLevel on a record with a tank trace set, gate height and
            // width are replaced by the set's UI gate window sizes when both exist. Each
            // replacement happens only if its text converts to a number, and the width is
            // converted to meters from its unit first. Example: a position size that does not
            // convert leaves the marker's own GateWidth.
            if(marker.UniqueId	== "mrkLevel" && record.TankTraceSet != null)
            {
               if (record.TankTraceSet.UIAmplitudeGateWindowSize != null && record.TankTraceSet.UIPositionGateWindowSize != null)
               {
                  if (DataTypeConverter.ConvertFloating(record.TankTraceSet.UIAmplitudeGateWindowSize.UIValue, out double amplitudeDim))
                  {
                     markerData1.GateHeight = (float)amplitudeDim;
                  }

                  if (DataTypeConverter.ConvertFloating(record.TankTraceSet.UIPositionGateWindowSize.UIValue, out double positionDim))
                  {
                     positionDim = DataTypeConverter.GetMeterValue(record.TankTraceSet.UIPositionGateWindowSize.Unit, positionDim);
                     markerData1.GateWidth  = (float)positionDim;
                  }
               }
            }
            markerData[index++] = markerData1;
         }

         return (markerData);
      }

      protected virtual void CreateDiagram()
      {
         // Creates a new diagram and loads it with curve, marker and target definitions from the
         // description model and with units and ranges from the display configuration, print
         // settings and read settings. It also fills curveInformationArray, which the legend
         // tables need, so it has to run before they are built.
         Log.Notice(this, "MethodEnter: CreateDiagram");

         // (re)create diagram presentation layer

         _Diagram = new DiagramPrinter();

         // build diagram content information from curve- and marker description data

         var curveSymbolList = new ArrayList();
         // Symbols are handed out by curve position in rotation. Example: with these 11 shapes,
         // the twelfth curve (index 11) gets SolidCircle again.
         curveSymbolList.Add(SymbolShape.SolidCircle);
         curveSymbolList.Add(SymbolShape.HollowCircle);
         curveSymbolList.Add(SymbolShape.SolidSquare);
         curveSymbolList.Add(SymbolShape.SolidTriangleUp);
         curveSymbolList.Add(SymbolShape.SolidTriangleDown);
         curveSymbolList.Add(SymbolShape.HollowSquare);
         curveSymbolList.Add(SymbolShape.HollowTriangleDown);
         curveSymbolList.Add(SymbolShape.HollowTriangleUp);
         curveSymbolList.Add(SymbolShape.HorizontalCrossLine);
         curveSymbolList.Add(SymbolShape.SimpleCross);
         curveSymbolList.Add(SymbolShape.SimpleWindowCross);

         CurveSetDesc curveSet = this.descriptionModel.Root.CurveSet;

         this.curveInformationArray = new CurveInformation[curveSet.Curves.Length];

         for (var curveIndex = 0; curveIndex < curveSet.Curves.Length; curveIndex++)
         {
            CurveDesc curve = curveSet.Curves[curveIndex];

            bool isGlobal;
            // Global and GlobalTransient curves are marked global; Local, NotSet and any other
            // store mode are not.
            switch (curve.StoreMode)
            {
               case CurveStoreModeDesc.Global:
               case CurveStoreModeDesc.GlobalTransient:
                  isGlobal = true;
                  break;

               case CurveStoreModeDesc.Local:              // RDCO applications stores locale (2.1.1)
               case CurveStoreModeDesc.NotSet:
               default:
                  isGlobal = false;
                  break;
            }

            // A curve without a transmitable description gets a maximum of zero points.
            uint maxPoints = curve.Transmitable != null ? curve.Transmitable.MaxCurvePoints : 0;

            CurveInformation curveInfo = default;
            curveInfo.UniqueId = curve.UniqueId;
            curveInfo.Color = curve.Color;
            curveInfo.IsGlobal = isGlobal;
            curveInfo.IsBand = curve.Band;
            curveInfo.IsMovable = (curve.Moveable != null);
            curveInfo.MaxPoints = maxPoints;
            curveInfo.DisplayZOrderKey = curve.DisplayZOrderKey;
            curveInfo.DisplayOverlapped = curve.DisplayOverlapped;
            curveInfo.Symbol = (SymbolShape)curveSymbolList[curveIndex % curveSymbolList.Count];

            this.curveInformationArray[curveIndex] = curveInfo;
         }

         var markerInfos = new MarkerInformation[curveSet.Markers.Length];

         for (var markerIndex = 0; markerIndex < curveSet.Markers.Length; markerIndex++)
         {
            MarkerDesc markerDesc = curveSet.Markers[markerIndex];

            string label;
            // An empty label skips the localization lookup.
            if (markerDesc.Label.Length == 0)
            {
               label = "";
            }
            else
            {
               label = this.descriptionModel.GetLocText(markerDesc.Label);
            }

            MarkerInformation markerInfo = default;
            markerInfo.UniqueId = markerDesc.UniqueId;
            markerInfo.Color = markerDesc.Color;
            markerInfo.Label = label;
            markerInfo.SymbolShape = markerDesc.Symbol.Shape;
            markerInfo.Type = (MarkerType)markerDesc.Kind;
            markerInfo.DisplayValue = markerDesc.DisplayValue;
            markerInfo.DisplayOppositeEdge = markerDesc.DisplayOppositeEdge;
            markerInfo.ToolTipText = markerDesc.Description;

            markerInfos[markerIndex] = markerInfo;
         }

         TargetInformation[] targetInfos = null;

         // Targets and the tank trace display configuration are set only with tank traces enabled;
         // otherwise targetInfos stays null in the content.
         if (this.isTankTracesEnabled)
         {
            ((DiagramPrinter)this._Diagram).DisplayConfiguration = DisplayConfiguration.TankTrace;

            targetInfos = new TargetInformation[curveSet.DynamicAlgorithms.Targets.Length];
            targetInfos.Initialize();

            for (var targetIndex = 0; targetIndex < curveSet.DynamicAlgorithms.Targets.Length; targetIndex++)
            {
               TargetDesc targetDesc = curveSet.DynamicAlgorithms.Targets[targetIndex];

               targetInfos[targetIndex].UniqueId = targetDesc.UniqueId;
               targetInfos[targetIndex].Color	= targetDesc.Color;
               targetInfos[targetIndex].Label = targetDesc.Label;
               targetInfos[targetIndex].SymbolShape = targetDesc.Symbol.Shape;
               targetInfos[targetIndex].Kind = (TargetKind)targetDesc.Kind;
               // Target values are not displayed in the printout.
               targetInfos[targetIndex].DisplayValue = false;
               targetInfos[targetIndex].ToolTipText = targetDesc.Description;
            }
         }

         BoDisplayConfigWrapper displayConfig = null;
         OperationControl.SettingsManager settings = null;
         if (((BusinessObject)this.businessLogic).PrintManager.DisplayConfig != null)
         {
            displayConfig = ((BusinessObject)this.businessLogic).PrintManager.DisplayConfig as BoDisplayConfigWrapper;
            settings = ((BusinessObject) this.businessLogic).SettingsManager;
         }

         // The display configuration's overlapped flag is written to PrintSettings here as well,
         // so the settings and the diagram's overlapping mode agree.
         if (displayConfig != null)
         {
            this.PrintSettings.Overlapped = displayConfig.Overlapped;
            ((DiagramPrinter)_Diagram).IsOverlapping = this.PrintSettings.Overlapped;
         }

         // xunit stays empty unless a display configuration exists, since the settings manager is
         // fetched only in that case.
         string xunit = string.Empty;
         if (settings != null && settings.ReadSettings != null)
         {
            xunit = settings.ReadSettings.XUnit;
         }

         // build diagram scale information from measurement description data

         string echoUnit;
         string amplitudeUnit;
         DiagramDisplayRange displayRange = default;

         // With derived settings the units come from the measurement description, and the echo
         // range from the current record, converted from meters into the echo unit, or from the
         // description when no record is current yet. A display configuration then overrides all
         // six limits; without one the amplitude range comes from the description and the level
         // range copies the echo range.
         if (this.PrintSettings.DeriveDiagramSettings)
         {
            MeasurementDesc measureDesc = this.descriptionModel.Root.CurveSet.Measurement;

            echoUnit      = measureDesc.XUnit;
            amplitudeUnit = measureDesc.YUnit;

            if (this.currentRecord != null)
            {
               BoRecordInfo recordInfo = this.currentRecord.Info;

               // A record's own x unit, when present, replaces the description's unit before
               // conversion, so the limits are expressed in that unit.
               if (recordInfo.XUnit.Length != 0)
               {
                  echoUnit = recordInfo.XUnit;
               }

               displayRange.EchoLower = Common.Helper.ConvertDistanceFromMeter(recordInfo.XMin, echoUnit);
               displayRange.EchoUpper = Common.Helper.ConvertDistanceFromMeter(recordInfo.XMax, echoUnit);
            }
            else
            {
               displayRange.EchoLower = measureDesc.DisplayRange.XMin;
               displayRange.EchoUpper = measureDesc.DisplayRange.XMax;
            }

            if (displayConfig != null)
            {
               displayRange.EchoLower = displayConfig.DisplayRange.XMin;
               displayRange.EchoUpper = displayConfig.DisplayRange.XMax;
               displayRange.AmplitudeLower = displayConfig.DisplayRange.EcYMin;
               displayRange.AmplitudeUpper = displayConfig.DisplayRange.EcYMax;
               displayRange.LevelLower = displayConfig.DisplayRange.TtYMin;
               displayRange.LevelUpper = displayConfig.DisplayRange.TtYMax;
            }
            else
            {
               displayRange.AmplitudeLower = measureDesc.DisplayRange.YMin;
               displayRange.AmplitudeUpper = measureDesc.DisplayRange.YMax;
               displayRange.LevelLower = displayRange.EchoLower;
               displayRange.LevelUpper = displayRange.EchoUpper;
            }
         }
         else
         {
            // Without derivation all units and limits come straight from the print settings.
            echoUnit = this.PrintSettings.DiagramXUnit;
            amplitudeUnit = this.PrintSettings.DiagramYUnit;

            displayRange.EchoLower = this.PrintSettings.DiagramDisplayRange.XMin;
            displayRange.EchoUpper = this.PrintSettings.DiagramDisplayRange.XMax;
            displayRange.AmplitudeLower = this.PrintSettings.DiagramDisplayRange.EcYMin;
            displayRange.AmplitudeUpper = this.PrintSettings.DiagramDisplayRange.EcYMax;
            displayRange.LevelLower = this.PrintSettings.DiagramDisplayRange.TtYMin;
            displayRange.LevelUpper = this.PrintSettings.DiagramDisplayRange.TtYMax;
         }

         // A non-empty x unit from the read settings replaces the echo unit chosen above in either
         // branch, and the level scale below uses the same unit.
         if (xunit != string.Empty && xunit.Equals(echoUnit) == false)
         {
            echoUnit	=	xunit;
         }

         // create diagram definition instance and load into diagram

         var content = new ContentInformation();
         content.CurveInfos = this.curveInformationArray;
         content.MarkerInfos = markerInfos;
         content.TargetInfos = targetInfos;

         var scale = new ScaleInformation();
         scale.EchoUnit = echoUnit;
         scale.AmplitudeUnit = amplitudeUnit;
         scale.LevelUnit = echoUnit;
         scale.DisplayRange = displayRange;

         // Monochrome follows the colored flag; after the definitions are loaded every defined
         // curve layer is switched visible.
         _Diagram.Monochrome = (!this.PrintSettings.Colored);
         ((DiagramPrinter)_Diagram).LoadInformation(content, scale);

         foreach (CurveInformation curveInfo in this.curveInformationArray)
         {
            ((DiagramPrinter)_Diagram).ShowEcLayer(curveInfo.UniqueId, true);
         }
      }

      #endregion implementation

      #region data

      // attributes

      protected IBusinessObjectBase       businessLogic;
      protected DescriptionModel          descriptionModel;
      protected PersistenceControl        persistenceControl;
      /// <summary>
      /// The reader manager supplies availability, sequence state and cycle events for the wait and
      /// read phases.
      /// </summary>
      protected ICurveReaderClientManager curveReaderClientManager;

      // diagram information

      protected CurveInformation[]     curveInformationArray;

      // print table(s) to print

      protected LegendPrintTable       legendPrintTable;
      /// <summary>
      /// The tables are created by the ProceedAfterGet* methods and rendered in order by
      /// PrintRecord.
      /// </summary>
      protected LegendPrintTableTankTrace legendPrintTableTankTrace;
      protected CommentPrintTable      commentPrintTable;
      protected ParameterPrintTable    parameterPrintTable;

      // print record(s)

      protected PersistenceContext     persistenceContext;
      /// <summary>
      /// The record whose markers, comment and parameters are printed; set during the fetch phases
      /// and cleared in OnRun.
      /// </summary>
      protected BoRecord               currentRecord;
      protected IPortBase              ownerPort;

      // sequence cycle member

      protected bool                   recordReadingInvolved;

      // filter job member (for get seq.(s))

      protected FilterJob              filterJob;

      // get special record job member

      protected ArrayList              specialRecordIds;
      /// <summary>
      /// specialRecords holds the successfully loaded special records; specialCount counts
      /// retrieval notifications and, measured against specialRecordIds, forms the special-phase
      /// progress.
      /// </summary>
      protected ArrayList              specialRecords;
      protected uint                   specialCount;

      protected GetSpecialRecordJob    getSpecialRecordsJob;

      // get seq. record(s) job member

      protected uint                   overlappedCount;

      /// <summary>
      /// Every successfully retrieved record of the overlapped phase in arrival order;
      /// overlappedCount above also counts failures.
      /// </summary>
      protected ArrayList              overlappedRecords;

      protected GetSeqRecordJob        getSeqRecordsJob;

      // get single seq. record job member

      protected uint                   singleSeqNumber;

      /// <summary>
      /// singleSeqNumber is the number of the record being fetched in single mode; it starts at 1
      /// and grows with each failed fetch.
      /// </summary>
      protected GetSeqRecordJob        getSingleSeqRecordJob;

      /// <summary>
      /// Fixed at construction; controls tank trace legend printing, tank trace data in the diagram
      /// and target definitions.
      /// </summary>
      protected bool                   isTankTracesEnabled;

      #endregion data
   }
}
