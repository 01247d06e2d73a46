using System;
using System.Collections;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

namespace LORVINOR.CoDIA.HistoROM.BO.Data.Processors
{
    /// <summary>
    /// This class keeps each cursor's list index, its slot in a shared return array and the single
    /// active cursor in step with the event and value list. The list is ordered by X position and
    /// sequence number, and hidden entries are skipped.
    /// </summary>
    public class CursorEventValueListSynchronizer : IDisposable
    {
        #region Fields

        private BoHistoROMCursors[] cursors;
        private BoHistoROMEventValueListElement[] eventValueList;
        private bool valueEntriesVisible;
        private Hashtable cursorListIndex;
        private BoHistoROMEventValueListElement[] cursorReturnArray;
        private Hashtable cursorReturnArrayIndex;
        private int listIndexMin;
        private int listIndexMax;
        private BoHistoROMCursors activeCursor;
        private bool eventDataDirty;

        #endregion

        #region Properties

        public BoHistoROMCursors[] Cursors
        {
            set { cursors = value; }
        }

        public BoHistoROMEventValueListElement[] EventValueList
        {
            set { eventValueList = value; }
        }

        public bool ValueEntriesVisible
        {
            set { valueEntriesVisible = value; }
        }

        /// <summary>
        /// The active cursor.
        /// </summary>
        public BoHistoROMCursors ActiveCursor
        {
            get { return activeCursor; }
        }

        /// <summary>
        /// Is event data dirty, because of an event cursor has moved?
        /// </summary>
        public bool EventDataDirty
        {
            get { return eventDataDirty; }
        }

        #endregion

        #region Constructors

        public CursorEventValueListSynchronizer()
        {
            Log.Notice(this, "MethodEnter: CursorEventValueListSynchronizer");
            this.cursors = null;
            this.eventValueList = null;
            this.valueEntriesVisible = false;
            this.cursorListIndex = null;
            this.cursorReturnArray = null;
            this.cursorReturnArrayIndex = null;
            this.activeCursor = null;
            this.eventDataDirty = false;
        }

        ~CursorEventValueListSynchronizer()
        {
            Log.Notice(this, "MethodEnter: ~CursorEventValueListSynchronizer");
            Dispose(false);
        }

        #endregion

        #region Methods

        #region Dispose Methods

        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases only managed references. When called from the finalizer, nothing is done beyond
        /// logging.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");

            if (disposing)
            {
                this.cursors = null;
                this.eventValueList = null;
                DisposeFieldCursorListIndex();
                DisposeFieldCursorReturnArray();
                DisposeFieldCursorReturnArrayIndex();
                this.activeCursor = null;
            }
        }

        private void DisposeFieldCursorReturnArrayIndex()
        {
            if (this.cursorReturnArrayIndex != null)
            {
                this.cursorReturnArrayIndex.Clear();
                this.cursorReturnArrayIndex = null;
            }
        }

        private void DisposeFieldCursorReturnArray()
        {
            if (this.cursorReturnArray != null)
            {
                for (int i = 0; i < this.cursorReturnArray.Length; i++)
                {
                    this.cursorReturnArray[i] = null;
                }
                this.cursorReturnArray = null;
            }
        }

        private void DisposeFieldCursorListIndex()
        {
            if (this.cursorListIndex != null)
            {
                this.cursorListIndex.Clear();
                this.cursorListIndex = null;
            }
        }

        #endregion

        /// <summary>
        /// Find an element in list based on position interval.
        /// </summary>
        public BoHistoROMEventValueListElement[] FindListElement(float position, bool clickOnShape)
        {
            Log.Notice(this, "MethodEnter: FindListElement");
            DbC.RequireMemberNotNull(this, this.cursors,
                                     "Cursors must be set in CursorEventValueListSynchronizer");

            BoHistoROMEventValueListElement[] returnArray = null;
            // Searching needs at least two indexes. With a single entry or no entries, every
            // public operation returns null.
            if (this.listIndexMax > this.listIndexMin)
            {
                int index = BinarySearchList(position, clickOnShape);
                returnArray = SetDataAfterSearch(index);
            }

            return returnArray;
        }

