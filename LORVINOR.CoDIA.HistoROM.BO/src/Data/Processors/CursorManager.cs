/*
 * Keeps the three cursors of a HistoROM data container in step with the container's event value
 * list, its curve visibility and its view range. The container must be assigned through the
 * write-only property before any public operation except Dispose, because each of those operations
 * requires it through a DbC check. SetCursorData takes a request and its values and passes them to
 * the synchronizer. Any list elements the synchronizer finds go to the labels setter, and then the
 * view is recentred on the active cursor. The load and reset methods rebuild or reset the cursors
 * and re-run the visibility checks, and every public operation ends by flagging
 * HistoROMCursorsDirty.
 */
namespace LORVINOR.CoDIA.HistoROM.BO.Data.Processors
{
    using System;
    using System.Collections;
    using global::CoDIA.Infrastructure.DesignByContract;
    using global::CoDIA.Infrastructure.Localization;
    using global::CoDIA.Infrastructure.Logging;
    using LORVINOR.CoDIA.HistoROM.BO.Data.Types;
    using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
    using LORVINOR.CoDIA.HistoROM.Common.Enumerations;

    /// <summary>
    /// Manages the cursors of the HistoROM data container.
    /// </summary>
    public class CursorManager : IDisposable
    {
        /// <summary>
        /// Receives the cursor array and the event value list from this class and does the
        /// searching and moving behind each request; it is created once in the constructor.
        /// </summary>
        private CursorEventValueListSynchronizer cursorSynchronizer;
        /// <summary>
        /// Turns found list elements into cursor labels in the container; it is owned here and
        /// disposed with the manager.
        /// </summary>
        private CursorLabelsSetter cursorLabelsSetter;
        /// <summary>
        /// Stays null until the property below is set, so calling the operations earlier fails
        /// their DbC checks.
        /// </summary>
        private HistoROMBODataContainer currentDataContainer;

        /// <summary>
        /// Initializes a new instance of the CursorManager class.
        /// </summary>
        public CursorManager()
        {
            Log.Notice(this, "MethodEnter: CursorManager");

            this.cursorSynchronizer = new CursorEventValueListSynchronizer();
            this.cursorLabelsSetter = new CursorLabelsSetter();
            this.currentDataContainer = null;
        }

        /// <summary>
        /// sets the HistoROM container
        /// </summary>
        public HistoROMBODataContainer HistoROMBoContainer
        {
            set
            {
                // No null check here; assigning null makes later operations fail their DbC checks
                // rather than this setter.
                this.currentDataContainer = value;
            }
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CursorManager()
        {
            Log.Notice(this, "MethodEnter: ~CursorManager");
            // Only logs from the finalizer, because the managed fields are released only when
            // disposing is true.
            this.Dispose(false);
        }

        #region IDisposable

        /// <summary>
        /// Releases the resources of the cursor manager.
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");
            this.Dispose(true);
            // Stops the finalizer from running again after an explicit Dispose.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the resources of the cursor manager.
        /// </summary>
        /// <param name="disposing">true if called from Dispose</param>
        protected virtual void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");
            if (disposing)
            {
                if (this.cursorSynchronizer != null)
                {
                    this.cursorSynchronizer = null;
                }

                if (this.cursorLabelsSetter != null)
                {
                    // The labels setter is disposed, but the synchronizer reference is only
                    // dropped.
                    this.cursorLabelsSetter.Dispose();
                    this.cursorLabelsSetter = null;
                }

                this.currentDataContainer = null;
            }
        }

        #endregion

