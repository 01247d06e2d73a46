/*
 * Drives a page-by-page print job. Run calls the deriving job's OnRun. Each page then arrives
 * through StartPrintPage, or through ProvidePage, which routes there. StartPrintPage builds a
 * print context and calls OnPrint: on false it raises NewPageRequired, on true it completes the
 * job. The title, table and diagram helpers each advance the context's LogYPos, so the order in
 * which a deriving job calls them sets the vertical layout. _JobState records the current step and
 * decides whether Cancel acts, while Completed, ProgressChanged and NewPageRequired let the caller
 * drive and observe the job.
 */
namespace LORVINOR.CoDIA.OCPBase.Printing {

	#region namespaces

	using System;
	using System.Drawing;
	using global::CoDIA.Infrastructure.DesignByContract;
	using global::CoDIA.Infrastructure.Localization;
	using global::CoDIA.Infrastructure.Logging;
	using PrireLin.BaseLib.CALTEZO.DiagramBase.PresentationLayer;
	using LORVINOR.CoDIA.OCPBase.Interface.Printing;

	#endregion

    /// <summary>
    /// PrintJobBase
    /// </summary>
    public abstract class PrintJobBase : IPrintJobBase, IDisposable
    {
        #region declarations

		/// <summary>
		/// Stages a deriving job can store in _RenderState to resume rendering on a later page; the
		/// code here only sets it to NothingRendered in the constructor.
		/// </summary>
		protected enum RenderState
        {
			NothingRendered,
			TitleRendered,
			DiagramRendered,
			DiagramHeaderRendered,
			LegendRendered,
			SecondLegendRendered,
			CommentRendered,
			ParameterRendered,
			// stages named by the deriving jobs
			None,
			Start,
			Title,
			Diagram,
			Legend,
			LegendTankTrace,
			Comment,
			Parameters,
			Header,
			HeaderRenderDone,
			Rendering,
			RenderTitle,
			RenderGraphic,
			RenderLegend,
			RenderParameter,
			Finished
        }

        /// <summary>
        /// Owned by the job: Dispose(true) disposes it and sets it to null, and both PrintDiagram
        /// overloads require it to be non-null.
        /// </summary>
        protected BaseDiagramPrinter _Diagram;

        /// <summary>
        /// The diagram printer of the job (null when the job prints no diagram).
        /// </summary>
        protected BaseDiagramPrinter Diagram
        {
            get { return _Diagram; }
            set { _Diagram = value; }
        }

        /// <summary>
        /// Moves from Created to PrintingPage or ProvidingNewPage and finally to Complete; Cancel
        /// acts only between Created and Complete, and OnProgressChangedEvent forwards progress
        /// only while it is Reading.
        /// </summary>
        protected PrintJobState _JobState;
        protected IPrintSettingsBase _Settings;
        /// <summary>
        /// Cleared by Run before OnRun, set by Complete and exposed through Canceled.
        /// </summary>
        protected bool _Canceled;
        protected RenderState _RenderState;
		/// <summary>
		/// Reset to false by Run on every start, before OnRun.
		/// </summary>
		protected bool _ReadSequenceStarted;

        /// <summary>
        /// When true, RenderTable inserts a 5 mm gap before a table instead of 12 mm.
        /// </summary>
        protected bool smallerTableGap;
        /// <summary>
        /// Exposed read-only through PrintFinishedIntentionalPrematurely; here only the constructor
        /// assigns it, to false.
        /// </summary>
        protected bool printFinishedIntentionalPrematurely;
        #endregion

        #region constructors and destructors

        /// <summary>
        /// The settings object is stored as given, and the job starts in Created, so Cancel does
        /// nothing until a page step has begun.
        /// </summary>
        protected PrintJobBase(IPrintSettingsBase settings)
            {
            Log.Notice(this, "MethodEnter: PrintJobBase");

            _Diagram = null;
            _Settings = settings;
            _JobState = PrintJobState.Created;
            _RenderState = RenderState.NothingRendered;
            this.smallerTableGap = false;
            this.printFinishedIntentionalPrematurely = false;
            }

        ~PrintJobBase()
            {
			Log.Notice(this, "MethodEnter: ~PrintJobBase");
            // Passing false skips the managed members, which may already have been finalized when
            // the finalizer runs.
            Dispose(false);
            }
        #endregion

