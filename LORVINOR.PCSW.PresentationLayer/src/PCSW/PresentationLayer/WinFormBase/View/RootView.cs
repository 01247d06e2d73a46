using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using LORVINOR.PCSW.Interface;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.ComponentLayer.Data;
using LORVINOR.PCSW.ComponentLayer.Data.Arguments;
using LORVINOR.PCSW.ComponentLayer.Presentation;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.View
{
    /// <summary>
    /// The view of a form. Its model is the root view model, which keeps the models of all views
    /// attached to it (AttachToModel) and links them with the GUI proxy. The form itself is bound
    /// to the root model when the root view is made.
    /// </summary>
    public class RootView : ViewBase, IRootView
    {
        private readonly ArrayList views = new ArrayList();

        public RootView(Type formType, IComponent component)
            : base(formType, "RootViewModel", string.Empty, false)
        {
            SetModel(OnCreateRootViewModel());
            if (AttachComponent(component))
            {
                AttachToModel(this, true);
            }
        }

        /// <summary>
        /// Makes the root view model; override to make a specific one.
        /// </summary>
        protected virtual IViewModel OnCreateRootViewModel()
        {
            return new RootViewModel();
        }

        private IPresentationBindingManager BindingManager
        {
            get { return GetModel() as IPresentationBindingManager; }
        }

        #region IRootView

        /// <summary>
        /// Asks the root model to activate the form (sends the Root.Activate command).
        /// </summary>
        public void Activate()
        {
            IRootViewModel model = GetModel() as IRootViewModel;
            if (model != null)
            {
                InvokePCSWCommand(new PCSWEventArgsCommand(Commands.Root.Activate, new PCSWValueString(model.ReferenceId), model.Activate, model.CanActivate));
            }
        }

        /// <summary>
        /// Asks the root model to deactivate the form (sends the Root.Deactivate command).
        /// </summary>
        public void Deactivate()
        {
            IRootViewModel model = GetModel() as IRootViewModel;
            if (model != null)
            {
                InvokePCSWCommand(new PCSWEventArgsCommand(Commands.Root.Deactivate, new PCSWValueString(model.ReferenceId), model.Deactivate, model.CanDeactivate));
            }
        }

        public IView FindViewByComponent(IComponent component)
        {
            foreach (IView view in views)
            {
                if (view.ComponentElement == component)
                {
                    return view;
                }
            }
            return null;
        }

        public IView FindViewByModelReference(string referenceId)
        {
            foreach (IView view in views)
            {
                IViewModel model = view.GetModel();
                if (model != null && model.ReferenceId == referenceId)
                {
                    return view;
                }
            }
            return null;
        }

        /// <summary>
        /// Registers a view and its model with the root model; args[0] (default true) tells
        /// whether the view's control is bound to the model.
        /// </summary>
        public void AttachToModel(IView view, params bool[] args)
        {
            IPresentationBindingManager manager = BindingManager;
            if (view == null || manager == null || views.Contains(view))
            {
                return;
            }
            bool binding = (args == null || args.Length == 0) ? true : args[0];
            views.Add(view);
            manager.AttachViewModel(view, ReferenceOf(view), AreaOf(view), binding);
        }

        public void DetachFromModel(IView view)
        {
            IPresentationBindingManager manager = BindingManager;
            if (view == null || !views.Contains(view))
            {
                return;
            }
            views.Remove(view);
            if (manager != null)
            {
                manager.DetachViewModel(view, ReferenceOf(view), AreaOf(view));
            }
        }

        /// <summary>
        /// Detaches every view whose control is rootControl or lies inside it (the root view
        /// itself excepted).
        /// </summary>
        public void DetachAllViews(IComponent rootControl)
        {
            Control root = rootControl as Control;
            foreach (IView view in new ArrayList(views))
            {
                if (view == this)
                {
                    continue;
                }
                Control control = view.ComponentElement as Control;
                if (rootControl == null || view.ComponentElement == rootControl || (root != null && control != null && root.Contains(control)))
                {
                    DetachFromModel(view);
                }
            }
        }

        #endregion

        private static string ReferenceOf(IView view)
        {
            ViewBase viewBase = view as ViewBase;
            if (viewBase != null && viewBase.ReferenceId.Length > 0)
            {
                return viewBase.ReferenceId;
            }
            IViewModel model = view.GetModel();
            return model == null ? string.Empty : model.ReferenceId;
        }

        private static string AreaOf(IView view)
        {
            ViewBase viewBase = view as ViewBase;
            return viewBase == null ? string.Empty : viewBase.AreaId;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DetachAllViews(null);
                DetachFromModel(this);
                IDisposable model = GetModel() as IDisposable;
                if (model != null)
                {
                    model.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
