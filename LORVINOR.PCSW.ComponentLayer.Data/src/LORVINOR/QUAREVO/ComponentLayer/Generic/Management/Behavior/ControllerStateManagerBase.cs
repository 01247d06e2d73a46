/*
 * Keeps a bit-flag state for a controller and maps the combined state to a status icon and
 * tooltip. The constructor builds a one-time lookup from icon ids to image and tooltip pairs, and
 * FetchResourceImage decides which ids are kept. GetState, GetAnyState and SetState test and
 * change the flags. GetStatusIcon reads them in a fixed priority order and clears some flags as it
 * goes, so repeated calls can return different icons. Dispose releases the stored images and drops
 * the lookup, so no icon can be fetched afterwards.
 */
#region Using directives

using System.Collections;
using System.Drawing;

using LORVINOR.PCSW.Interface.Data.Enumerations;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Controller;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Behavior;

#endregion

namespace LORVINOR.PCSW.ComponentLayer.Generic.Management.Behavior {

    /// <summary>
    /// Derived classes supply Validation and can override FetchResourceImage, GetStatusIcon,
    /// CalculateUserState and AdaptStates to change which icons are kept and how the state changes.
    /// </summary>
    public abstract class ControllerStateManagerBase : IControllerStateManager, System.IDisposable {


        #region Private Variables

        /// <summary>
        /// Set after the first CreateResourceTable pass, so later calls leave the table unchanged.
        /// </summary>
        private bool resourceTableCreated;
        /// <summary>
        /// Set from outside through HasChanged and reset by CalculateUserState; SetState never
        /// touches it.
        /// </summary>
        private bool hasChanged;
        /// <summary>
        /// Maps a StateIconIdentifier to a DictionaryEntry whose Key is the Image and whose Value
        /// is the tooltip string.
        /// </summary>
        private IDictionary stateResourceTable;
        /// <summary>
        /// Combination of GenericState flags; GenericState.None means no flag is set.
        /// </summary>
        private GenericState currentState;

        #endregion Private Variables

        #region Constructors and Destructors

        /// <summary>
        /// The table is created before CreateResourceTable runs, because AddResource writes into
        /// it. Overrides of FetchResourceImage run from here, before the derived constructor body
        /// has run. A null resourceTable leaves the table empty and HasResourceCreated false.
        /// </summary>
        protected ControllerStateManagerBase(IDictionary resourceTable) {
            this.currentState = GenericState.None;
            this.hasChanged = false;
            this.resourceTableCreated = false;
            this.stateResourceTable = new Hashtable();
            if (resourceTable != null) {
                this.CreateResourceTable( resourceTable );
            }
        }

