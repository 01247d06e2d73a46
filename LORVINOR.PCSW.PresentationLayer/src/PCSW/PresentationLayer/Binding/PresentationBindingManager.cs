using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

using LORVINOR.PCSW.Interface;
using LORVINOR.PCSW.Interface.Binding;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel;

namespace LORVINOR.PCSW.PresentationLayer.Binding
{
    /// <summary>
    /// Keeps the view models of a form by reference id and by area id, and the bindings of each
    /// attached view. Views attached with the same reference id share one view model. Commands of
    /// the view models go to the root (the event sink given on construction).
    /// </summary>
    public class PresentationBindingManager : IPresentationBindingManager, IDisposable
    {
        private readonly IEventSink root;
        private readonly Container container = new Container();
        private readonly Hashtable models = new Hashtable();
        private readonly Hashtable areas = new Hashtable();
        private readonly Hashtable viewTables = new Hashtable();
        private readonly Hashtable viewCounts = new Hashtable();

        public PresentationBindingManager(IEventSink root)
        {
            this.root = root;
        }

        #region IPresentationBindingManager

        /// <summary>
        /// Registers the view's model under refId (and areaId) and, with binding true, binds the
        /// view's control to it. An existing model of the same refId is given to the view
        /// instead of its own.
        /// </summary>
        public void AttachViewModel(IView view, string refId, string areaId, bool binding)
        {
            if (view == null)
            {
                return;
            }
            refId = refId ?? string.Empty;
            areaId = areaId ?? string.Empty;
            IViewModel model = models[refId] as IViewModel;
            LORVINOR.PCSW.PresentationLayer.WinFormBase.View.ViewBase viewBase = view as LORVINOR.PCSW.PresentationLayer.WinFormBase.View.ViewBase;
            if (model != null && viewBase != null)
            {
                viewBase.SetModel(model);
            }
            else
            {
                model = view.GetModel();
            }
            if (model == null)
            {
                return;
            }
            models[refId] = model;
            viewCounts[refId] = (viewCounts.Contains(refId) ? (int)viewCounts[refId] : 0) + 1;
            if (areaId.Length > 0)
            {
                Hashtable area = areas[areaId] as Hashtable;
                if (area == null)
                {
                    area = new Hashtable();
                    areas[areaId] = area;
                }
                area[refId] = model;
            }
            ViewModelBase modelBase = model as ViewModelBase;
            if (modelBase != null && !object.ReferenceEquals(modelBase, root))
            {
                modelBase.EventSink = root;
            }
            if (binding && modelBase != null)
            {
                viewTables[view] = modelBase.BindProperties(container, new Hashtable(), view);
            }
        }

        /// <summary>
        /// Removes the bindings of the view; the model is dropped when no view uses it any more.
        /// </summary>
        public void DetachViewModel(IView view, string refId, string areaId)
        {
            if (view == null)
            {
                return;
            }
            refId = refId ?? string.Empty;
            areaId = areaId ?? string.Empty;
            IDictionary table = viewTables[view] as IDictionary;
            if (table != null)
            {
                Control control = view.ComponentElement as Control;
                foreach (object manager in table.Values)
                {
                    ObjectBindingManager bindingManager = manager as ObjectBindingManager;
                    if (bindingManager != null)
                    {
                        bindingManager.RemoveBinding(control);
                        container.Remove(bindingManager);
                        bindingManager.Dispose();
                    }
                }
                viewTables.Remove(view);
            }
            int count = viewCounts.Contains(refId) ? (int)viewCounts[refId] - 1 : 0;
            if (count > 0)
            {
                viewCounts[refId] = count;
                return;
            }
            viewCounts.Remove(refId);
            models.Remove(refId);
            Hashtable area = areas[areaId] as Hashtable;
            if (area != null)
            {
                area.Remove(refId);
                if (area.Count == 0)
                {
                    areas.Remove(areaId);
                }
            }
        }

        public ICollection GetModels()
        {
            return new ArrayList(models.Values);
        }

        public IViewModel GetModelFromRefId(string refId)
        {
            return refId == null ? null : models[refId] as IViewModel;
        }

        /// <summary>
        /// The models of an area, keyed by reference id; null for an unknown area.
        /// </summary>
        public IDictionary GetModelsFromAreaId(string areaId)
        {
            Hashtable area = areaId == null ? null : areas[areaId] as Hashtable;
            return area == null ? null : (IDictionary)area.Clone();
        }

        /// <summary>
        /// Copies the value of a control property back into the bound model property, for every
        /// view bound to the model.
        /// </summary>
        public void CommitChanges(IViewModel model, string propertyName)
        {
            if (model == null || propertyName == null)
            {
                return;
            }
            foreach (DictionaryEntry entry in viewTables)
            {
                IView view = entry.Key as IView;
                IDictionary table = entry.Value as IDictionary;
                if (view == null || table == null || view.GetModel() != model)
                {
                    continue;
                }
                ObjectBindingManager manager = table[propertyName] as ObjectBindingManager;
                Control control = view.ComponentElement as Control;
                IBinding binding = manager == null ? null : manager.GetBinding(control);
                if (binding == null)
                {
                    continue;
                }
                PropertyInfo source = control.GetType().GetProperty(binding.ControlProperty);
                PropertyInfo target = model.GetType().GetProperty(binding.ObjectProperty);
                if (source != null && target != null && source.CanRead && target.CanWrite)
                {
                    target.SetValue(model, source.GetValue(control, null), null);
                }
            }
        }

        /// <summary>
        /// Makes the controls bound to a property of the model read it again.
        /// </summary>
        public void PerformChangeValue(IViewModel model, string propertyName)
        {
            ViewModelBase modelBase = model as ViewModelBase;
            if (modelBase != null)
            {
                modelBase.UpdateControls(propertyName);
            }
        }

        public bool HasAreaId(string areaId)
        {
            return areaId != null && areas.Contains(areaId);
        }

        public bool HasReferenceId(string refId)
        {
            return refId != null && models.Contains(refId);
        }

        #endregion

        public void Dispose()
        {
            viewTables.Clear();
            container.Dispose();
            models.Clear();
            areas.Clear();
            viewCounts.Clear();
        }
    }
}