        #region special methods

        public void Dispose()
            {
			Log.Notice(this, "MethodEnter: Dispose");
            Dispose(true);
            // Dispose(true) has already released the diagram, so the finalizer is suppressed
            // rather than repeating the work.
            System.GC.SuppressFinalize(this);
            }


        protected virtual void Dispose(bool disposing)
            {
            LogTrace.Method.Disposing(this);
			// The diagram and settings are released only on an explicit Dispose; nulling _Diagram
			// makes a second Dispose skip the diagram.
			if (disposing)
            {
                if (_Diagram != null)
                {
                    _Diagram.Dispose();
                    _Diagram = null;
                }

                _Settings = null;
            }
            }
        #endregion


        protected abstract void OnRun();
        protected abstract void OnCancel();
        protected abstract void OnRunError();

        protected abstract bool OnPrint(IPrintContextBase context);
        /// <summary>
        /// Hook that CalculateDiagramArea calls before laying out a diagram, so it runs once per
        /// PrintDiagram call.
        /// </summary>
        protected virtual void OnLoadDataIntoDiagram()
        {
		}

		/// <summary>
		/// StartPrintPage calls this once per page; override it to supply a context type with more
		/// members.
		/// </summary>
		protected virtual IPrintContextBase OnCreatePrintContext(Graphics pad, Rectangle area, bool landscape)
		{
			return new PrintContextBase(pad, area, landscape);
		}

		/// <summary>
		/// Receives read-phase progress, but only through OnProgressChangedEvent while _JobState is
		/// Reading.
		/// </summary>
		protected abstract void OnNotifyReadPhaseProgress(uint current, uint final);

		protected virtual void ProceedAfterProvideNewPage(Graphics pad, Rectangle area, bool landscape)
        {
			Log.Notice(this, "MethodEnter: ProceedAfterProvideNewPage");
			StartPrintPage(pad, area, landscape);
        }


        /// <summary>
        /// false means OnPrint could not finish on this page, so another page is requested; true
        /// ends the job as not canceled.
        /// </summary>
        protected virtual void ProceedAfterPrintPage(bool printed)
        {
			Log.Notice(this, "MethodEnter: ProceedAfterPrintPage");
			if (printed == false)
            {
                StartProvideNewPage();
            }
            else
            {
                Complete(false);
            }
            }


        protected virtual void StartProvideNewPage()
        {
			Log.Notice(this, "MethodEnter: StartProvideNewPage");
			// The state is set before raising the event, so a Cancel made during the request
			// reaches OnCancel. The expected answer to the event is a call to ProvidePage with the
			// next page.
			_JobState = PrintJobState.ProvidingNewPage;

            _newPageRequiredHandler(this);
            }

        /// <summary>
        /// Empty hook, called from ProvidePage, from Cancel and from Run's error path.
        /// </summary>
        protected virtual void StopProvideNewPage()
        {
			Log.Notice(this, "MethodEnter: StopProvideNewPage");
			}

        protected virtual void Complete(bool canceled)
            {
			Log.Notice(this, "MethodEnter: Complete");
			// State and flag are set before Completed is raised, so handlers read the final
			// Canceled value.
			_JobState = PrintJobState.Complete;
            _Canceled = canceled;

            if (_completedHandler != null)
                {
                _completedHandler(this);
                }
            }

		
        /// <summary>
        /// Empty hook, called after every page in StartPrintPage, from Cancel and from Run's error
        /// path.
        /// </summary>
        protected virtual void StopPrintPage()
        {
			Log.Notice(this, "MethodEnter: StopPrintPage");
			}

        protected virtual void PrintTitle(IPrintContextBase context, string title)
        {
			Log.Notice(this, "MethodEnter: PrintTitle");
			
            DbC.RequireParameterNotNull(this, context);
            DbC.RequireParameterNotNull(this, context.Pad);

            context.LogYPos += (int)(10 * context.YPixelsPerMm);

            using(Font font = new Font("Arial", 18))
            {
                using(Brush brush = new SolidBrush(Color.Black))
                {
                    Rectangle textOut = context.MapLogArea(0, context.LogYPos, context.PageWidth, context.PageHeight - context.LogYPos);
                    StringFormat format = (StringFormat)System.Drawing.StringFormat.GenericDefault.Clone();
                    format.Alignment = StringAlignment.Center;

                    context.Pad.DrawString(title, font, brush, textOut, format);
                }
                Size sizeString = context.MeasureText("X", font);

                context.LogYPos += sizeString.Height;
            }
            context.LogYPos += (int)(10 * context.YPixelsPerMm);
        }


