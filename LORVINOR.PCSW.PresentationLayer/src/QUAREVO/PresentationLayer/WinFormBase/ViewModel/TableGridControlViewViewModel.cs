/*
 * Connects a view's control to this view model. It first collects the base bindings, then gives
 * each control/object property pair in a static list an ObjectBindingManager, keyed by the control
 * property name, in the same table the base call filled. Each manager is bound to this instance,
 * then set to cache values and its monitored values are reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using LORVINOR.PCSW.Interface.Binding;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.Binding;


namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel {
    public class TableGridControlViewViewModel : ViewModelBase, ITableGridControlViewViewModel {
        /// <summary>
        /// Flat list of pairs: an even index holds the control property and the next odd index the
        /// view model property, so the length is read in pairs.
        /// </summary>
        private static readonly string[] LINKPROPERTIES = new string[] {};

        /// <summary>
        /// Missing ids default to empty strings.
        /// </summary>
        public TableGridControlViewViewModel() : this(string.Empty, string.Empty) {}
        public TableGridControlViewViewModel(string refId) : this(refId, string.Empty) {}
        public TableGridControlViewViewModel(string refId, string areaId) : base(refId, areaId) {}

        public override IDictionary BindProperties(System.ComponentModel.IContainer container, IDictionary table, IView view) {
            table = base.BindProperties(container, table, view);
            if (view.IsUIComponent()) {
                IViewModel model = view.GetModel();
                Control control = view.ComponentElement as Control;
                // For a list like {"Text","Caption"}, Length/2 is 1 and i = 0 reads indices 0 and
                // 1. An odd trailing entry is never read.
                for (int i = 0; i < LINKPROPERTIES.Length/2; i++) {
                    IBinding binding = new Binding.Binding(GetType(), control);
                    binding.ControlProperty = LINKPROPERTIES[2*i];
                    binding.ObjectProperty = LINKPROPERTIES[2*i + 1];
                    binding.ObjectType = model.GetType();
                    ObjectBindingManager bindMgr;
                    // There is one manager per control property name, so a later view binding the
                    // same name reuses it. The as cast gives null if the table holds another kind
                    // of object under that key.
                    if (!table.Contains(LINKPROPERTIES[2*i])) {
                        bindMgr = new ObjectBindingManager(container);
                        table.Add(LINKPROPERTIES[2*i], bindMgr);
                    }
                    else {
                        bindMgr = table[LINKPROPERTIES[2*i]] as ObjectBindingManager;
                    }
                    bindMgr.SetBinding(binding.Control, binding);
                    bindMgr.ObjectType = model.GetType();
                    bindMgr.BoundObject = this;
                    bindMgr.Bind(false);
                    bindMgr.CacheValues = true;
                    bindMgr.ResetMonitoredValues();
                }
            }
            else {
                // Only UI-component views are handled; any other view ends the call with
                // NotImplementedException, and no table is returned.
                throw new NotImplementedException();
            }
            return table;
        }
    }
}