        /// <summary>
        /// Find an element in list based on sequence id.
        /// </summary>
        public BoHistoROMEventValueListElement[] FindListElement(int sequenceId)
        {
            Log.Notice(this, "MethodEnter: FindListElement");
            DbC.RequireMemberNotNull(this, this.cursors,
                                     "Cursors must be set in CursorEventValueListSynchronizer");

            BoHistoROMEventValueListElement[] returnArray = null;
            if (this.listIndexMax > this.listIndexMin)
            {
                int index = BinarySearchList(sequenceId);
                returnArray = SetDataAfterSequenceSearch(index);
            }

            return returnArray;
        }

        /// <summary>
        /// Move to the next (to the right) element of the list.
        /// </summary>
        public BoHistoROMEventValueListElement[] Next(int possibleCursorID)
        {
            Log.Notice(this, "MethodEnter: Next");
            DbC.RequireMemberNotNull(this, this.cursors,
                                     "Cursors must be set in CursorEventValueListSynchronizer");

            BoHistoROMEventValueListElement[] returnArray = null;
            if (this.listIndexMax > this.listIndexMin)
            {
                // The current active cursor is saved and restored at the end, so a cursor picked
                // through possibleCursorID is moved only for this call and does not stay active.
                BoHistoROMCursors localActiveCursor = this.activeCursor;
                CheckCursorSelection(possibleCursorID);
                int listIndex = GetActiveCursorMetaData(out returnArray);
                // Next steps to a lower list index, taking the nearest visible entry at or below
                // the stored index minus one.
                int i = (int)this.cursorListIndex[activeCursor.Id];
                i--;
                int nextEntry = DeterminePreviousVisibleEntry(i);

                // The target is checked again because the visible-entry search can stop on a
                // hidden boundary entry. In that case nothing moves and null is returned.
                if (this.DetermineIfElementVisible(nextEntry))
                {
                    // Get Element.
                    returnArray[listIndex] = this.eventValueList[nextEntry];

                    // Event selection must be updated before cursorListIndex is overwritten,
                    // because it reads the old index to unselect that entry.
                    this.ConfigureEventSelection(nextEntry);

                    // Modify ActiveCursor.
                    this.activeCursor.Position = this.eventValueList[nextEntry].PositionAxisX;
                    this.activeCursor.SequenceId = nextEntry;
                    this.activeCursor.IsDirty = true;
                    this.activeCursor.Visible = true;

                    this.cursorListIndex[this.activeCursor.Id] = nextEntry;
                }
                else
                {
                    returnArray = null;
                }

                this.activeCursor = localActiveCursor;
            }

            return returnArray;
        }

        /// <summary>
        /// Move to the previous (to the left) element of the list.
        /// </summary>
        public BoHistoROMEventValueListElement[] Previous(int possibleCursorID)
        {
            Log.Notice(this, "MethodEnter: Previous");
            DbC.RequireMemberNotNull(this, this.cursors,
                                     "Cursors must be set in CursorEventValueListSynchronizer");

            BoHistoROMEventValueListElement[] returnArray = null;
            if (this.listIndexMax > this.listIndexMin)
            {
                BoHistoROMCursors localActiveCursor = this.activeCursor;
                CheckCursorSelection(possibleCursorID);
                int listIndex = GetActiveCursorMetaData(out returnArray);
                // Previous steps to a higher list index, taking the nearest visible entry at or
                // above the stored index plus one.
                int i = (int)this.cursorListIndex[activeCursor.Id];
                i++;
                int nextEntry = DetermineNextVisibleEntry(i);

                if (this.DetermineIfElementVisible(nextEntry))
                {
                    // Get Element.
                    returnArray[listIndex] = this.eventValueList[nextEntry];

                    // Event selection must be updated before cursorListIndex is overwritten,
                    // because it reads the old index to unselect that entry.
                    this.ConfigureEventSelection(nextEntry);

                    // Modify ActiveCursor.
                    this.activeCursor.Position = this.eventValueList[nextEntry].PositionAxisX;
                    this.activeCursor.SequenceId = nextEntry;
                    this.activeCursor.IsDirty = true;
                    this.activeCursor.Visible = true;

                    this.cursorListIndex[this.activeCursor.Id] = nextEntry;
                }
                else
                {
                    returnArray = null;
                }

                this.activeCursor = localActiveCursor;
            }

            return returnArray;
        }