        /// <summary>
        /// Renders the specified table. 
        /// </summary>
		/// <param name="table">Table to render</param>
		/// <param name="context">Print context to render on</param>
		/// <returns>true if render had to go beyond a page ; false if rendered table has been completed on one page</returns>
        protected virtual bool RenderTable(IPrintTableBase table, IPrintContextBase context)
        {
            Log.Notice(this, "MethodEnter: RenderTable");
            DbC.RequireParameterNotNull(this, table);
            DbC.RequireParameterNotNull(this, context);
            bool retValue = false;

            // Tables flagged OmitInitialGap start directly at LogYPos. Otherwise the gap is 12 mm,
            // or 5 mm with smallerTableGap: at 4 pixels per mm that is 48 or 20 units.
            if (table.OmitInitialGap == false)
            {
                int iValue;

                if(this.smallerTableGap == false)
                {
                    iValue = (int)(12 * context.YPixelsPerMm);
                }
                else
                {
                    iValue = (int)(5 * context.YPixelsPerMm);
                }

                context.LogYPos += iValue;
            }

            // A table whose OnHasReachedBottomLine is already true is not printed and yields
            // false; otherwise the result is whatever DoPrint returns.
            if (!table.OnHasReachedBottomLine(context))
            {
                if (table.DoPrint(context))
                {
                    retValue = true;
                }
            }
            return retValue;
        }

        #region public interface
        #region events
        /// <summary>
        /// The add and remove accessors of all three events lock on the job, so concurrent
        /// subscriptions do not lose handlers.
        /// </summary>
        private PrintJobBaseDelegates.CompletedHandler _completedHandler;
        public event PrintJobBaseDelegates.CompletedHandler Completed
        {
            add
            {
                lock (this)
                {
                    _completedHandler += value;
                }
            }
            remove
            {
                lock (this)
                {
                    _completedHandler -= value;
                }
            }
        }
        private PrintJobBaseDelegates.ProgressChangedHandler _progressChangedHandler;
        public event PrintJobBaseDelegates.ProgressChangedHandler ProgressChanged
        {
            add
            {
                lock(this)
                {
                    _progressChangedHandler += value;
                }
            }
            remove
            {
                lock(this)
                {
                    _progressChangedHandler -= value;
                }
            }
        }
        private PrintJobBaseDelegates.NewPageRequiredHandler _newPageRequiredHandler;
        public event PrintJobBaseDelegates.NewPageRequiredHandler NewPageRequired
        {
            add
            {
                lock(this)
                {
                    _newPageRequiredHandler += value;
                }
            }
            remove
            {
                lock (this)
                {
                    _newPageRequiredHandler -= value;
                }
            }
        }
        #endregion

        public bool Canceled
        {
		get 
			{
				return  _Canceled;
	        }
			}

		public bool PrintFinishedIntentionalPrematurely
		{
			get {return this.printFinishedIntentionalPrematurely;}
		}

        /// <summary>
        /// Resets the cancel and read-sequence flags, then hands control to OnRun. On an exception
        /// it calls OnRunError and both stop hooks, logs the failure, and rethrows the exception
        /// with its stack intact. This path neither sets Complete nor raises Completed.
        /// </summary>
        public void Run()
        {
			Log.Notice(this, "MethodEnter: Run");
			try
            {
				_Canceled = false;
				_ReadSequenceStarted = false;
				OnRun();
                LogTrace.Method.TerminateNormally(this, "Run");
            }
		    catch (Exception ex)
            {
                OnRunError();
                StopProvideNewPage();
                StopPrintPage();
                LogTrace.Method.TerminateAbnormal(this, "Run", ex.Message, null);

                throw;
            }
            }