        ~ControllerStateManagerBase() {
            this.Dispose( false );
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Images are disposed only when disposing is true; a call from the finalizer leaves
        /// managed objects alone.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                if (this.stateResourceTable != null) {
                    // Each value is the DictionaryEntry built by AddResource, so its Key holds the
                    // image.
                    foreach (DictionaryEntry entry in this.stateResourceTable.Values) {
                        Image image = entry.Key as Image;
                        if (image != null) {
                            image.Dispose();
                        }
                    }
                    this.stateResourceTable.Clear();
                    this.stateResourceTable = null;
                }
            }
        }

        #endregion

        #region Abstract Methods

        public abstract void Validation(IValidator validator);

        #endregion

        #region Protected Virtual Methods

        /// <summary>
        /// Only the seven ids listed here are stored; any other id returns false and is dropped
        /// unless an override accepts it. resImage and toolTip may be null when the source entry
        /// held other types.
        /// </summary>
        protected virtual bool FetchResourceImage(StateIconIdentifier resId, Image resImage, string toolTip) {
            bool result = false;
            switch (resId) {
                case StateIconIdentifier.FlatnameIssue:
                case StateIconIdentifier.FolioHasIssue:
                case StateIconIdentifier.HasIssue:
                case StateIconIdentifier.HasVisaOrRegistrationOrCommission:
                case StateIconIdentifier.CdDnrPending:
                case StateIconIdentifier.NoShow:
                case StateIconIdentifier.CancelReservation:
                    result = this.AddResource(resId, resImage, toolTip);
                    break;
                default:
                    break;
            }
            return result;
        }

        #endregion

        #region Privates


        /// <summary>
        /// The first entry for an id wins: a duplicate id is not added and returns false, and the
        /// stored image and tooltip stay unchanged.
        /// </summary>
        protected bool AddResource(StateIconIdentifier id, Image image, string toolTip) {
            bool added = !this.stateResourceTable.Contains(id);
            if (added) {
                this.stateResourceTable.Add(id, new DictionaryEntry(image, toolTip));
            }
            return added;
        }

        #endregion Privates

        #region IControllerStateManager Members
        #region IDisposable Members

        public void Dispose() {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        #endregion


        /// <summary>
        /// Entries whose key is not a StateIconIdentifier, or whose value is not a DictionaryEntry,
        /// are skipped, as are entries with id None. The method must not be given null, because the
        /// foreach would throw. The created flag is set even when no entry was stored.
        /// </summary>
        public void CreateResourceTable(IDictionary resourceTable) {
            if (!this.resourceTableCreated) {
                foreach (DictionaryEntry entry in resourceTable) {
                    if (entry.Key is StateIconIdentifier && entry.Value is DictionaryEntry) {
                        DictionaryEntry tempEntry = (DictionaryEntry)entry.Value;
                        StateIconIdentifier id = (StateIconIdentifier)entry.Key;
                        Image image = tempEntry.Key as Image;
                        string toolTip = tempEntry.Value as string;

                        if (id != StateIconIdentifier.None) {
                            this.FetchResourceImage(id, image, toolTip);
                        }

                    }

                }
                this.resourceTableCreated = true;
            }
        }

        public bool HasResourceCreated {
            get { return this.resourceTableCreated; }
        }

        public bool HasChanged {
            get {
                return this.hasChanged;
            }
            set {
                this.hasChanged = value;
            }
        }


        
        /// <summary>
        /// True only when every bit of state is set. For example, with current IsLocked|Hidden,
        /// GetState(IsLocked) is true. GetState(IsLocked|IsReadOnly) is false. A query for None is
        /// true only when no flag is set at all.
        /// </summary>
        public bool GetState(GenericState state) {
            if (state == GenericState.None) {
                return this.currentState == GenericState.None;
            }
            return (this.currentState & state) == state;

        }

        /// <summary>
        /// True when at least one bit of states is set, unlike GetState, which needs all of them;
        /// None again means no flag is set.
        /// </summary>
        public bool GetAnyState(GenericState states) {
            if (states == GenericState.None) {
                return this.currentState == GenericState.None;
            }
            return (this.currentState & states) != GenericState.None;
        }

        /// <summary>
        /// Setting None resets every flag, while clearing None does nothing. Otherwise bits are
        /// ORed in or masked out. For example, current A|B and SetState(B, false) leaves A.
        /// </summary>
        public void SetState(GenericState state, bool setState) {
            if (setState) {
                if (state == GenericState.None) {
                    this.currentState = GenericState.None;
                } else {
                    this.currentState |= state;
                }
            } else {
                if (state != GenericState.None) {
                    this.currentState &= ~state;
                }
            }
        }

        /// <summary>
        /// The tooltip is reset first, but the image is left as passed in when no branch matches.
        /// Branches are tried in priority order from IsNull down to Disabled, and only the first
        /// match is used.
        /// </summary>
        public virtual void GetStatusIcon(ref Image image, ref string toolTip) {
            toolTip = string.Empty;
            if (this.GetState(GenericState.IsNull)) {
                DictionaryEntry entry = (DictionaryEntry)this.stateResourceTable[StateIconIdentifier.NoShow];
                image = entry.Key as Image;
                toolTip = entry.Value as string;
            } else if (this.GetState(GenericState.None)) {
                DictionaryEntry entry = (DictionaryEntry)this.stateResourceTable[StateIconIdentifier.FlatnameIssue];
                image = entry.Key as Image;
                toolTip = entry.Value as string;
            } else if (this.GetState(GenericState.IsTransparent)) {
                // Clearing IsTransparent together with the related flags means the next call no
                // longer takes this branch and falls to lower-priority checks.
                this.SetState(GenericState.Hidden | GenericState.IsTransparent | GenericState.IsInactive | GenericState.IsLocked | GenericState.IsReadOnly | GenericState.IsDisabled, false);
                DictionaryEntry entry = (DictionaryEntry)this.stateResourceTable[StateIconIdentifier.CdDnrPending];
                image = entry.Key as Image;
                toolTip = entry.Value as string;
            } else if (this.GetState(GenericState.IsReadOnly)) {
                DictionaryEntry entry = (DictionaryEntry)this.stateResourceTable[StateIconIdentifier.Locked];
                image = entry.Key as Image;
                toolTip = entry.Value as string;
            } else if (this.GetState(GenericState.Hidden)) {
                DictionaryEntry entry = (DictionaryEntry)this.stateResourceTable[StateIconIdentifier.Hidden];
                image = entry.Key as Image;
                toolTip = entry.Value as string;
            } else if (this.GetState(GenericState.IsLocked)) {
                DictionaryEntry entry = (DictionaryEntry)this.stateResourceTable[StateIconIdentifier.Locked];
                image = entry.Key as Image;
                toolTip = entry.Value as string;
            } else if (this.GetState(GenericState.IsInactive)) {
                DictionaryEntry entry = (DictionaryEntry)this.stateResourceTable[StateIconIdentifier.Inactive];
                image = entry.Key as Image;
                toolTip = entry.Value as string;
            } else if (this.GetState(GenericState.Disabled)) {
                // Disabled is consumed here, so a later call takes this branch only if Disabled is
                // set again.
                this.SetState(GenericState.Disabled, false);
                if (!this.GetState(GenericState.IsNull) || this.currentState == GenericState.IsNull) {
                    // The FlatnameIssue sub-case clears all the visibility flags and all the issue
                    // flags, so it wins over every other issue for this call.
                    if (this.GetState(GenericState.FlatnameIssue)) {
                        this.SetState(GenericState.Hidden | GenericState.IsTransparent | GenericState.IsInactive | GenericState.IsLocked | GenericState.IsReadOnly, false);
                        this.SetState(GenericState.HasIssue | GenericState.FolioHasIssue | GenericState.CdDnrPending | GenericState.FlatnameIssue | GenericState.IsNull | GenericState.HasVisaOrRegistrationOrCommission | GenericState.CancelReservation, false);
                        DictionaryEntry entry = (DictionaryEntry)this.stateResourceTable[StateIconIdentifier.FlatnameIssue];
                        image = entry.Key as Image;
                        toolTip = entry.Value as string;
                    } else if (this.GetState(GenericState.HasVisaOrRegistrationOrCommission)) {
                        // Each remaining issue flag is cleared once its icon is returned. Several
                        // issues set at once are therefore reported one per call, in this order,
                        // as long as Disabled is set again before each call.
                        this.SetState(GenericState.HasVisaOrRegistrationOrCommission, false);
                        DictionaryEntry entry = (DictionaryEntry)this.stateResourceTable[StateIconIdentifier.HasVisaOrRegistrationOrCommission];
                        image = entry.Key as Image;
                        toolTip = entry.Value as string;
                    } else if (this.GetState(GenericState.CdDnrPending)) {
                        this.SetState(GenericState.CdDnrPending, false);
                        DictionaryEntry entry = (DictionaryEntry)this.stateResourceTable[StateIconIdentifier.CdDnrPending];
                        image = entry.Key as Image;
                        toolTip = entry.Value as string;
                    } else if (this.GetState(GenericState.FolioHasIssue)) {
                        this.SetState(GenericState.FolioHasIssue, false);
                        DictionaryEntry entry = (DictionaryEntry)this.stateResourceTable[StateIconIdentifier.FolioHasIssue];
                        image = entry.Key as Image;
                        toolTip = entry.Value as string;
                    } else if (this.GetState(GenericState.HasIssue)) {
                        this.SetState(GenericState.HasIssue, false);
                        DictionaryEntry entry = (DictionaryEntry)this.stateResourceTable[StateIconIdentifier.HasIssue];
                        image = entry.Key as Image;
                        toolTip = entry.Value as string;
                    } else if (this.GetState(GenericState.CancelReservation)) {
                        this.SetState(GenericState.CancelReservation, false);
                        DictionaryEntry entry = (DictionaryEntry)this.stateResourceTable[StateIconIdentifier.CancelReservation];
                        image = entry.Key as Image;
                        toolTip = entry.Value as string;
                    }
                } else {
                    DictionaryEntry entry = (DictionaryEntry)this.stateResourceTable[StateIconIdentifier.NoShow];
                    image = entry.Key as Image;
                    toolTip = entry.Value as string;
                }
            }
        }

        /// <summary>
        /// Code 784 clears HasChanged and, unless IsNull is set, resets every flag to None before
        /// calling controller.PopulateState. In that case controller must not be null. Code 768
        /// only clears HasChanged, and any other code changes nothing.
        /// </summary>
        public virtual void CalculateUserState(int nCode, IController controller, params object[] args) {
            switch (nCode) {
                case 784:
                    this.HasChanged = false;
                    if (!this.GetState(GenericState.IsNull)) {
                        this.SetState(GenericState.None, true);
                        controller.PopulateState();
                    }
                    break;
                case 768:
                    this.HasChanged = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// When the received state has Disabled but not IsNull, the local IsNull flag is cleared.
        /// Otherwise the current state is left unchanged.
        /// </summary>
        public virtual void AdaptStates(GenericState receivedState) {
            if ((receivedState & GenericState.Disabled) == GenericState.Disabled) {
                if ((receivedState & GenericState.IsNull) != GenericState.IsNull) {
                    this.SetState(GenericState.IsNull, false);
                }
            }
        }
        #endregion
    }
}