        /// <summary>
        /// Activate or deactivate a cursor.
        /// BEACHTE: Sollen Events mit dem Cursor selektiert werden,
        /// muss dieses über den Controller klappen.
        /// </summary>
        public BoHistoROMEventValueListElement[] ActivateCursor(int cursorId, bool activate)
        {
            Log.Notice(this, "MethodEnter: ActivateCursor");
            DbC.RequireMemberNotNull(this, this.cursors,
                                     "Cursors must be set in CursorEventValueListSynchronizer");

            BoHistoROMEventValueListElement[] returnArray = null;
            if (this.listIndexMax > this.listIndexMin)
            {
                if (activate)
                {
                    // Activate one cursor, again?
                    if (this.activeCursor != null)
                    {
                        this.activeCursor.Active = false;
                        this.activeCursor.IsDirty = true;
                    }

                    // Get new active cursor.
                    this.activeCursor = GetCursor(cursorId);
                    if (this.activeCursor != null)
                    {
                        this.activeCursor.Active = activate;
                        this.activeCursor.IsDirty = true;

                        // Set Cursor on, if not.
                        if (!this.activeCursor.On)
                        {
                            this.activeCursor.Visible = true;
                            this.activeCursor.On = true;

                            // Search corresponding list element.
                            int index = this.DetermineNextVisibleEntry((int)this.cursorListIndex[this.activeCursor.Id]);

                            if (this.DetermineIfElementVisible(index))
                            {
                                // Set Element.
                                int arrayIndex = (int)this.cursorReturnArrayIndex[this.activeCursor.Id];
                                returnArray = this.cursorReturnArray;
                                returnArray[arrayIndex] = this.eventValueList[index];

                                this.activeCursor.Position = this.eventValueList[index].PositionAxisX;
                                this.activeCursor.SequenceId = index;
                                this.activeCursor.IsDirty = true;

                                this.cursorListIndex[this.activeCursor.Id] = index;
                            }
                        }
                    }
                }
                else
                {
                    // Deactivate, if activeCursor.
                    if (this.activeCursor != null)
                    {
                        // Deactivation applies only to the cursor that is currently active. Any
                        // other id is ignored, and activity then falls back to the action cursor.
                        if (this.activeCursor.Id == cursorId)
                        {
                            this.activeCursor.Active = activate;
                            this.activeCursor.IsDirty = true;

                            this.ActivateActionCursor(this.activeCursor);
                        }
                    }
                }
            }

            return returnArray;
        }

        /// <summary>
        /// Set the cursor visible or not.
        /// </summary>
        public BoHistoROMEventValueListElement[] VisibleCursor(int cursorId, bool visible)
        {
            Log.Notice(this, "MethodEnter: VisibleCursor");
            DbC.RequireMemberNotNull(this, this.cursors,
                                     "Cursors must be set in CursorEventValueListSynchronizer");

            BoHistoROMEventValueListElement[] returnArray = null;
            BoHistoROMCursors cursor = this.GetCursor(cursorId);

            // On setting to not visible, deactivate it and delete returnValue-entry.
            // BEACHTE: Die AktionsCursor sollen immer sichtbar sein.
            if (cursor != null && !cursor.ActionCursor && !visible)
            {
                int arrayIndex = (int)this.cursorReturnArrayIndex[cursor.Id];
                cursor.Visible = visible;
                cursor.On = visible;
                cursor.IsDirty = true;
                returnArray = this.cursorReturnArray;
                returnArray[arrayIndex] = null;

                // Deactivate, if active.
                if (cursor.Active)
                {
                    cursor.Active = false;
                    this.ActivateActionCursor(cursor);
                }
            }

            return returnArray;
        }

