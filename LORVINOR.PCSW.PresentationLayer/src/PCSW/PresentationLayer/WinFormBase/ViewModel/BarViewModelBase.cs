/*
 * Holds the state that a bar control shows and forwards the bar's user commands. Each Access
 * setter stores its value and calls Publish with the even index of its pair in LINKPROPERTIES.
 * Publish raises a read update carrying the control property name. BindProperties adds these pairs
 * only for a view that is a UI component. Click, check and selection changes are allowed only when
 * CanExecute allows them, while bar initialisation and hint, caption, repository-item and icon
 * updates are always allowed; every Execute method hands its command to SendCommand unchanged.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel
{
    /// <summary>
    /// View model of a menu, tool or status bar. The Access properties are commands for the bar
    /// control: assigning one publishes it to the control property of the same name without
    /// "Access". The enabler and visibility sets remember the last state per item id, so
    /// AdaptEnablerState and AdaptVisiblerState can publish them all again (for example after the
    /// bar was rebuilt).
    /// </summary>
    public class BarViewModelBase : ViewModelBase, IBarViewModelBase
    {
        /// <summary>
        /// A flat list of pairs with the control property first and the view model property second,
        /// so pair n sits at indices 2n and 2n+1; for example, Publish(10) raises "EnableItem".
        /// Adding or removing a pair shifts every later index, so the numbers passed to Publish
        /// must change with it.
        /// </summary>
        private static readonly string[] LINKPROPERTIES =
                                            {
                                                "InitBar",                  "AccessInitBar",
                                                "UpdateBarHints",           "AccessUpdateBarHints",
                                                "UpdateBarCaptions",        "AccessUpdateBarCaptions",
                                                "UpdateBarRepositoryItems", "AccessUpdateBarRepositoryItems",
                                                "CheckItem",                "AccessCheckItem",
                                                "EnableItem",               "AccessEnableItem",
                                                "VisibleItem",              "AccessVisibleItem",
                                                "EnableItems",              "AccessEnableItems",
                                                "VisibleItems",             "AccessVisibleItems",
                                                "SelectedIndex",            "AccessSelectedIndex"
                                            };

        /// <summary>
        /// Last enabled state per item id.
        /// </summary>
        protected Hashtable enablerSet = new Hashtable();

        /// <summary>
        /// Last visibility per item id.
        /// </summary>
        protected Hashtable visiblerSet = new Hashtable();

        private IBarRepository initBar;
        private Hashtable hints = new Hashtable();
        private Hashtable captions = new Hashtable();
        private Hashtable repositoryItems = new Hashtable();
        /// <summary>
        /// The single-item commands carry the item id as Key and its state or value as Value; until
        /// assigned, both are null.
        /// </summary>
        private DictionaryEntry checkItem;
        private DictionaryEntry enableItem;
        private DictionaryEntry visibleItem;
        private DictionaryEntry selectedIndex;
        /// <summary>
        /// Both common states start as true.
        /// </summary>
        private bool enableItems = true;
        private bool visibleItems = true;

        public BarViewModelBase()
            : this(string.Empty, string.Empty)
        {
        }

        public BarViewModelBase(string refId)
            : this(refId, string.Empty)
        {
        }

        public BarViewModelBase(string refId, string areaId)
            : base(refId, areaId)
        {
        }

        /// <summary>
        /// The base bindings are made first and the returned table is extended; for a view that is
        /// not a UI component, the table is returned as the base left it.
        /// </summary>
        public override IDictionary BindProperties(IContainer container, IDictionary table, IView view)
        {
            table = base.BindProperties(container, table, view);
            if (view != null && view.IsUIComponent())
            {
                BindPairs(container, table, view.ComponentElement as Control, LINKPROPERTIES);
            }
            return table;
        }

        /// <summary>
        /// The event names the control property, not the Access property, so index must be even.
        /// </summary>
        private void Publish(int index)
        {
            FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[index]));
        }

        #region Items

        public bool AccessEnableItems
        {
            get { return enableItems; }
            set
            {
                enableItems = value;
                // Every remembered item takes the common state.
                foreach (object key in new ArrayList(enablerSet.Keys))
                {
                    // The keys are copied first because writing through the Hashtable indexer
                    // while enumerating Keys makes the enumerator throw. Only stored states change
                    // here; for example, with enablerSet {A: false}, assigning true leaves A true
                    // but publishes only EnableItems, and AdaptEnablerState is what republishes A.
                    enablerSet[key] = value;
                }
                Publish(14);
            }
        }

        /// <summary>
        /// Publishes the remembered enabled state of every item again.
        /// </summary>
        public void AdaptEnablerState()
        {
            // The entries are copied because each AccessEnableItem assignment writes back into
            // enablerSet. An empty set publishes nothing, and items come out in Hashtable order,
            // which is not fixed.
            foreach (DictionaryEntry entry in new ArrayList(enablerSet))
            {
                // Writing the same value back leaves the set as it was but publishes EnableItem
                // once per remembered item.
                AccessEnableItem = entry;
            }
        }

        public DictionaryEntry AccessEnableItem
        {
            get { return enableItem; }
            set
            {
                enableItem = value;
                // An entry with a null key, such as a default DictionaryEntry, is still published
                // but not remembered. A repeated key overwrites its earlier state: ("Save", false)
                // then ("Save", true) leaves Save true.
                if (value.Key != null)
                {
                    enablerSet[value.Key] = value.Value;
                }
                Publish(10);
            }
        }

        public bool AccessVisibleItems
        {
            get { return visibleItems; }
            set
            {
                // Unlike AccessEnableItems, this does not rewrite the remembered per-item
                // visibilities, so AdaptVisiblerState replays them as they were.
                visibleItems = value;
                Publish(16);
            }
        }

        /// <summary>
        /// Publishes the remembered visibility of every item again.
        /// </summary>
        public void AdaptVisiblerState()
        {
            // The entries are copied for the same reason as in AdaptEnablerState; each one
            // publishes VisibleItem once.
            foreach (DictionaryEntry entry in new ArrayList(visiblerSet))
            {
                AccessVisibleItem = entry;
            }
        }

        public DictionaryEntry AccessVisibleItem
        {
            get { return visibleItem; }
            set
            {
                visibleItem = value;
                if (value.Key != null)
                {
                    visiblerSet[value.Key] = value.Value;
                }
                Publish(12);
            }
        }

        public DictionaryEntry AccessCheckItem
        {
            get { return checkItem; }
            set
            {
                // Check and selection states are not remembered per item, so only the last value
                // is kept and there is no replay for them.
                checkItem = value;
                Publish(8);
            }
        }

        public DictionaryEntry AccessSelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                selectedIndex = value;
                Publish(18);
            }
        }

        #endregion

        #region Commands of the bar

        public virtual bool CanClick()
        {
            // Click, check and selection change all follow the shared CanExecute result of the
            // base view model.
            return CanExecute();
        }

        public virtual void ExecuteClick(ICommand parameter)
        {
            SendCommand(parameter);
        }

        public virtual bool CanCheck()
        {
            return CanExecute();
        }

        public virtual void ExecuteCheck(ICommand parameter)
        {
            SendCommand(parameter);
        }

        public virtual bool CanSelectedChanged()
        {
            return CanExecute();
        }

        public virtual void ExecuteSelectedChanged(ICommand parameter)
        {
            SendCommand(parameter);
        }

        /// <summary>
        /// The bar may be initialised whatever its enabled state.
        /// </summary>
        public virtual bool CanInitBar()
        {
            return true;
        }

        public virtual void ExecuteInitBar(ICommand parameter)
        {
            SendCommand(parameter);
        }

        public IBarRepository AccessInitBar
        {
            get { return initBar; }
            set
            {
                initBar = value;
                Publish(0);
            }
        }

        public virtual bool CanUpdateHints()
        {
            // Like CanInitBar, the hint, caption, repository-item and icon updates do not consult
            // CanExecute.
            return true;
        }

        public virtual void ExecuteUpdateHints(ICommand parameter)
        {
            SendCommand(parameter);
        }

        public Hashtable AccessUpdateBarHints
        {
            get { return hints; }
            set
            {
                // The previous table is replaced, not merged.
                hints = value;
                Publish(2);
            }
        }

        public virtual bool CanUpdateCaptions()
        {
            return true;
        }

        public virtual void ExecuteUpdateCaptions(ICommand parameter)
        {
            SendCommand(parameter);
        }

        public Hashtable AccessUpdateBarCaptions
        {
            get { return captions; }
            set
            {
                captions = value;
                Publish(4);
            }
        }

        public virtual bool CanUpdateUpdateRepositoryItems()
        {
            return true;
        }

        public virtual void ExecuteUpdateRepositoryItems(ICommand parameter)
        {
            SendCommand(parameter);
        }

        public Hashtable AccessUpdateBarRepositoryItems
        {
            get { return repositoryItems; }
            set
            {
                repositoryItems = value;
                Publish(6);
            }
        }

        public virtual bool CanAdaptBarIcons()
        {
            return true;
        }

        public virtual void ExecuteAdaptBarIcons(ICommand parameter)
        {
            SendCommand(parameter);
        }

        #endregion
    }
}