        /// <summary>
        /// Creates the default cursors in the data container.
        /// </summary>
        public void MakeDefaultCursors()
        {
            Log.Notice(this, "MethodEnter: MakeDefaultCursors");
            DbC.RequireMemberNotNull(this, currentDataContainer, "DataContainer not set in CursorManager!");

            // The three ids are fixed here; SetDataAfterLoad treats any container whose cursor
            // array is not exactly three long as needing these defaults.
            int activeCursorId = 1;
            int fixedCursorId = 2;
            int freeCursorId = 3;

            BoHistoROMCursors[] cursors = this.currentDataContainer.HistoROMCursors;
            // Maps a cursor id to its search index slot; only the two non-active cursors are
            // entered, hence capacity 2.
            Hashtable cursorsAndSearchIndexes = new Hashtable(2);

            // The existing cursor objects are disposed and their slots in the container's array
            // cleared before a new array replaces it.
            if (cursors != null)
            {
                // Clean cursor objects
                for (int i = 0; i < cursors.Length; ++i)
                {
                    cursors[i].Dispose();
                    cursors[i] = null;
                }
            }

            // Slot 0 is the only cursor created active and on; all three start hidden at position
            // 0 and are marked dirty.
            cursors = new BoHistoROMCursors[3];
            cursors[0] = new BoHistoROMCursors(activeCursorId, "N", 0.0f, /* active = */ true, /* visible = */ false, /* on = */ true, true, false);
            cursors[0].IsDirty = true;

            cursors[1] = new BoHistoROMCursors(fixedCursorId, "1", 0.0f, /* active = */ false, /* visible = */ false, /* on = */ false, false, false);
            cursors[1].IsDirty = true;

            // The fixed cursor gets search index 0 and the free cursor 1; the active cursor has no
            // entry.
            cursorsAndSearchIndexes.Add(fixedCursorId, 0);

            cursors[2] = new BoHistoROMCursors(freeCursorId, "2", 0.0f, /* active = */ false, /* visible = */ false, /* on = */ false, false, false);
            cursors[2].IsDirty = true;
            cursorsAndSearchIndexes.Add(freeCursorId, 1);

            // The synchronizer receives the new cursors before SetToDefault is given the
            // id-to-index table.
            this.cursorSynchronizer.Cursors = cursors;
            this.cursorSynchronizer.SetToDefault(cursorsAndSearchIndexes);

            this.currentDataContainer.HistoROMCursors = cursors;
            this.currentDataContainer.HistoROMCursorsDirty = true;
        }

        /// <summary>
        /// Executes a cursor request.
        /// </summary>
        /// <param name="requests">the request and its parameters</param>
        /// <param name="values">the values of the request</param>
        /// <returns>an error message, or null on success</returns>
        public LocalizedString SetCursorData(ArrayList requests, ArrayList values)
        {
            Log.Notice(this, "MethodEnter: SetCursorData");
            DbC.RequireParameterNotNull(this, requests);
            DbC.RequireParameterNotNull(this, values);
            DbC.RequireMemberNotNull(this, currentDataContainer, "DataContainer not set in CursorManager!");
            DbC.RequireMemberNotNull(this, cursorSynchronizer, "CursorSynchronizer not instantiated in CursorManager!");
            // requests[0] must be a boxed CursorRequests; which entries of values are read depends
            // on that request.
            DbC.Require(this, requests.Count > 0, "The CursorManager doesn't tolerate zero requests.");

            LocalizedString retVal = null;

            CursorRequests request = (CursorRequests)requests[0];
            bool errorInParameters = false;

            switch (request)
            {
                case CursorRequests.Next:
                    {
                        // If values does not hold exactly one element, -1 is passed on. For
                        // example, values {2} calls Next(2), and an empty list calls Next(-1).
                        int requestedCursorId = -1;
                        if (values.Count == 1)
                        {
                            requestedCursorId = (int)values[0];
                        }
                        this.SetLabels(this.cursorSynchronizer.Next(requestedCursorId));
                    }

                    break;

                case CursorRequests.Previous:
                    {
                        int requestedCursorId = -1;
                        if (values.Count == 1)
                        {
                            requestedCursorId = (int)values[0];
                        }
                        this.SetLabels(this.cursorSynchronizer.Previous(requestedCursorId));
                    }

                    break;

                case CursorRequests.Visible:
                    // Both lists must hold two entries: requests[1] is the cursor id and values[1]
                    // the flag, while values[0] is not read. For example, requests {Visible, 3}
                    // with values {x, true} calls VisibleCursor(3, true).
                    if ((values.Count != 2) || (requests.Count != 2))
                    {
                        errorInParameters = true;
                    }
                    else
                    {
                        this.SetLabels(this.cursorSynchronizer.VisibleCursor((int)requests[1], (bool)values[1]));
                    }

                    break;

                case CursorRequests.Activate:
                    if ((values.Count != 2) || (requests.Count != 2))
                    {
                        errorInParameters = true;
                    }
                    else
                    {
                        this.SetLabels(this.cursorSynchronizer.ActivateCursor((int)requests[1], (bool)values[1]));
                    }

                    break;

                case CursorRequests.Jump:
                    // values[0] and values[1] are unboxed, so they must be a boxed float and a
                    // boxed bool, or the cast throws; requests[1] is not read.
                    if (values.Count != 2)
                    {
                        errorInParameters = true;
                    }
                    else
                    {
                        this.SetLabels(this.cursorSynchronizer.FindListElement((float)values[0], (bool)values[1]));
                    }

                    break;
                case CursorRequests.JumpToEntry:
                    if (values.Count != 1)
                    {
                        errorInParameters = true;
                    }
                    else
                    {
                        // Convert.ToInt32 accepts any convertible numeric type here, unlike the
                        // unboxing casts in the other branches.
                        this.SetLabels(this.cursorSynchronizer.FindListElement(Convert.ToInt32(values[0])));
                    }

                    break;

                // MarkerLabelSync is rejected the same way as an unknown request.
                case CursorRequests.MarkerLabelSync:
                    errorInParameters = true;
                    break;
                default:
                    errorInParameters = true;
                    break;
            }

            // On a parameter error the localized message is returned and the view is not
            // recentred; the dirty flags below are set in both cases.
            if (errorInParameters)
            {
                retVal = HistoROMBoResources.ErrorMessages.CursorLabelsCreatorErrors.ErrorDuringInterpretationOfCursorRequests;
            }
            else
            {
                this.AnalyseViewRanges();
            }

            // Event data is dirty only when the synchronizer reports it, while the cursors are
            // always flagged.
            this.currentDataContainer.HistoRomEventDataDirty = this.cursorSynchronizer.EventDataDirty;
            this.currentDataContainer.HistoROMCursorsDirty = true;

            return retVal;
        }