        /// <summary>
        /// Set fields cursor* to default after read a new table.
        /// Only use after setting field cursors. On return activeCursor is set.
        /// </summary>
        public void SetToDefault(Hashtable returnArrayIndex)
        {
            Log.Notice(this, "MethodEnter: SetToDefault");
            DbC.RequireMemberNotNull(this, this.cursors,
                                     "Cursors must be set in CursorEventValueListSynchronizer");

            // Dispose last garbage.
            DisposeFieldCursorListIndex();
            DisposeFieldCursorReturnArray();
            DisposeFieldCursorReturnArrayIndex();

            // The active cursor is taken from the cursors' own Active flags. If none is flagged,
            // the previous activeCursor reference is kept.
            SetFieldActiveCursor();

            this.cursorListIndex = new Hashtable(this.cursors.Length);
            foreach (BoHistoROMCursors cursor in this.cursors)
            {
                // Every cursor starts at list index 0. Duplicate cursor ids make Hashtable.Add
                // throw.
                this.cursorListIndex.Add(cursor.Id, 0);
            }

            this.cursorReturnArray = new BoHistoROMEventValueListElement[returnArrayIndex.Count];
            this.cursorReturnArrayIndex = returnArrayIndex;
        }

        /// <summary>
        /// Determine the indexes for the binary search, only on event data.
        /// </summary>
        public void DetermineInitialSearchIndexes()
        {
            Log.Notice(this, "MethodEnter: DetermineInitialSearchIndexes");
            if (this.eventValueList != null)
            {
                // The maximum is searched first while the old minimum is still in effect. The
                // minimum is then searched against the new maximum. An empty list gives Length - 1
                // = -1.
                this.listIndexMax = DeterminePreviousVisibleEntry(this.eventValueList.Length - 1);
                this.listIndexMin = this.DetermineNextVisibleEntry(0);
            }
            else
            {
                SetSearchIndexToZero();
            }
        }

        /// <summary>
        /// Set the minimum and maximum search index to zero.
        /// </summary>
        public void SetSearchIndexToZero()
        {
            this.listIndexMax = 0;
            this.listIndexMin = 0;
        }

        /// <summary>
        /// Reset all needed fields, so that the state is comparable with
        /// the state after initializing the class.
        /// The next step after read is mostly "Next()".
        /// Only use after setting field cursors. On return activeCursor is set.
        /// </summary>
        public ArrayList ResetAfterRead()
        {
            Log.Notice(this, "MethodEnter: ResetAfterRead");
            DbC.RequireMemberNotNull(this, this.cursors,
                                     "Cursors must be set in CursorEventValueListSynchronizer");

            ArrayList returnList = new ArrayList(2);

            // Set cursorListIndex to zero.
            ArrayList keys = new ArrayList(this.cursorListIndex.Keys);
            // The keys are copied first because a Hashtable must not be changed while its key
            // collection is being enumerated.
            for (int i = 0; i < keys.Count; i++)
            {
                this.cursorListIndex[keys[i]] = 0;
            }

            // Set cursorReturnArray to zero.
            for (int i = 0; i < this.cursorReturnArray.Length; i++)
            {
                this.cursorReturnArray[i] = null;
            }

            SetFieldActiveCursor();

            // -1 means no cursor override, so the step uses the active cursor found above. The
            // list holds the element from that step, which can be null, and then the shared return
            // array.
            returnList.Add(Next(-1));
            returnList.Add(this.cursorReturnArray);
            return returnList;
        }

        private void SetFieldActiveCursor()
        {
            for (int i = 0; i < this.cursors.Length; i++)
            {
                if (this.cursors[i].Active)
                {
                    this.activeCursor = this.cursors[i];
                    break;
                }
            }
        }

        /// <summary>
        /// Set the data after job to load a protocoll or new cursor values.
        /// Only use after setting field cursors. On return activeCursor is set.
        /// </summary>
        public void SetDataAfterLoad()
        {
            Log.Notice(this, "MethodEnter: SetDataAfterLoad");
            DbC.RequireMemberNotNull(this, this.cursors,
                                     "Cursors must be set in CursorEventValueListSynchronizer");

            int index, listIndex;
            for (int i = 0; i < this.cursors.Length; i++)
            {
                // Set cursor-list StarIndex
                listIndex = this.cursors[i].SequenceId;
                this.cursorListIndex[this.cursors[i].Id] = listIndex;

                // Set return-array, exept for actionCursors
                if (!this.cursors[i].ActionCursor && this.cursors[i].On)
                {
                    index = (int)this.cursorReturnArrayIndex[this.cursors[i].Id];
                    if (this.eventValueList != null)
                    {
                        this.cursorReturnArray[index] = this.eventValueList[listIndex];
                    }
                }

                // Set activeCursor.
                if (this.cursors[i].Active)
                {
                    this.activeCursor = this.cursors[i];
                }
            }
        }

