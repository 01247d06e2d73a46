/*
 * Holds the state of a radio group control (the selected index, plus one item repository each for
 * adding and for updating) and pushes each change to the bound control property of the same name
 * without the Access prefix. BindProperties first lets the base bind Tag, Text, Enabled and
 * Visible, then adds this class's pairs to the same table. It must run before any change can reach
 * a control. Selection-change commands pass the base enable and lock check and are then forwarded
 * to the event sink.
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
    /// View model of a radio group: the selected index and the items, given as repositories
    /// (added with AccessAddRadioGroupItem, changed with AccessUpdateRadioGroupItem).
    /// </summary>
    public class RadioGroupViewModel : ViewModelBase, IRadioGroupViewModel
    {
        /// <summary>
        /// Pairs of control property and model property. The even entries are the names sent with
        /// FirePerformReadUpdate, so indexes 0, 2 and 4 used below depend on this order.
        /// </summary>
        private static readonly string[] LINKPROPERTIES =
                                            {
                                                "SelectedIndex",        "AccessSelectedIndex",
                                                "UpdateRadioGroupItem", "AccessUpdateRadioGroupItem",
                                                "AddRadioGroupItem",    "AccessAddRadioGroupItem"
                                            };

        private int selectedIndex = -1;
        private IRadioGroupRepository updateItem;
        private IRadioGroupRepository addItem;

        public RadioGroupViewModel()
            : this(string.Empty, string.Empty)
        {
        }

        public RadioGroupViewModel(string refId, string areaId)
            : base(refId, areaId)
        {
        }

        public override IDictionary BindProperties(IContainer container, IDictionary table, IView view)
        {
            table = base.BindProperties(container, table, view);
            if (view != null && view.IsUIComponent())
            {
                // BindPairs skips any name the control type lacks, so a control without an
                // AddRadioGroupItem property simply gets no binding for it.
                BindPairs(container, table, view.ComponentElement as Control, LINKPROPERTIES);
            }
            return table;
        }

        public int AccessSelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                selectedIndex = value;
                FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[0]));
            }
        }

        public IRadioGroupRepository AccessUpdateRadioGroupItem
        {
            get { return updateItem; }
            set
            {
                updateItem = value;
                // A null item is stored but not published, so clearing the field never pushes null
                // to the control.
                if (value != null)
                {
                    FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[2]));
                }
            }
        }

        public IRadioGroupRepository AccessAddRadioGroupItem
        {
            get { return addItem; }
            set
            {
                addItem = value;
                if (value != null)
                {
                    FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[4]));
                }
            }
        }

        /// <summary>
        /// Returns true only while the model is enabled and not locked by a function manager
        /// signal.
        /// </summary>
        public virtual bool CanSelectChange()
        {
            return CanExecute();
        }

        public virtual void ExecuteSelectChange(ICommand parameter)
        {
            SendCommand(parameter);
        }
    }
}