        /// <summary>
        /// Acts only while a job is between Created and Complete. It stops both page steps and
        /// leaves the rest, including any Complete call, to OnCancel.
        /// </summary>
        public void Cancel()
            {
			Log.Notice(this, "MethodEnter: Cancel");
			if (_JobState != PrintJobState.Created && _JobState != PrintJobState.Complete)
            {
                StopProvideNewPage();
                StopPrintPage();

                OnCancel();
            }
            }

        /// <summary>
        /// Each page resets the clip to a new, infinite Region, so earlier clipping on the Graphics
        /// does not limit drawing. The page then runs Print, StopPrintPage and
        /// ProceedAfterPrintPage in turn. If a NewPageRequired handler calls ProvidePage directly,
        /// the next page prints inside this call.
        /// </summary>
        public void StartPrintPage(Graphics pad, Rectangle area, bool landscape)
        {
			Log.Notice(this, "MethodEnter: StartPrintPage");
			DbC.RequireParameterNotNull(this, pad);
			DbC.RequireParameterNotNull(this, area);
            
			_JobState = PrintJobState.PrintingPage;

            bool printed;
            IPrintContextBase context = OnCreatePrintContext(pad, area, landscape);
            context.Pad.Clip.Dispose();
            context.Pad.Clip = new Region();

			printed = Print(context);

            StopPrintPage();

            ProceedAfterPrintPage(printed);
            }

        /// <summary>
        /// The caller's answer to NewPageRequired: it ends the page request and prints onto the
        /// supplied Graphics and area.
        /// </summary>
        public void ProvidePage(Graphics pad, Rectangle area, bool landscape)
        {
			Log.Notice(this, "MethodEnter: ProvidePage");
			DbC.RequireParameterNotNull(this, pad);
			DbC.RequireParameterNotNull(this, area);

			StopProvideNewPage();

            ProceedAfterProvideNewPage(pad, area, landscape);
            }
        #endregion

        #region protected methods

        /// <summary>
        /// Reserves room for a legend by advancing LogYPos by half the available space, which is
        /// PageHeight in landscape and PageWidth in portrait. For example, in portrait with
        /// PageWidth 2000, LogYPos grows by 1000.
        /// </summary>
        protected void CalcLegendPosition(IPrintContextBase context)
        {
            int availableSpace;
            if (context.Landscape)
            {
                availableSpace = context.PageHeight;
            }
            else
            {
                availableSpace = context.PageWidth;
            }

            Rectangle legendArea = new Rectangle((context.PageWidth - availableSpace) / 2,
                context.LogYPos + 0,
                availableSpace, // legend width
                availableSpace / 2); // legend height

            context.LogYPos += legendArea.Height;
        }


		/// <summary>
		/// Prints the specified table. 
		/// </summary>
		/// <param name="context">Print context to print on</param>
		/// <param name="table">Table to print</param>
		/// <returns>true if print had to go beyond a page ; false if printed table has been completed on one page</returns>
        protected bool PrintTable(IPrintContextBase context, IPrintTableBase table)
        {
			Log.Notice(this , "MethodEnter: PrintTable");
			DbC.RequireParameterNotNull(this, table);
			DbC.RequireParameterNotNull(this, context);

            // Forwards to the virtual RenderTable, so an override there also changes PrintTable.
            bool retValue = RenderTable(table, context);
            return (retValue);
        }


        /// <summary>
        /// Lays out the diagram at the current LogYPos, maps the logical area to device coordinates
        /// for printing, and advances LogYPos by the logical height.
        /// </summary>
        protected void PrintDiagram(IPrintContextBase context)
        {
			Log.Notice(this, "MethodEnter: PrintDiagram");
			DbC.RequireParameterNotNull(this, context);
            DbC.RequireMemberNotNull(this, _Diagram);

            Rectangle diagramArea = CalculateDiagramArea(context);


			// render diagram
			_Diagram.Print(context.Pad, context.MapLogArea(diagramArea));

			context.LogYPos += diagramArea.Height;
        }