        /// <summary>
        /// Check the cursor visibility.
        /// </summary>
        public void CheckCursorVisibility()
        {
            Log.Notice(this, "MethodEnter: CheckCursorVisibility");
            DbC.RequireMemberNotNull(this, this.cursors,
                                     "Cursors must be set in CursorEventValueListSynchronizer");

            int index;
            for (int i = 0; i < this.cursors.Length; i++)
            {
                if (this.cursors[i].On)
                {
                    // SequenceId is used as a list index and must lie inside eventValueList.
                    // Without a list, every cursor that is on becomes invisible.
                    index = this.cursors[i].SequenceId;
                    // Compute the visible flag.
                    if (this.eventValueList != null)
                    {
                        // Event data.
                        if (this.eventValueList[index].HistoRomEvent != null)
                        {
                            cursors[i].Visible = eventValueList[index].HistoRomEvent.Visible;
                        }
                        else
                        {
                            // Value data.
                            cursors[i].Visible = this.valueEntriesVisible;
                        }
                    }
                    else
                    {
                        cursors[i].Visible = false;
                    }

                    cursors[i].IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Search in list with binary algorithm an element based to position.
        /// </summary>
        private int BinarySearchList(float position, bool clickOnShape)
        {
            Log.Notice(this, "MethodEnter: BinarySearchList");
            // Search an entry with <= and >= than position --> recognise this as the result.
            int listIndex = 0;
            int intervalMax = this.listIndexMax;
            int intervalMin = this.listIndexMin;

            bool search = true;
            while (search)
            {
                // Determine new index.
                listIndex = ((intervalMax - intervalMin) / 2) + intervalMin;

                // The search compares the nearest visible entry at or below the midpoint with the
                // nearest visible entry above it, so hidden entries are never chosen as bounds.
                int leftValue = DeterminePreviousVisibleEntry(listIndex);
                int rightValue = DetermineNextVisibleEntry(listIndex + 1);

                float leftDistance = position - this.eventValueList[leftValue].PositionAxisX;
                float rightDistance = position - this.eventValueList[rightValue].PositionAxisX;
                // A hit means the position lies between the two neighbouring visible entries' X
                // positions.
                if ((leftDistance <= 0) && (rightDistance >= 0))
                {
                    // End condition found.
                    if (Math.Abs(leftDistance) > rightDistance)
                    {
                        listIndex = rightValue;
                    }
                    else
                    {
                        listIndex = leftValue;
                    }
                    // Several entries can share one X position, so the neighbour is refined to one
                    // that suits the kind of click.
                    listIndex = DetermineCorrectEntry(clickOnShape, listIndex);
                    break;
                }
                else
                {
                    // One of both is tested and one of both must be true.
                    // Change max or min.
                    if (leftDistance < 0)
                    {
                        intervalMin = listIndex;
                    }
                    else if (leftDistance > 0)
                    {
                        intervalMax = listIndex;
                    }
                }

                // These variables shouldn't be the same, because '+1'.
                if ((intervalMax - 1) == intervalMin)
                {
                    if (leftDistance < 0)
                    {
                        listIndex = intervalMax;
                    }
                    else
                    {
                        listIndex = intervalMin;
                    }
                    search = false;
                }
            }

            return listIndex;
        }

        /// <summary>
        /// Search in list with binary algorithm an element based to sequence id.
        /// </summary>
        private int BinarySearchList(int sequenceId)
        {
            Log.Notice(this, "MethodEnter: BinarySearchList SequenceID");
            // Search an entry with <= and >= than position --> recognise this as the result.
            int listIndex = 0;
            int intervalMax = this.listIndexMax;
            int intervalMin = this.listIndexMin;

            float distance;
            bool search = true;
            while (search)
            {
                // Determine new index.
                listIndex = ((intervalMax - intervalMin) / 2) + intervalMin;

                // SequenceID is held as text and parsed on every step. A value that is not a
                // number makes int.Parse throw. The search assumes the list is ordered by this
                // parsed number.
                distance = sequenceId - int.Parse(this.eventValueList[listIndex].SequenceID);

                // The distance is an integer difference held in a float, so the test for zero is
                // exact for ordinary sequence ranges.
                if (distance == 0)
                {
                    // End condition found.
                    break;
                }
                else
                {
                    // One of both is tested and one of both must be true.
                    // Change max or min.
                    if (distance > 0)
                    {
                        intervalMin = listIndex;
                    }
                    else if (distance < 0)
                    {
                        intervalMax = listIndex;
                    }
                }

                // These variables shouldn't be the same, because '+1der Suche'.
                if ((intervalMax - 1) == intervalMin)
                {
                    if (distance > 0)
                    {
                        listIndex = intervalMax;
                    }
                    else
                    {
                        listIndex = intervalMin;
                    }
                    search = false;
                }
            }

            return listIndex;
        }

        /// <summary>
        /// Determine the correct entry, if position is on two entries.
        /// </summary>
        private int DetermineCorrectEntry(bool clickOnShape, int proposedIndex)
        {
            int returnIndex;

            bool search = false;
            float position = this.eventValueList[proposedIndex].PositionAxisX;

            // First the entries to the right that share the proposed entry's X position are
            // scanned. The scan stops at the first differing position or the first entry that is
            // valid for this kind of click. It does not reach listIndexMax itself.
            for (returnIndex = proposedIndex + 1; returnIndex < this.listIndexMax; returnIndex++)
            {
                if (this.eventValueList[returnIndex].PositionAxisX != position)
                {
                    break;
                }

                search = CheckElementValidity(clickOnShape, returnIndex);

                if (search)
                {
                    break;
                }
            }

            // If nothing to the right qualified, entries with the same X position are scanned to
            // the left, down to but excluding listIndexMin. If none qualifies, the proposed index
            // is kept.
            if (!search)
            {
                if (proposedIndex > this.listIndexMin)
                {
                    for (returnIndex = proposedIndex - 1; returnIndex > this.listIndexMin; returnIndex--)
                    {
                        if (this.eventValueList[returnIndex].PositionAxisX != position)
                        {
                            returnIndex = proposedIndex;
                            break;
                        }

                        search = CheckElementValidity(clickOnShape, returnIndex);

                        if (search)
                        {
                            break;
                        }
                    }

                    if (!search)
                    {
                        returnIndex = proposedIndex;
                    }
                }
                else
                {
                    returnIndex = proposedIndex;
                }
            }

            return returnIndex;
        }

        /// <summary>
        /// When clickOnShape is true, only visible event entries qualify. Otherwise any visible
        /// entry qualifies, including value entries while value entries are shown.
        /// </summary>
        private bool CheckElementValidity(bool clickOnShape, int index)
        {
            bool returnValue = false;

            if (DetermineIfElementVisible(index))
            {
                bool eventData = this.eventValueList[index].HistoRomEvent != null;
                if (clickOnShape)
                {
                    // Event data --> click on event shape only accepted.
                    if (eventData)
                    {
                        returnValue = true;
                    }
                }
                else
                {
                    returnValue = true;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Get the list-index for BoHistoROMEventValueListElement returnArray[listIndex].
        /// </summary>
        private int GetActiveCursorMetaData(out BoHistoROMEventValueListElement[] returnArray)
        {
            Log.Notice(this, "MethodEnter: GetActiveCursorMetaData");
            DbC.Require(this, this.activeCursor != null,
                        "One cursor should be active.");

            int returnIndex;
            // An action cursor gets its own one-element array. Other cursors write into the shared
            // cursorReturnArray at the slot mapped to their id, so callers see all non-action
            // cursors together.
            if (this.activeCursor.ActionCursor)
            {
                returnArray = new BoHistoROMEventValueListElement[1];
                returnIndex = 0;
            }
            else
            {
                DbC.RequireMemberNotNull(this, this.cursorReturnArrayIndex,
                                         "cursorReturnArrayIndex should already be set.");

                returnArray = this.cursorReturnArray;
                returnIndex = (int)this.cursorReturnArrayIndex[activeCursor.Id];
            }
            return returnIndex;
        }

        /// <summary>
        /// Get a cursor by id.
        /// </summary>
        private BoHistoROMCursors GetCursor(int cursorId)
        {
            BoHistoROMCursors cursor = null;

            for (int i = 0; i < this.cursors.Length; i++)
            {
                if (this.cursors[i].Id == cursorId)
                {
                    cursor = this.cursors[i];
                    break;
                }
            }

            return cursor;
        }

        /// <summary>
        /// This returns the first visible index at or after startIndex, up to listIndexMax. If none
        /// is visible, the loop ends at listIndexMax + 1. A start at or beyond the maximum is
        /// clamped to listIndexMax.
        /// </summary>
        private int DetermineNextVisibleEntry(int startIndex)
        {
            int index;
            if (this.listIndexMax > startIndex)
            {
                for (index = startIndex; index <= this.listIndexMax; index++)
                {
                    if (DetermineIfElementVisible(index))
                    {
                        break;
                    }
                }
            }
            else
            {
                index = this.listIndexMax;
            }
            return index;
        }

        /// <summary>
        /// An entry counts as visible when its event shape is visible. An entry without an event
        /// counts as visible only while value entries are shown. The index must lie inside
        /// eventValueList.
        /// </summary>
        private bool DetermineIfElementVisible(int index)
        {
            bool returnValue = false;
            if (this.eventValueList[index].HistoRomEvent != null)
            {
                // Eventdata.
                if (this.eventValueList[index].HistoRomEvent.Visible)
                {
                    // Event-Shape visible, return value true.
                    returnValue = true;
                }
            }
            else if (valueEntriesVisible)
            {
                // Value-Data visible, return value true.
                returnValue = true;
            }
            return returnValue;
        }

        /// <summary>
        /// This mirrors DetermineNextVisibleEntry downwards. With no visible entry, the loop ends
        /// at listIndexMin - 1, which can be -1. A start at or below the minimum is clamped to
        /// listIndexMin.
        /// </summary>
        private int DeterminePreviousVisibleEntry(int startIndex)
        {
            int index;
            if (this.listIndexMin < startIndex)
            {
                for (index = startIndex; index >= this.listIndexMin; index--)
                {
                    if (DetermineIfElementVisible(index))
                    {
                        break;
                    }
                }
            }
            else
            {
                index = this.listIndexMin;
            }
            return index;
        }

        /// <summary>
        /// Concentrate all actions done on a valid list index and on
        /// the choisen cursor.
        /// </summary>
        private BoHistoROMEventValueListElement[] SetDataAfterSearch(int listIndex)
        {
            Log.Notice(this, "MethodEnter: SetDataAfterSearch");
            DbC.RequireMemberNotNull(this, this.cursors,
                                     "Cursors must be set in CursorEventValueListSynchronizer");
            DbC.RequireMemberNotNull(this, this.eventValueList,
                                     "EventValueList must be set in CursorEventValueListSynchronizer");

            int index;
            BoHistoROMEventValueListElement[] returnArray;
            // Get Element.
            index = GetActiveCursorMetaData(out returnArray);
            this.ConfigureEventSelection(listIndex);

            returnArray[index] = this.eventValueList[listIndex];

            // Modify activeCursor.
            this.activeCursor.Position = this.eventValueList[listIndex].PositionAxisX;
            // IsEvent is set here and in the sequence search, but not when stepping with Next or
            // Previous.
            this.activeCursor.IsEvent = this.eventValueList[listIndex].HistoRomEvent != null;
            this.activeCursor.SequenceId = listIndex;
            this.activeCursor.IsDirty = true;
            this.activeCursor.Visible = true;

            this.cursorListIndex[this.activeCursor.Id] = listIndex;

            return returnArray;
        }

        /// <summary>
        /// The set data-step after a search for a specific sequence id.
        /// IF the activeCursor is an ActionCursor, (normal call on search),
        /// the activeCursor will be set and returned in returnArray.
        /// BUT if the actionCursor is an EventCursor, the activCursor is
        /// set but the data is returned in it's own object in returnArray.
        /// </summary>
        private BoHistoROMEventValueListElement[] SetDataAfterSequenceSearch(int index)
        {
            Log.Notice(this, "MethodEnter: SetDataAfterSequenceSearch");
            DbC.RequireMemberNotNull(this, this.cursors,
                                     "Cursors must be set in CursorEventValueListSynchronizer");
            DbC.RequireMemberNotNull(this, this.eventValueList,
                                     "EventValueList must be set in CursorEventValueListSynchronizer");

            BoHistoROMEventValueListElement[] returnArray;
            BoHistoROMCursors cursor;

            // For an action cursor, a sequence search moves the action cursor like a click does.
            // Otherwise the action cursor is moved without becoming active, and the element is
            // returned in a new one-element array instead of the shared cursorReturnArray.
            if (this.activeCursor.ActionCursor)
            {
                returnArray = SetDataAfterSearch(index);
            }
            else
            {
                // This assumes an action cursor exists among cursors. GetActionCursor returns null
                // if there is none.
                cursor = GetActionCursor();
                returnArray = new BoHistoROMEventValueListElement[1];
                returnArray[0] = eventValueList[index];
                cursor.Position = eventValueList[index].PositionAxisX;
                cursor.IsEvent = this.eventValueList[index].HistoRomEvent != null;
                cursor.SequenceId = index;
                cursor.IsDirty = true;

                this.cursorListIndex[cursor.Id] = index;
            }

            return returnArray;
        }

        private void ConfigureEventSelection(int listIndex)
        {
            // Set event data new, if action cursor and search
            // steps one entry.
            if (this.activeCursor.ActionCursor)
            {
                // Only the action cursor drives event selection. The entry under its old index is
                // unselected and the new one is selected. eventDataDirty ends up true only if one
                // of the two entries is an event.
                int oldListIndex = (int)this.cursorListIndex[activeCursor.Id];
                eventDataDirty = false;
                SetEventSelection(oldListIndex, false);
                SetEventSelection(listIndex, true);
            }
        }

        /// <summary>
        /// Value entries have no event, so selecting them changes nothing and leaves the dirty flag
        /// untouched.
        /// </summary>
        private void SetEventSelection(int listIndex, bool selection)
        {
            if (this.eventValueList[listIndex].HistoRomEvent != null)
            {
                // Select or unselect.
                this.eventValueList[listIndex].HistoRomEvent.Selected = selection;
                eventDataDirty = true;
            }
        }

        private void ActivateActionCursor(BoHistoROMCursors usedCursor)
        {
            Log.Notice(this, "MethodEnter: ActivateActionCursor");
            // The action cursor takes over only when a normal cursor gives up activity. It is not
            // activated if no action cursor exists.
            if (!usedCursor.ActionCursor)
            {
                BoHistoROMCursors cursor = GetActionCursor();
                if (cursor != null)
                {
                    this.activeCursor = cursor;
                    this.activeCursor.Active = true;
                    this.activeCursor.IsDirty = true;
                }
            }
        }

        private BoHistoROMCursors GetActionCursor()
        {
            BoHistoROMCursors cursor = null;

            for (int i = 0; i < this.cursors.Length; i++)
            {
                if (this.cursors[i].ActionCursor)
                {
                    cursor = this.cursors[i];
                    break;
                }
            }

            return cursor;
        }

        private void CheckCursorSelection(int possibleCursorID)
        {
            // -1 keeps the current active cursor. An unknown id also leaves it unchanged. If ids
            // repeat, the last match is used.
            if (possibleCursorID != -1)
            {
                for (int i = 0; i < this.cursors.Length; i++)
                {
                    if (this.cursors[i].Id == possibleCursorID)
                    {
                        this.activeCursor = this.cursors[i];
                    }
                }
            }
        }

        #endregion
    }
}