        /// <summary>
        /// reset action after new event list was lodaded
        /// </summary>
        public void NewEventValueList()
        {
            Log.Notice(this, "MethodEnter: NewEventValueList");
            DbC.RequireMemberNotNull(this, currentDataContainer, "DataContainer not set in CursorManager!");
            DbC.RequireMemberNotNull(this, cursorSynchronizer, "CursorSynchronizer not instantiated in CursorManager!");

            // The new list must reach the synchronizer before the visibility check and
            // ResetAfterRead use it.
            this.cursorSynchronizer.EventValueList = this.currentDataContainer.HistoRomEventValueList;

            this.CheckVisibility();
            // ResetAfterRead returns an ArrayList whose entries must each be an element array;
            // each entry is labelled in turn.
            ArrayList lastMovements = this.cursorSynchronizer.ResetAfterRead();
            foreach (BoHistoROMEventValueListElement[] events in lastMovements)
            {
                this.SetLabels(events);
            }

            this.currentDataContainer.HistoROMCursorsDirty = true;
        }

        /// <summary>
        /// Updates the cursor visibility from the visibility of the curves.
        /// </summary>
        public void CheckVisibility()
        {
            Log.Notice(this, "MethodEnter: CheckVisibility");
            DbC.RequireMemberNotNull(this, currentDataContainer, "DataContainer not set in CursorManager!");
            DbC.RequireMemberNotNull(this, cursorSynchronizer, "CursorSynchronizer not instantiated in CursorManager!");

            int curveDataCount = 0;
            // The loop stops at the first visible curve, so the count is only ever 0 or 1; what
            // matters is whether any curve is visible.
            foreach (BoHistoROMCurveData curveData in this.currentDataContainer.HistoROMCurveData)
            {
                if (curveData.Visible)
                {
                    curveDataCount++;
                    break;
                }
            }

            // The visibility flag is set before the search indexes are determined and the cursor
            // visibility is checked.
            this.cursorSynchronizer.ValueEntriesVisible = curveDataCount > 0;
            this.cursorSynchronizer.DetermineInitialSearchIndexes();
            this.cursorSynchronizer.CheckCursorVisibility();

            this.currentDataContainer.HistoROMCursorsDirty = true;
        }

        /// <summary>
        /// Synchronizes the cursors with the data container after loading.
        /// </summary>
        public void SetDataAfterLoad()
        {
            Log.Notice(this, "MethodEnter: CheckVisibility");
            DbC.RequireMemberNotNull(this, currentDataContainer, "DataContainer not set in CursorManager!");
            DbC.RequireMemberNotNull(this, cursorSynchronizer, "CursorSynchronizer not instantiated in CursorManager!");

            // A missing cursor array or one not of length 3 is replaced by the defaults, which
            // also hands the new cursors to the synchronizer.
            if (this.currentDataContainer.HistoROMCursors == null || this.currentDataContainer.HistoROMCursors.Length != 3)
            {
                this.MakeDefaultCursors();
            }

            // The synchronizer gets the container's current cursors and list before the visibility
            // check and its own after-load step.
            this.cursorSynchronizer.Cursors = this.currentDataContainer.HistoROMCursors;
            this.cursorSynchronizer.EventValueList = this.currentDataContainer.HistoRomEventValueList;
            this.CheckVisibility();
            this.cursorSynchronizer.SetDataAfterLoad();

            this.currentDataContainer.HistoROMCursorsDirty = true;
        }