        /// <summary>
        /// Works like the other overload, but also draws messageOnDiagram in bold 12 pt Arial at
        /// the mapped top-left corner shifted by offset, in device coordinates.
        /// </summary>
        protected void PrintDiagram(IPrintContextBase context, string messageOnDiagram, Point offset)
        {
			Log.Notice(this, "MethodEnter: PrintDiagram");
			DbC.RequireParameterNotNull(this, context);
            DbC.RequireMemberNotNull(this, _Diagram);

            Rectangle diagramArea = CalculateDiagramArea(context);

            // render diagram
            int logDiagramHeight = diagramArea.Height;
            diagramArea = context.MapLogArea(diagramArea);
            _Diagram.Print(context.Pad, diagramArea);
            
            if (messageOnDiagram != string.Empty)
            {
                using (Font font = new Font("Arial", 12, FontStyle.Bold))
                {
                    using (Brush brush = new SolidBrush(Color.Black))
                    {
                        context.Pad.DrawString(messageOnDiagram, font, brush, diagramArea.X + offset.X, diagramArea.Y + offset.Y);
                    }
                }
            }

            // Here diagramArea already holds the rectangle returned by MapLogArea, so LogYPos
            // advances by the unmapped height kept before mapping, as in the other overload.
            context.LogYPos += logDiagramHeight;
        }


        /// <summary>
        /// Sizes the diagram from PageHeight in landscape and PageWidth in portrait, centres it
        /// horizontally and makes it half as tall as wide. For example, in landscape with PageWidth
        /// 2800 and PageHeight 2000, the result is X 400, width 2000, height 1000.
        /// </summary>
        private Rectangle CalculateDiagramArea(IPrintContextBase context)
        {
			Log.Notice(this, "MethodEnter: CalculateDiagramArea");
			DbC.RequireParameterNotNull(this, context);

            OnLoadDataIntoDiagram();
            int availableSpace;
            if (context.Landscape == true)
            {
                availableSpace = context.PageHeight;
            }
            else
            {
                availableSpace = context.PageWidth;
            }

            Rectangle diagramArea = new Rectangle((context.PageWidth - availableSpace) / 2,
                context.LogYPos + 0,
                availableSpace, // diagram width
                availableSpace / 2); // diagram height

            return diagramArea;
        }


        protected bool Print(IPrintContextBase context)
        {
			Log.Notice(this, "MethodEnter: Print");
			// The deriving job returns true when its content is finished and false when another
			// page is needed.
			bool retValue = OnPrint(context);
            return (retValue);
            }
        #endregion

        #region private methods

		/// <summary>
		/// Scales phase progress into a total. current 30 of final 60 with thisPhaseShare 50,
		/// prevPhasesShare 20 and nextPhasesShare 30 reports 20 + 25 = 45 of 100. When
		/// thisPhaseShare is uint.MaxValue, current and final are passed on unscaled. Without
		/// subscribers nothing is reported.
		/// </summary>
		protected void NotifyProgress(uint current, uint final, LocalizedString message, 
			uint thisPhaseShare, uint prevPhasesShare, uint nextPhasesShare)
        {
			Log.Notice(this, "MethodEnter: NotifyProgress");
			DbC.Assert(this, final != 0, "Division by Zero.");

            if (_progressChangedHandler == null)
                return;

			if (thisPhaseShare != uint.MaxValue)
			{
				uint helpProgress = current * thisPhaseShare / final;
	            _progressChangedHandler(this, prevPhasesShare + helpProgress, 
					prevPhasesShare + thisPhaseShare + nextPhasesShare, message);
			}
			else
			{
	            _progressChangedHandler(this, current, final, message);
			}
        }

        protected virtual void OnReadingCompletedEvent(bool cancel)
        {
			Log.Notice(this, "MethodEnter: OnReadingCompletedEvent");

			// Only logs a warning when not in Reading; it changes no state.
			if (_JobState != PrintJobState.Reading)
				Log.Warn(this,"Not reading");
		}

        protected virtual void OnProgressChangedEvent(uint current, uint final)
        {
			Log.Notice(this, "MethodEnter: OnProgressChangedEvent");

			// Progress is dropped, with a warning, unless the job is in Reading.
			if (_JobState != PrintJobState.Reading)
			{
				Log.Warn(this,"Not reading linearization table");
				return;
			}

            OnNotifyReadPhaseProgress(current, final);
        }
        #endregion
    }
}