        /// <summary>
        /// Resets all cursors to their default values at reading a new event list
        /// </summary>
        public void ResetCursorsAndLabelsBeforeRead()
        {
            Log.Notice(this, "MethodEnter: ResetCursorsAndLabelsBeforeRead");
            DbC.RequireMemberNotNull(this, currentDataContainer, "DataContainer not set in CursorManager!");
            DbC.RequireMemberNotNull(this, currentDataContainer.HistoROMCursors, "HistoROMCursors not yet initialized!");
            DbC.RequireMemberNotNull(this, cursorSynchronizer, "CursorSynchronizer not instantiated in CursorManager!");

            // Cursors whose ActionCursor is true come out active and on, the others inactive and
            // off; all are hidden at position 0 with sequence 0.
            foreach (BoHistoROMCursors cursor in this.currentDataContainer.HistoROMCursors)
            {
                cursor.Active = cursor.ActionCursor;
                cursor.On = cursor.ActionCursor;
                cursor.Visible = false;
                cursor.Position = 0f;
                cursor.SequenceId = 0;
                cursor.IsDirty = true;
            }

            // Search indexes are cleared as well, so the next search starts from the beginning of
            // the list.
            this.cursorSynchronizer.SetSearchIndexToZero();
            this.currentDataContainer.HistoROMCursorsDirty = true;
        }

        /// <summary>
        /// Creates the cursor labels for the found list elements.
        /// </summary>
        /// <param name="findings">the found list elements</param>
        private void SetLabels(BoHistoROMEventValueListElement[] findings)
        {
            // A null result means nothing was found, so no label is made and no flag is set.
            if (findings != null)
            {
                this.currentDataContainer.HistoROMCursorsDirty = true;
                // The container is passed by ref, so MakeCursorLabels may replace the reference
                // this manager holds.
                this.cursorLabelsSetter.MakeCursorLabels(ref this.currentDataContainer, findings);
            }
        }

        /// <summary>
        /// Centers the view range on the active cursor when it comes close to a border.
        /// </summary>
        private void AnalyseViewRanges()
        {
            Log.Notice(this, "MethodEnter: ResetCursorsAndLabelsBeforeRead");
            DbC.RequireMemberNotNull(this, currentDataContainer, "DataContainer not set in CursorManager!");
            // The view must exist because its range is read and may be rewritten below.
            DbC.RequireMemberNotNull(this, currentDataContainer.HistoROMView, "HistoROMView not yet initialized!");
            DbC.RequireMemberNotNull(this, cursorSynchronizer, "CursorSynchronizer not instantiated in CursorManager!");

            BoHistoROMView view = this.currentDataContainer.HistoROMView;

            float wishBandwidth;
            float quarterBandWidth;
            float lowerBorder;
            float upperBorder;
            float cursorPosition;

            wishBandwidth = Math.Abs(view.ViewRangeMaxX - view.ViewRangeMinX);
            // The margin is 0.9% of the range width, whatever the variable name says. For a range
            // of 100 to 300, the width is 200 and the margin 1.8, which puts the borders at 101.8
            // and 298.2.
            quarterBandWidth = wishBandwidth * 0.009f;
            lowerBorder = view.ViewRangeMinX + quarterBandWidth;
            upperBorder = view.ViewRangeMaxX - quarterBandWidth;
            cursorPosition = this.cursorSynchronizer.ActiveCursor.Position;

            // A cursor on a border, inside the margin or outside the range triggers recentring.
            // Continuing the example, a cursor at 299 moves the range to 199 through 399.
            if (cursorPosition <= lowerBorder || cursorPosition >= upperBorder)
            {
                float halfBandWidth = wishBandwidth / 2;
                // The width is kept, with half of it placed on each side of the cursor position,
                // and the view is flagged dirty.
                view.ViewRangeMaxX = cursorPosition + halfBandWidth;
                view.ViewRangeMinX = cursorPosition - halfBandWidth;
                this.currentDataContainer.HistoRomViewDirty = true;
            }

            return;
        }
    }
}
