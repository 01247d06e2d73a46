#region using

using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;

using LORVINOR.PCSW.Interface;
using LORVINOR.PCSW.Interface.Binding;
using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.Data.Arguments;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel.Generic;

using LORVINOR.PCSW.ComponentLayer;
using LORVINOR.PCSW.ComponentLayer.Data;
using LORVINOR.PCSW.ComponentLayer.Data.Presentation;
using LORVINOR.PCSW.ComponentLayer.Data.Arguments;
using LORVINOR.PCSW.ComponentLayer.Presentation;
using LORVINOR.PCSW.ComponentLayer.Presentation.Dynamic;

using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel.Generic;
using LORVINOR.PCSW.PresentationLayer.Binding;

#endregion

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel
{
    /// <summary>
    /// Summary description for RootViewModel.
    /// </summary>
    public class RootViewModel : ViewModelBase, IRootViewModel, IPresentationBindingManager, IEventSink
    {
        #region Private Data Section

        // static members to hold property names
        private static readonly string[] LINKPROPERTIES =  
                                            { 
                                                "CreateUserInterface",  "AccessCreateUserInterface",				// of type bool
                                                "ActivationState",      "AccessActivationState",                    // of type bool
                                                "UpdateDynamicMenuEntrys", "AccessUpdateDynamicMenuEntrys",         // of IDynamicMenuEntry[]
                                                "UpdateBarItemCheckState", "AccessUpdateBarItemCheckState",         // of int
                                                "SetToolTip",  "AccessSetToolTip",                                  // of DictionaryEntry
                                                "EnableAreas", "AccessEnableAreas",                                 // of DictionaryEntry
                                                "VisibleAreas", "AccessVisibleAreas",
                                                "CreateDynamicUserInterface", "AccessCreateDynamicUserInterface"
                                            };

        // current area id
        private System.Collections.DictionaryEntry currentArea = new System.Collections.DictionaryEntry();

        // tooltip text
        private System.Collections.DictionaryEntry toolTipEntry = new System.Collections.DictionaryEntry();

        // GUI proxy reference
        private IGUIProxy uiProxy = null;

        // activate flag
        private bool isActivated = false;

        // check state item id
        private int checkStateItemId = -1;
        /// <summary>
        /// Backing field for AccessCreateUserInterface. Its setter raises an update only when the
        /// value actually changes, so assigning the current value again is silent and no bound
        /// control is told about it.
        /// </summary>
        private bool createUserInterface = false;

        //dynamic menu entry
        private ITreeListRepository[] dynamicMenuEntrysList = null;

        /// <summary>
        /// current user interface container
        /// </summary>
        private UserInterfaceContainer currentUserInterfaceContainer;

        /// <summary>
        /// Holds the registry of attached views and models. Every IPresentationBindingManager
        /// member of this class forwards to it. Dispose(true) disposes it and sets it to null, so
        /// those members are only usable before disposal.
        /// </summary>
        private PresentationBindingManager presentationBindingManager = null;

        #endregion

        #region Constructor, Destructor Section
        /// <summary>
        /// The binding manager is created here and handed this instance, so it exists before any
        /// view is attached through AttachViewModel and before any notification triggers a model
        /// lookup.
        /// </summary>
        public RootViewModel()
            : base("RootViewModel", string.Empty)
		{
            // create presentation binding manager
            presentationBindingManager = new PresentationBindingManager(this);
        }

        /// <summary>
        /// Destructor of view model
        /// </summary>
        ~RootViewModel()
        {
            // The finalizer passes false, so the proxy detachment and the binding-manager disposal
            // inside Dispose are skipped; only the base class disposal runs on this path.
            Dispose(false);	
        }
        #endregion

        #region Protected Method Section

        /// <summary>
        /// Dispose of the class internal data objects
        /// </summary>
        /// <param name="isDisposing"></param>
        protected override void Dispose(bool isDisposing)
        {
            // Only an explicit Dispose call reaches this branch; the managed objects released here
            // are never touched from the finalizer path.
            if (isDisposing == true)
            {
                // remove all x reference data
                if (uiProxy != null)
                {
                    // Both links with the proxy are undone here. The proxy stops delivering
                    // commands to this sink, and the next call removes OnPCSWNotification from its
                    // PCSWNotify event so no further data reaches the models.
                    uiProxy.DetachCommandSender();
                    DetachNotificationReceiver();
                }

                if (presentationBindingManager != null)
                {
                    // The field is nulled after disposal, so a second Dispose(true) skips this
                    // block instead of disposing the manager twice.
                    presentationBindingManager.Dispose();
                    presentationBindingManager = null;
                }
            }

            // Base disposal runs last on both paths, after this class has released its own
            // references.
            base.Dispose(isDisposing);
        }

        #region IView implements

        /// <summary>
        /// bind member of presentation model to gui object 
        /// </summary>
        /// <param name="container">container of all objects</param>
        /// <param name="table">identifier object bind manager mapping</param>
        /// <param name="view">view container</param>
        /// <returns>hashtable of all object bind managers</returns>
        public override System.Collections.IDictionary BindProperties
            (System.ComponentModel.IContainer container,
            System.Collections.IDictionary table,
            IView view)
        {
            // call base class
            table = base.BindProperties(container, table, view);

            // retrieve all propertys from view model
            if (view.IsUIComponent())
            {
                // The view's model supplies the ObjectType of every binding. The object actually
                // bound, set further down, is this root view model rather than that model.
                LORVINOR.PCSW.Interface.WinFormBase.ViewModel.IViewModel current = view.GetModel();
                Control currentControl = view.ComponentElement as Control;

                // LINKPROPERTIES holds 16 names as 8 pairs, so j runs from 0 to 7. Entry 2*j is
                // the control-side name and 2*j+1 the Access property on this root; for example j
                // = 1 gives ActivationState bound to AccessActivationState. The property setters
                // below raise updates using the even entries by fixed index, so the pair order
                // must not change.
                for (int j = 0; j < LINKPROPERTIES.Length / 2; j++)
                {
                    IBinding currentBinding;
                    // GetType() returns the runtime type of this instance, so a root view model
                    // derived from this class passes its own type here.
                    currentBinding = new LORVINOR.PCSW.PresentationLayer.Binding.Binding(GetType(), currentControl);
                    currentBinding.ControlProperty = LINKPROPERTIES[2 * j];
                    currentBinding.ObjectProperty = LINKPROPERTIES[2 * j + 1];
                    currentBinding.ObjectType = current.GetType();
                                    
                    ObjectBindingManager objectBindingManager;
                    // The table is keyed by the control-side name and may already hold a manager
                    // from the base call or from an earlier view. An existing manager is reused
                    // and gets one more binding rather than being replaced.
                    if (table.Contains(LINKPROPERTIES[2 * j]) == false)
                    {
                        objectBindingManager = 
                                new LORVINOR.PCSW.PresentationLayer.Binding.ObjectBindingManager(container);
                        // The new manager is stored under its control-side name, so later calls
                        // that receive the same table find it and extend it.
                        table.Add(LINKPROPERTIES[2 * j], objectBindingManager);
                    }
                    else
                    {
                        objectBindingManager =
                            table[LINKPROPERTIES[2 * j]] as ObjectBindingManager;
                    }
                    
                    // The binding is registered on the manager, keyed by its control, before the
                    // object is bound.
                    objectBindingManager.SetBinding(currentBinding.Control, currentBinding);

                    objectBindingManager.ObjectType = current.GetType();					
                    // The bound object is always this root, so the Access property names assigned
                    // above refer to members declared in this class, whatever view is passed in.
                    objectBindingManager.BoundObject = this;
                    // Bind is called with false, and only afterwards are value caching enabled and
                    // the monitored values reset. This sequence repeats for each pair on whichever
                    // manager the table supplied, new or reused.
                    objectBindingManager.Bind(false);
                    objectBindingManager.CacheValues = true;
                    objectBindingManager.ResetMonitoredValues();
                }
            }
            else
            {
                // A view that does not report itself as a UI component is rejected with
                // NotImplementedException. The base class has already processed it by this point.
                throw new System.NotImplementedException();
            }

            // The table from the base call is returned. It now also holds a manager under each of
            // the eight control-side names.
            return table;
        }

        #endregion // Forbase.View.IView implements      

        #region Data Assignment

        /// <summary>
        /// Assign received x data to member calls of view model, second step.
        /// </summary>
        /// <param name="currentModel">model base</param>
        /// <param name="propertyName">the property name</param>
        /// <param name="args">x event arguments</param>
        protected virtual void OnAssignDataToViewModel
            (IViewModel currentModel,
            string propertyName,
            IPCSWEventArgs args
            )
        {
            // A null model ends the call with no effect. The root-level names handled below never
            // use the model, but they still require it to be non-null.
            if (currentModel != null)
            {
                try
                {
                    // The switch is case-sensitive and has no default, so any unlisted name,
                    // including a segment taken from an unrelated notification id, is ignored. The
                    // first eight names, CreateUserInterface through VisibleAreas, update this
                    // root's own Access properties; every other name is applied to the given
                    // model.
                    switch (propertyName)
                    {
                        case "CreateUserInterface":
                            SetCreateUserInterfaceProperties(args);
                            break;
                        case "CreateDynamicUserInterface":
                            SetCreateDynamicUserInterfaceProperties(currentModel, propertyName, args);
                            break;
                        case "ActivationState":
                            SetActivationProperties(args);
                            break;
                        case "UpdateDynamicMenuEntrys":
                            SetUpdateDynamicMenuEntrysProperties(args);
                            break;
                        case "UpdateBarItemCheckState":
                            SetUpdateBarItemCheckStateProperties(args);
                            break;
                        case "SetToolTip":
                            SetToolTipProperties(propertyName, args);
                            break;
                        case "EnableAreas":
                        // EnableAreas and VisibleAreas share one handler, which chooses the Access
                        // property from the name.
                        case "VisibleAreas":
                            SetAreasProperties(propertyName, args);
                            break;
                        case "Tag":
                        // These four names work on any model because they use members of
                        // IViewModel itself. Most other handlers first test for a narrower
                        // interface or class and silently skip models that lack it.
                        case "Text":
                        case "Enabled":
                        case "Visible":
                            SetStandardProperties(currentModel, propertyName, args);
                            break;
                        case "Min":
                        case "Max":
                            SetMinMaxProperties(currentModel, propertyName, args);
                            break;
                        case "StrValue":
                            SetStrValueProperties(currentModel, propertyName, args);
                            break;
                        case "EditValue":
                            SetEditValueProperties(currentModel, propertyName, args);
                            break;
                        case "DefaultText":
                            SetDefaultTextValueProperties(currentModel, propertyName, args);
                            break;
                        case "FloatValue":
                            SetFloatValueProperties(currentModel, propertyName, args);
                            break;
                        case "FormatValue":
                            SetFormatValueProperties(currentModel, propertyName, args);
                            break;
                        case "InvalidateString":
                            SetInvalidateStringProperties(currentModel, propertyName, args);
                            break;
                        case "InitList":
                        // Both list names share a handler, but each takes effect only with its own
                        // value shape; see SetComboBoxList.
                        case "InitSortedList":
                            SetComboBoxList(currentModel, propertyName, args);
                            break;
                        case "SelectedTabPageIndex":
                            SetTabControlProperties(currentModel, propertyName, args);
                            break;
                        case "PageEnabled":
                        case "PageVisible":
                            SetTabPageProperties(currentModel, propertyName, args);
                            break;
                        case "ReadOnly":
                            SetReadOnlyProperties(currentModel, propertyName, args);
                            break;
                        case "SelectedIndex":
                            SetSelectedIndexProperties(currentModel, propertyName, args);
                            break;
                        case "SelectedByKey":
                            SetSelectedByKeyProperties(currentModel, propertyName, args);
                            break;
                        case "UpdateRadioGroupItem":
                            SetRadioGroupItemProperties(currentModel, propertyName, args);
                            break;
                        case "InitBar":
                            SetInitBarProperties(currentModel, propertyName, args);
                            break;
                        case "AdaptBarIcons":
                            SetAdaptBarIconProperties(currentModel, propertyName, args);
                            break;
                        case "UpdateBarHints":
                        case "UpdateBarCaptions":
                        case "UpdateBarRepositoryItems":
                            SetUpdateBarProperties(currentModel, propertyName, args);
                            break;
                        case "CheckItem":
                        case "EnableItem":
                        case "VisibleItem":
                            SetBarItemProperties(currentModel, propertyName, args);
                            break;
                        case "EnableItems":
                        case "VisibleItems":
                            SetBarItemsProperties(currentModel, propertyName, args);
                            break;
                        case "UpdateMessageData":
                            SetMessageListProperties(currentModel, propertyName, args);
                            break;
                        case "ClearAllNodes":
                            SetClearAllNodesProperties(currentModel, propertyName, args);
                            break;
                        case "InitNodes":
                            SetInitNodesProperties(currentModel, propertyName, args);
                            break;
                        case "UpdateNode":
                            SetUpdateNodeProperties(currentModel, propertyName, args);
                            break;
                        case "UpdateNodes":
                            SetUpdateNodesProperties(currentModel, propertyName, args);
                            break;
                        case "VisibleNode":
                            SetVisibleNodeProperties(currentModel, propertyName, args);
                            break;
                        case "InitColumns":
                            SetInitColumnsProperties(currentModel, propertyName, args);
                            break;
                        case "UpdateColumn":
                            SetUpdateColumnProperties(currentModel, propertyName, args);
                            break;
                        case "VisibleColumn":
                            SetVisibleColumnProperties(currentModel, propertyName, args);
                            break;
                        case "TableDataSource":
                            SetTableDataSourceProperties(currentModel, propertyName, args);
                            break;
                        case "RepositorySetItem":
                            SetRepository(currentModel, propertyName, args);
                            break;
                        case "UpdateGenericGuiData":
                        case "UpdateGenericControlCreation":
                            SetUpdateGenericData(currentModel, propertyName, args);
                            break;
                        case "StateImage":
                            SetStateImage(currentModel, propertyName, args);
                            break;
                    }
                }
                catch (System.InvalidCastException ice)
                {
                    // Only InvalidCastException is caught, and it is thrown on to the caller.
                    // Every other exception type propagates without passing through this block.
                    throw ice;
                }
            }
        }

        #region property assignments

        /// <summary>
        /// Assign x data to create userinterface
        /// </summary>
        /// <param name="args"></param>
        private void SetCreateUserInterfaceProperties(IPCSWEventArgs args)
        {
            if (args != null)
            {
                // The text of every managed model is set to "---" before the value is examined.
                // This happens even when the value is not a boolean and no interface creation
                // follows.
                foreach (IViewModel viewModel in GetModels())
                {
                    viewModel.AccessText = "---";
                }

                // need to make a cast here
                if (args.PCSWValue is PCSWValueBoolean)
                {
                    bool b = (args.PCSWValue as PCSWValueBoolean).ToBoolean();
                    // Through the setter, the CreateUserInterface update is raised only on a
                    // change, so receiving true twice in a row announces it once.
                    AccessCreateUserInterface = b;
                }
            }
        }

        /// <summary>
        /// Assign x data to create userinterface
        /// </summary>
        /// <param name="viewModel"></params>
        /// <param name="propertyName"></params>
        /// <param name="args"></param>
        private void SetCreateDynamicUserInterfaceProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            // The container comes from the boxed value of a generic value. Any other value type,
            // or a boxed object that is not a UserInterfaceContainer, leaves the stored container
            // unchanged.
            if (args != null && args.PCSWValue is PCSWValueGeneric)
            {
                UserInterfaceContainer container = (args.PCSWValue as PCSWValueGeneric).BoxedValue as UserInterfaceContainer;
                if (container != null)
                {
                    // This setter has no equality check, so every accepted container raises an
                    // update, even the same instance sent again.
                    this.AccessCreateDynamicUserInterface = container;
                }
            }            
        }

        /// <summary>
        /// Assing x data to update dynamic menu entry intefaces
        /// </summary>
        /// <param name="args"></param>
        private void SetUpdateDynamicMenuEntrysProperties(IPCSWEventArgs args)
        {
            if(args != null && args.PCSWValue is PCSWValueGeneric)
            {
                // BoxedValue is read through the base value type after the type test. A boxed
                // object that is not an ITreeListRepository[] is dropped here.
                ITreeListRepository[] tv = args.PCSWValue.BoxedValue as ITreeListRepository[];
                if (tv != null)
                {
                    // The setter compares array references, so sending the same array instance
                    // again with changed contents raises no update.
                    this.AccessUpdateDynamicMenuEntrys = tv;
                }
            }
        }

        /// <summary>
        ///  Assign x data to change bar item check state
        /// </summary>
        /// <param name="args"></param>
        private void SetUpdateBarItemCheckStateProperties(IPCSWEventArgs args)
        {
            // Only 32-bit integer values are accepted. The id replaces checkStateItemId, which
            // starts at -1.
            if(args != null && args.PCSWValue is PCSWValueInt32) 
            {
                int i = (args.PCSWValue as PCSWValueInt32).ToInt32();
                // An update fires only when the id differs from the stored one, so two
                // notifications with id 5 in a row produce one update.
                this.AccessUpdateBarItemCheckState = i;
            }
        }

        /// <summary>
        /// Assing x data to activation interface
        /// </summary>
        /// <param name="args">x value</param>
        private void SetActivationProperties(IPCSWEventArgs args)
        {
            // The activation flag is set directly from the notification and bypasses
            // OnInvokeCommand, so no command is forwarded to PCSWCommand subscribers on this path.
            if (args != null && args.PCSWValue is PCSWValueBoolean)
            {
                bool b = (args.PCSWValue as PCSWValueBoolean).ToBoolean();
                AccessActivationState = b;
            }
        }

        /// <summary>
        /// Assing x data to change tooltip text on UI container
        /// </summary>
        /// <param name="args">x event arguments</param>
        private void SetToolTipProperties
            (string propertyName, IPCSWEventArgs args)
        {
            // args is not tested for null here. The notification path has already rejected null
            // args before reaching this handler.
            if (args.PCSWValue is PCSWValueDictionaryEntry)
            {
                DictionaryEntry de =
                    (args.PCSWValue as PCSWValueDictionaryEntry).ToRepository();

                // The switch has only one case, so the tooltip is set only when the handler is
                // reached under the SetToolTip name.
                switch (propertyName)
                {
                    case "SetToolTip":
                        AccessSetToolTip = de;
                        break;
                }
            }
        }

        /// <summary>
        /// Assign x data to enable/disable or change visibility of content areas
        /// </summary>
        /// <param name="args">x event arguments</param>
        private void SetAreasProperties(string propertyName, IPCSWEventArgs args)
        {
            // Both area names need a dictionary entry value; any other value type leaves the areas
            // unchanged.
            if (args.PCSWValue is PCSWValueDictionaryEntry)
            {
                DictionaryEntry de =
                    (args.PCSWValue as PCSWValueDictionaryEntry).ToRepository();

                switch (propertyName)
                {
                    case "EnableAreas":
                        // EnableAreas and VisibleAreas write the same currentArea field, so
                        // reading either property returns the last entry set through either one.
                        // Only the update name raised differs.
                        AccessEnableAreas = de;
                        break;
                    case "VisibleAreas":
                        AccessVisibleAreas = de;
                        break;
                }
            }
        }

        /// <summary>
        /// Assign x data to the common used UI properties
        /// </summary>
        /// <param name="propertyName">assignment name</param>
        /// <param name="args">x event arguments</param>
        private void SetStandardProperties
            (IViewModel viewModel,
             string propertyName,
             IPCSWEventArgs args
            )
        {
            switch (propertyName)
            {
                case "Tag":
                {
                    // The tag takes the boxed object as it is, with no conversion, so null and any
                    // other type pass straight through.
                    viewModel.AccessTag = args.PCSWValue.BoxedValue;
                    break;
                }
                case "Text":
                {
                    // Convert.ToString turns a null boxed value into an empty string and formats
                    // numbers with the current culture; for example 2.5 becomes "2.5" or "2,5"
                    // depending on that culture.
                    viewModel.AccessText =
                        System.Convert.ToString(args.PCSWValue.BoxedValue);
                    break;
                }
                case "Enabled":
                {
                    // Convert.ToBoolean maps null to false and a number to true when it is
                    // nonzero, so 0 gives false. Text must read True or False, in any letter case,
                    // otherwise a FormatException propagates out of the dispatcher.
                    viewModel.AccessEnabled =
                        System.Convert.ToBoolean(args.PCSWValue.BoxedValue);
                    break;
                }
                case "Visible":
                {
                    // Visibility uses the same conversion rules as Enabled, so a boxed 1 shows the
                    // control and a null boxed value hides it.
                    viewModel.AccessVisible =
                        System.Convert.ToBoolean(args.PCSWValue.BoxedValue);
                    break;
                }
                case "RepositorySetItem":
                {
                    // Only the concrete RadioGroupViewModel class is handled here. A boxed object
                    // that is not an IRadioGroupRepository is assigned as null through the
                    // as-cast.
                    if (viewModel is RadioGroupViewModel)
                    {
                        RadioGroupViewModel vm =
                            viewModel as RadioGroupViewModel;
                        vm.AccessUpdateRadioGroupItem =
                            args.PCSWValue.BoxedValue as IRadioGroupRepository;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Assign x data to min/max properties
        /// </summary>
        /// <param name="viewModel">model base</param>
        /// <param name="propertyName">assignment name</param>
        /// <param name="args">x event arguments</param>
        private void SetMinMaxProperties
            (IViewModel viewModel,
             string propertyName,
             IPCSWEventArgs args
            )
        {
            // Min and Max apply only to IValidateEditNumberViewModel models and only from float
            // values. An integer value, for example, is ignored rather than converted.
            if (viewModel is IValidateEditNumberViewModel)
            {
                IValidateEditNumberViewModel current =
                    viewModel as IValidateEditNumberViewModel;

                if (args.PCSWValue is PCSWValueFloat)
                {
                    // One double serves both bounds, and the property name decides whether
                    // AccessMin or AccessMax receives it. The bounds are not checked against each
                    // other, so a Min above the current Max is stored as sent.
                    double maxAndMinValue =
                        (args.PCSWValue as PCSWValueFloat).ToDouble();

                    switch (propertyName)
                    {
                        case "Min":
                            current.AccessMin = maxAndMinValue;
                            break;
                        case "Max":
                            current.AccessMax = maxAndMinValue;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assign x for StrValue assignment
        /// </summary>
        /// <param name="args">x event arguments</param>
        private void SetStrValueProperties
            (IViewModel viewModel,
             string propertyName,
             IPCSWEventArgs args
            )
        {
            if (viewModel is IValidateEditNumberViewModel)
            {
                IValidateEditNumberViewModel current =
                    viewModel as IValidateEditNumberViewModel;

                // Only string values are accepted. The text comes from the value's ToString and is
                // stored unchanged.
                if (args.PCSWValue is PCSWValueString)
                {
                    string strValue = (args.PCSWValue as PCSWValueString).ToString();

                    switch (propertyName)
                    {
                        case "StrValue":
                            current.AccessStrValue = strValue;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assign x for EditValue assignment
        /// </summary>
        /// <param name="args">x event arguments</param>
        private void SetEditValueProperties
            (IViewModel viewModel,
             string propertyName,
             IPCSWEventArgs args
            )
        {
            // EditValue goes only to text box models. The boxed object is handed over without
            // conversion, so the model receives whatever type the sender boxed, including null.
            if (viewModel is ITextBoxViewModel)
            {
                ITextBoxViewModel current =
                    viewModel as ITextBoxViewModel;

                if (args.PCSWValue is PCSWValueGeneric)
                {
                    switch (propertyName)
                    {
                        case "EditValue":
                            current.AccessEditValue = args.PCSWValue.BoxedValue;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assign x for DefaultTextValue assignment
        /// </summary>
        /// <param name="args">x event arguments</param>
        private void SetDefaultTextValueProperties
            (IViewModel viewModel,
             string propertyName,
             IPCSWEventArgs args
            )
        {
            if (viewModel is INumericTextBoxViewModel)
            {
                INumericTextBoxViewModel current =
                    viewModel as INumericTextBoxViewModel;

                // The value is type-tested as a string value, but the text is taken from its boxed
                // object's ToString.
                if (args.PCSWValue is PCSWValueString)
                {
                    switch (propertyName)
                    {
                        case "DefaultText":
                            current.AccessDefaultText = args.PCSWValue.BoxedValue.ToString();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assign x for FloatValue assignment
        /// </summary>
        /// <param name="args">x event arguments</param>
        private void SetFloatValueProperties
            (IViewModel viewModel,
             string propertyName,
             IPCSWEventArgs args
            )
        {
            if (viewModel is IFloatTextBoxViewModel)
            {
                IFloatTextBoxViewModel current =
                    viewModel as IFloatTextBoxViewModel;

                // Only float values are accepted. The double is passed on without rounding or a
                // range check against Min or Max.
                if (args.PCSWValue is PCSWValueFloat)
                {
                    double floatValue =
                        (args.PCSWValue as PCSWValueFloat).ToDouble();

                    switch (propertyName)
                    {
                        case "FloatValue":
                            current.AccessFloatValue = floatValue;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assign x for FormatValue assignment
        /// </summary>
        /// <param name="args">x event arguments</param>
        private void SetFormatValueProperties
            (IViewModel viewModel,
             string propertyName,
             IPCSWEventArgs args
            )
        {
            if (viewModel is IValidateEditNumberViewModel)
            {
                IValidateEditNumberViewModel current =
                    viewModel as IValidateEditNumberViewModel;

                // The format string is stored exactly as received. How it is applied is left to
                // the model.
                if (args.PCSWValue is PCSWValueString)
                {
                    string formatValue =
                        (args.PCSWValue as PCSWValueString).ToString();

                    switch (propertyName)
                    {
                        case "FormatValue":
                            current.AccessFormatValue = formatValue;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assign x for invalidate string on edit field
        /// </summary>
        /// <param name="viewModel">model base</param>
        /// <param name="propertyName">assignment name</param>
        /// <param name="args">x event arguments</param>
        private void SetInvalidateStringProperties
            (IViewModel viewModel,
             string propertyName,
             IPCSWEventArgs args
            )
        {
            if (viewModel is IValidateEditNumberViewModel)
            {
                IValidateEditNumberViewModel current =
                    viewModel as IValidateEditNumberViewModel;

                // The invalidate string is accepted only from a string value and only by
                // IValidateEditNumberViewModel models.
                if (args.PCSWValue is PCSWValueString)
                {
                    string invalidateString =
                        (args.PCSWValue as PCSWValueString).ToString();

                    switch (propertyName)
                    {
                        case "InvalidateString":
                            current.AccessInvalidateString = invalidateString;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assign x to combo box ui model
        /// </summary>
        /// <param name="currentModel">module base</param>
        /// <param name="propertyName">subject</param>
        /// <param name="args"> x </param>
        private void SetComboBoxList(IViewModel currentModel, string propertyName, IPCSWEventArgs args)
        {
            // Combo box lists arrive either as a Hashtable or as an ArrayList, and each shape
            // matches exactly one property name.
            if (currentModel is IComboBoxViewModel)
            {
                IComboBoxViewModel model = currentModel as IComboBoxViewModel;

                if(model != null && args.PCSWValue is PCSWValueHashtable) 
                {
                    // A Hashtable only sets AccessInitList. Sent under InitSortedList, it matches
                    // no case and is dropped.
                    Hashtable t = (args.PCSWValue as PCSWValueHashtable).ToHashtable() as Hashtable;
                    if(t != null)
                    {
                        switch(propertyName)
                        {
                            case "InitList":
                                model.AccessInitList = t;
                                break;
                        }
                    }
                }
                else if(model != null && args.PCSWValue is PCSWValueArrayList) 
                {
                    // An ArrayList only sets AccessInitSortedList. Sent under InitList, for
                    // example, it leaves the combo box list unchanged.
                    ArrayList t = (args.PCSWValue as PCSWValueArrayList).ToArrayList() as ArrayList;
                    if(t != null)
                    {
                        switch(propertyName)
                        {
                            case "InitSortedList":
                                model.AccessInitSortedList = t as ArrayList;
                                break;

                        }
                    }

                }
                
            }
        }

        /// <summary>
        /// Assing x to TabControl
        /// </summary>
        /// <param name="currentModel">module base</param>
        /// <param name="propertyName">subject</param>
        /// <param name="args"> x </param>
        private void SetTabControlProperties(IViewModel currentModel, string propertyName, IPCSWEventArgs args)
        {
            if (currentModel is ITabControlViewModel)
            {
                ITabControlViewModel model = currentModel as ITabControlViewModel;

                // Only tab control models with an int value are handled; other models or value
                // types are ignored.
                if (model != null && args.PCSWValue is PCSWValueInt32)
                {
                    int index = (args.PCSWValue as PCSWValueInt32).ToInt32();
                    // An index of -1 is skipped, so the tab control keeps its current page. Any
                    // other value, including one past the last page, is passed on without a range
                    // check.
                    if (index != -1)
                    {
                        switch (propertyName)
                        {
                            case "SelectedTabPageIndex":
                                model.AccessSelectedTabPageIndex = index;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to TabControl
        /// </summary>
        /// <param name="currentModel">module base</param>
        /// <param name="propertyName">subject</param>
        /// <param name="args"> x </param>
        private void SetTabPageProperties(IViewModel currentModel, string propertyName, IPCSWEventArgs args)
        {
            if (currentModel is ITabPageViewModel)
            {
                ITabPageViewModel model = currentModel as ITabPageViewModel;

                if (model != null && args.PCSWValue is PCSWValueBoolean)
                {
                    // One boolean drives either page enabling or page visibility, chosen by the
                    // name.
                    bool b = (args.PCSWValue as PCSWValueBoolean).ToBoolean();

                    switch (propertyName)
                    {
                        case "PageEnabled":
                            model.AccessPageEnabled = b;
                            break;
                        case "PageVisible":
                            model.AccessPageVisible = b;
                            break;
                    }

                }

            }
        }

        /// <summary>
        /// Assing x to ReadOnly property
        /// </summary>
        /// <param name="currentModel">module base</param>
        /// <param name="propertyName">subject</param>
        /// <param name="args"> x </param>
        private void SetReadOnlyProperties(IViewModel currentModel, string propertyName, IPCSWEventArgs args)
        {
            if (currentModel is ITextBoxViewModel)
            {
                ITextBoxViewModel model = currentModel as ITextBoxViewModel;

                // ReadOnly targets text box models only and needs a boolean value. Any other model
                // or value type leaves the state unchanged.
                if (model != null && args.PCSWValue is PCSWValueBoolean)
                {
                    bool b = (args.PCSWValue as PCSWValueBoolean).ToBoolean();

                    switch (propertyName)
                    {
                        case "ReadOnly":
                            model.AccessReadOnly = b;
                            break;
                    }

                }

            }
        }

        /// <summary>
        /// Assing x to combobox and bar model
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetSelectedIndexProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            switch (propertyName)
            {
                case "SelectedIndex":
                    {
                        // Bar models are tested first and take a DictionaryEntry, so an int value
                        // sent to a bar model is ignored. All other models need an int value.
                        if (viewModel is IBarViewModelBase)
                        {
                            if (args.PCSWValue is PCSWValueDictionaryEntry)
                            {
                                IBarViewModelBase v = viewModel as IBarViewModelBase;
                                DictionaryEntry de = (args.PCSWValue as PCSWValueDictionaryEntry).ToRepository();
                                v.AccessSelectedIndex = de;
                            }
                        }
                        else if (args.PCSWValue is PCSWValueInt32)
                        {
                            int index = (args.PCSWValue as PCSWValueInt32).ToInt32();
                            // -1 is skipped as with the tab control. For example, 3 is passed on
                            // unchanged, while -1 leaves the selection as it is.
                            if (index != -1)
                            {
                                // A model implementing both interfaces is treated as a radio group
                                // because that test comes first. A model that is neither ignores
                                // the index.
                                if (viewModel is IRadioGroupViewModel)
                                {
                                    IRadioGroupViewModel v = viewModel as IRadioGroupViewModel;
                                    v.AccessSelectedIndex = index;
                                }
                                else if (viewModel is IComboBoxViewModel)
                                {
                                    IComboBoxViewModel v = viewModel as IComboBoxViewModel;
                                    v.AccessSelectedIndex = index;
                                }
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Assing x to combobox model
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetSelectedByKeyProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is IComboBoxViewModel)
            {
                IComboBoxViewModel model = viewModel as IComboBoxViewModel;

                if (model != null && args.PCSWValue is PCSWValueGeneric)
                {
                    object byKeyValue = args.PCSWValue.BoxedValue;
                    // A null key is ignored, so a combo box selection cannot be cleared through
                    // this name.
                    if (byKeyValue != null)
                    {
                        switch (propertyName)
                        {
                            case "SelectedByKey":
                                model.AccessSelectedByKey = byKeyValue;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to RadioGroup model
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetRadioGroupItemProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is IRadioGroupViewModel)
            {
                IRadioGroupViewModel model = viewModel as IRadioGroupViewModel;

                if (model != null)
                {
                    // No value-type test is made here. Any value whose boxed object is an
                    // IRadioGroupRepository is accepted, and anything else, including a null boxed
                    // object, is dropped by the null check.
                    IRadioGroupRepository tv = args.PCSWValue.BoxedValue as IRadioGroupRepository;

                    if (tv != null)
                    {
                        switch (propertyName)
                        {
                            case "UpdateRadioGroupItem":
                                model.AccessUpdateRadioGroupItem = tv;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to menu/toolbar/context menu model
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetInitBarProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is IBarViewModelBase)
            {
                IBarViewModelBase model = viewModel as IBarViewModelBase;

                if (model != null)
                {
                    // As with radio group items, the value type is not tested; only a boxed
                    // IBarRepository reaches the bar model.
                    IBarRepository tv = args.PCSWValue.BoxedValue as IBarRepository;

                    if (tv != null)
                    {
                        switch (propertyName)
                        {
                            case "InitBar":
                                model.AccessInitBar = tv;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to change icon visibilities on menu items
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetAdaptBarIconProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is IBarViewModelBase)
            {
                IBarViewModelBase model = viewModel as IBarViewModelBase;
                // The value's content is never read; only its generic type matters.
                if (model != null && args.PCSWValue is PCSWValueGeneric)
                {                    
                    switch (propertyName)
                    {
                        case "AdaptBarIcons":
                            // Visibility is adapted before the enabled state, always in this
                            // order.
                            model.AdaptVisiblerState();
                            model.AdaptEnablerState();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to update one single bar item
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetUpdateBarProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is IBarViewModelBase)
            {
                IBarViewModelBase model = viewModel as IBarViewModelBase;
                if (model != null && args.PCSWValue is PCSWValueHashtable)
                {
                    // Each name replaces one of three Hashtables on the bar model, and the table
                    // contents are passed on without inspection.
                    Hashtable t = (args.PCSWValue as PCSWValueHashtable).ToHashtable() as Hashtable;
                    if (t != null)
                    {
                        switch (propertyName)
                        {
                            case "UpdateBarHints":
                                model.AccessUpdateBarHints = t;
                                break;
                            case "UpdateBarCaptions":
                                model.AccessUpdateBarCaptions = t;
                                break;
                            case "UpdateBarRepositoryItems":
                                model.AccessUpdateBarRepositoryItems = t;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to update one single bar item
        /// </summary>
        /// <param name="viewModel">the model</param>
        /// <param name="propertyName">subject</param>
        /// <param name="args">x </param>
        private void SetBarItemProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is IBarViewModelBase)
            {
                IBarViewModelBase model = viewModel as IBarViewModelBase;
                if (model != null && args.PCSWValue is PCSWValueDictionaryEntry)
                {
                    // The dictionary entry is handed to the bar model as one unit. The name alone
                    // decides which item property receives it.
                    DictionaryEntry de = (args.PCSWValue as PCSWValueDictionaryEntry).ToRepository();

                    switch (propertyName)
                    {
                        case "CheckItem":
                            model.AccessCheckItem = de;
                            break;
                        case "EnableItem":
                            model.AccessEnableItem = de;
                            break;
                        case "VisibleItem":
                            model.AccessVisibleItem = de;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to update all bar items
        /// </summary>
        /// <param name="viewModel">the model</param>
        /// <param name="propertyName">subject</param>
        /// <param name="args">x </param>
        private void SetBarItemsProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is IBarViewModelBase)
            {
                IBarViewModelBase model = viewModel as IBarViewModelBase;
                if (model != null && args.PCSWValue is PCSWValueBoolean)
                {
                    // One boolean is assigned to either AccessEnableItems or AccessVisibleItems,
                    // chosen by the name.
                    bool b = (args.PCSWValue as PCSWValueBoolean).ToBoolean();

                    switch (propertyName)
                    {
                        case "EnableItems":
                            model.AccessEnableItems = b;
                            break;
                        case "VisibleItems":
                            model.AccessVisibleItems = b;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to update message list
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetClearAllNodesProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            // Tree list models are tested before message lists, and both receive the same boolean
            // through their own AccessClearAllNodes. A model implementing both interfaces only
            // takes the tree list path.
            if (viewModel is ITreeListViewModel)
            {
                ITreeListViewModel current = viewModel as ITreeListViewModel;
                if (current != null && args.PCSWValue is PCSWValueBoolean)
                {
                    bool init = (args.PCSWValue as PCSWValueBoolean).ToBoolean();

                    switch (propertyName)
                    {
                        case "ClearAllNodes":
                            current.AccessClearAllNodes = init;
                            break;
                    }
                }
            }
            else if(viewModel is IMessageListViewModel)
            {
                IMessageListViewModel current = viewModel as IMessageListViewModel;
                if (current != null && args.PCSWValue is PCSWValueBoolean)
                {
                    bool init = (args.PCSWValue as PCSWValueBoolean).ToBoolean();

                    switch (propertyName)
                    {
                        case "ClearAllNodes":
                            current.AccessClearAllNodes = init;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to message list
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetMessageListProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is IMessageListViewModel)
            {
                IMessageListViewModel current = viewModel as IMessageListViewModel;
                // Message data must arrive as a message repository value. The converted repository
                // is assigned as it is.
                if (current != null && args.PCSWValue is PCSWValueMessageRepository)
                {
                    IMessageRepository message = (args.PCSWValue as PCSWValueMessageRepository).ToRepository();
                    switch (propertyName)
                    {
                        case "UpdateMessageData":
                            current.AccessUpdateMessageData = message;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to initial tree list nodes model
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetInitNodesProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is ITreeListViewModel)
            {
                ITreeListViewModel current = viewModel as ITreeListViewModel;
                if (current != null && args.PCSWValue is PCSWValueGeneric)
                {
                    // An array is checked before a single node. An array goes to InitNodes and a
                    // single repository to InitNode, so the one name InitNodes covers both bulk
                    // and single initialisation.
                    if (args.PCSWValue.BoxedValue is ITreeListRepository[])
                    {
                        ITreeListRepository[] tv = args.PCSWValue.BoxedValue as ITreeListRepository[];

                        switch (propertyName)
                        {
                            case "InitNodes":
                                current.InitNodes(tv);
                                break;
                        }
                    }
                    else if (args.PCSWValue.BoxedValue is ITreeListRepository)
                    {
                        ITreeListRepository tvNode = args.PCSWValue.BoxedValue as ITreeListRepository;

                        switch (propertyName)
                        {
                            case "InitNodes":
                                current.InitNode(tvNode);
                                break;
                            case "RemoveRepository":
                                current.RemoveNode(tvNode);
                                break;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Assing x to update one tree list node model
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetUpdateNodeProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is ITreeListViewModel)
            {
                ITreeListViewModel current = viewModel as ITreeListViewModel;
                if (current != null && args.PCSWValue is PCSWValueTreeListRepository)
                {
                    // A single node update needs the dedicated tree list repository value type; a
                    // generic value carrying a node is ignored here.
                    ITreeListRepository updateNode = (args.PCSWValue as PCSWValueTreeListRepository).ToRepository();
                    switch (propertyName)
                    {
                        case "UpdateNode":
                            current.AccessUpdateNode = updateNode;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to update nodes begining from a specif root node
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetUpdateNodesProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is ITreeListViewModel)
            {
                ITreeListViewModel current = viewModel as ITreeListViewModel;
                // All three conditions must hold: a tree list model, a generic value, and an
                // ITreeListRepository[] boxed object. Otherwise nothing changes.
                if (current != null && args.PCSWValue is PCSWValueGeneric && args.PCSWValue.BoxedValue is ITreeListRepository[])
                {
                    ITreeListRepository[] updateNodes = args.PCSWValue.BoxedValue as ITreeListRepository[];
                    switch (propertyName)
                    {
                        case "UpdateNodes":
                            // A new TreeListRepositoryList wraps the array on every call, so the
                            // model receives a new wrapper object each time, even for the same
                            // array.
                            TreeListRepositoryList updateList = new TreeListRepositoryList();
                            updateList.TreeListRepositorys = updateNodes;
                            current.AccessUpdateNodes = updateList;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to visibility for node
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetVisibleNodeProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is ITreeListViewModel)
            {
                ITreeListViewModel current = viewModel as ITreeListViewModel;
                if (current != null && args.PCSWValue is PCSWValueDictionaryEntry)
                {
                    // The dictionary entry for node visibility is passed on as one unit, without
                    // inspection.
                    DictionaryEntry de = (args.PCSWValue as PCSWValueDictionaryEntry).ToRepository();

                    switch (propertyName)
                    {
                        case "VisibleNode":
                            current.AccessVisibleNode = de;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to columns repository model
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetInitColumnsProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is ITreeListViewModel)
            {
                ITreeListViewModel current = viewModel as ITreeListViewModel;
                if (current != null && args.PCSWValue is PCSWValueGeneric)
                {                    
                    // If the boxed object is not an IListColumnRepository[], the as-cast yields
                    // null and InitColumns is called with null.
                    IListColumnRepository[] columnList = args.PCSWValue.BoxedValue as IListColumnRepository[];

                    switch (propertyName)
                    {
                        case "InitColumns":
                            current.InitColumns(columnList);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to column repository model
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetUpdateColumnProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is ITreeListViewModel)
            {
                ITreeListViewModel current = viewModel as ITreeListViewModel;
                if (current != null && args.PCSWValue is PCSWValueListColumnRepository)
                {                    
                    // A column update needs the dedicated list column repository value type; other
                    // value types are ignored.
                    IListColumnRepository columnUpdate = 
                        (args.PCSWValue as PCSWValueListColumnRepository).ToRepository();
                    switch (propertyName)
                    {
                        case "UpdateColumn":
                            current.AccessUpdateColumn = columnUpdate;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to change visibility for column
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetVisibleColumnProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is ITreeListViewModel)
            {
                ITreeListViewModel current = viewModel as ITreeListViewModel;
                if (current != null && args.PCSWValue is PCSWValueDictionaryEntry)
                {
                    DictionaryEntry de = (args.PCSWValue as PCSWValueDictionaryEntry).ToRepository();

                    switch (propertyName)
                    {
                        case "VisibleColumn":
                            current.AccessVisibleColumn = de;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to change table grid data source
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetTableDataSourceProperties(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is ITableGridViewModel)
            {
                ITableGridViewModel current = viewModel as ITableGridViewModel;
                if (current != null && args.PCSWValue is PCSWValueTableGridDataRepository)
                {                    
                    // The grid data source is replaced only by a table grid data repository value
                    // and only on ITableGridViewModel models.
                    ITableGridRepository tableDataObjectList = 
                        (args.PCSWValue as PCSWValueTableGridDataRepository).ToRepository();

                    switch (propertyName)
                    {
                        case "TableDataSource":
                            current.AccessTableDataSource = tableDataObjectList;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assign x to radio group repository
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetRepository(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            // Only the concrete RadioGroupViewModel class qualifies, so other radio group
            // implementations ignore this name. The item goes to AccessAddRadioGroupItem, not to
            // the property used by UpdateRadioGroupItem.
            if (viewModel is RadioGroupViewModel)
            {
                RadioGroupViewModel current = viewModel as RadioGroupViewModel;
                if (current != null && args.PCSWValue is PCSWValueRadioGroupRepository)
                {
                    IRadioGroupRepository radioItem =
                        (args.PCSWValue as PCSWValueRadioGroupRepository).ToRepository();

                    switch (propertyName)
                    {
                        case "RepositorySetItem":
                            current.AccessAddRadioGroupItem = radioItem;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to image edit view model
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetStateImage(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            // Only the concrete ImageEditViewModel class receives state images, and only from an
            // image value.
            if (viewModel is ImageEditViewModel)
            {
                ImageEditViewModel current = viewModel as ImageEditViewModel;
                if (current != null && args.PCSWValue is PCSWValueImage)
                {
                    IPCSWImageRepository image =
                        (args.PCSWValue as PCSWValueImage).ToRepository();

                    switch (propertyName)
                    {
                        case "StateImage":
                            current.AccessStateImage = image;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Assing x to control container model for generic controls
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="propertyName"></param>
        /// <param name="args"></param>
        private void SetUpdateGenericData(IViewModel viewModel, string propertyName, IPCSWEventArgs args)
        {
            if (viewModel is IControlContainerViewModel)
            {
                IControlContainerViewModel current = viewModel as IControlContainerViewModel;
                if (current != null && args.PCSWValue is PCSWValueHashtable)
                {
                    // Both generic names need a Hashtable value and an IControlContainerViewModel
                    // model. The name chooses between the data property and the control creation
                    // property.
                    Hashtable t = (args.PCSWValue as PCSWValueHashtable).ToHashtable() as Hashtable;
                    if (t != null)
                    {
                        switch (propertyName)
                        {
                            case "UpdateGenericGuiData":
                                current.AccessUpdateGenericGuiData = t;
                                break;
                            case "UpdateGenericControlCreation":
                                current.AccessUpdateGenericControlCreation = t;
                                break;
                        }
                    }
                }
            } 
        }

        #endregion // property assignments

        #endregion // Data Assignment

        /// <summary>
        /// ask view model if it can active
        /// </summary>
        /// <returns></returns>
        protected virtual bool OnCanActivate()
        {
            // The base answer is always true. A derived root can override this to refuse, and
            // CanActivate returns whatever the override decides; Activate itself does not consult
            // it.
            return true;
        }

        /// <summary>
        /// ask view model if it can deactive
        /// </summary>
        /// <returns></returns>
        protected virtual bool OnCanDeactivate()
        {
            // allways can deactivate
            return true;
        }

        /// <summary>
        /// Sends x after x has received from presentation layer
        /// </summary>
        /// <param name="sender">x sender</param>
        /// <param name="args">x event arguments</param>
        protected virtual void OnInvokeCommand
            (object sender,
             IPCSWEventArgs args
            )
        {
            // An activate command received while inactive only sets the state to true and is not
            // forwarded. The same command received while already active falls through and is
            // forwarded like any other command.
            if (isActivated == false && CommandResolverBase.IsActivateCommand(args) == true)
            {
                AccessActivationState = true;
                return;
            }

            else if (isActivated == true && CommandResolverBase.IsDeactivateCommand(args) == true)
            {
                // Likewise, a deactivate command received while active only clears the flag;
                // received while inactive, it is forwarded.
                AccessActivationState = false;
                return;
            }

            // Every other command is forwarded unchanged to the PCSWCommand subscribers, together
            // with the original sender.
            FirePcswCommand(sender, args);
        }

        /// <summary>
        /// Fire x by invoke from presentation layer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void FirePcswCommand(object sender, IPCSWEventArgs args)
        {
            // Nothing is raised when args is null or when no handler has subscribed.
            if (args != null && pcswCommandHandler != null)
            {
                pcswCommandHandler(sender, args);
            }
        }

        /// <summary>
        /// Attach receiver to proxy to receive x
        /// </summary>
        private void AttachNotificationReceiver()
        {
            if (uiProxy != null)
            {
                // This subscription is what lets notifications reach OnAssignDataToViewModel.
                // Without it, no model receives data from the proxy.
                uiProxy.PCSWNotify += new PCSWEventHandler(this.OnPCSWNotification);
            }
        }

        /// <summary>
        /// Detach receiver from current gui proxy and stop receiving x
        /// </summary>
        private void DetachNotificationReceiver()
        {
            if (uiProxy != null)
            {
                // A new delegate for the same method and target compares equal to the one
                // subscribed, so this removes the earlier subscription.
                uiProxy.PCSWNotify -= new PCSWEventHandler(this.OnPCSWNotification);
            }
        }

        #endregion // Protected Method Section

        #region Public Event Section

        #region IRootViewModel implements

        /// <summary>
        /// Implements the PCSWCommand delegate
        /// </summary>
        private PCSWEventHandler pcswCommandHandler = null;            // fill this event
        /// <summary>
        /// Explicit accessors combine handlers into pcswCommandHandler, which FirePcswCommand
        /// invokes directly.
        /// </summary>
        public event PCSWEventHandler PCSWCommand
        {
            // MethodImplOptions.Synchronized on an instance accessor locks this object, so
            // concurrent adds and removes cannot lose a handler.
            [System.Runtime.CompilerServices.MethodImplAttribute(
                    System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                pcswCommandHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(
                    System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                pcswCommandHandler -= value;
            }
        }
        #endregion // IRootViewModel implements

        #endregion // Public Event Section

        #region IEventSink implements

        public void SendCommand(object sender, ICommand args)
        {
            // Only PCSWEventArgsCommand instances are processed. Any other ICommand is dropped
            // silently, and this also applies to the parameters passed to Activate and Deactivate.
            if (args is PCSWEventArgsCommand)
            {
                OnInvokeCommand(sender, args as IPCSWEventArgs);
            }
        }

        #endregion // IEventSink implements

        #region IRootViewModel implements

        #region attach detach

        /// <summary>
        /// Attach this root model to a GUI proxy.
        /// </summary>
        /// <param name="proxy">interface of gui proxy</param>
        public void AttachToProxy(IGUIProxy proxy)
        {
            // check if already attached to an proxy
            if (uiProxy == null)
            {
                // uiProxy is assigned before AttachNotificationReceiver runs because that method
                // subscribes only when the field is set. A second call while a proxy is held does
                // nothing, so one root serves one proxy. The proxy must not be null, otherwise the
                // field stays null and AttachCommandSender is then called on it.
                uiProxy = proxy;

                // attach notification receiver
                AttachNotificationReceiver();

                // attach command sender to receive x
                uiProxy.AttachCommandSender(this);
            }
        }
        #endregion // attach detach

        #region CreateUserinterface property
        /// <summary>
        /// Property of create user interface value
        /// </summary>
        public bool AccessCreateUserInterface
        {
            get
            {
                return createUserInterface;
            }
            set
            {
                if (createUserInterface != value)
                {
                    createUserInterface = value;

                    // The update carries the control-side name at index 0 of LINKPROPERTIES. That
                    // name matches the key under which BindProperties stored the
                    // ObjectBindingManager for this pair.
                    FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[0]));
                }
            }
        }

        #endregion //  CreateUserinterface property

        #region ActivationState property

        /// <summary>
        /// Property of activation state
        /// </summary>
        public bool AccessActivationState
        {
            get
            {
                return isActivated;
            }
            set
            {
                if (isActivated != value)
                {
                    isActivated = value;

                    // Index 2 is ActivationState. The update fires only on a real change, so
                    // setting the same state twice, from OnInvokeCommand or from
                    // SetActivationProperties, raises one update.
                    FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[2]));
                }
            }
        }

        #endregion // ActivationState property

        #region DynamicMenuEntrys property

        /// <summary>
        /// Property for set dynamic menu entrys
        /// </summary>
        public ITreeListRepository[] AccessUpdateDynamicMenuEntrys
        {
            get
            {
                return dynamicMenuEntrysList;
            }
            set
            {
                if (dynamicMenuEntrysList != value)
                {
                    dynamicMenuEntrysList = value;

                    // Index 4 is UpdateDynamicMenuEntrys, and the change test compares array
                    // references only.
                    FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[4]));
                }
            }
        }

        #endregion // DynamicMenuEntrys property

        #region UpdateBarItemCheckState property

        public int AccessUpdateBarItemCheckState
        {
            // Holds -1 until the first id is received.
            get { return checkStateItemId;  }
            set
            {
                if (checkStateItemId != value)
                {
                    checkStateItemId = value;

                    // Index 6 is UpdateBarItemCheckState, raised only when the stored id changes.
                    FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[6]));
                }
            }
        }

        #endregion // UpdateBarItemCheckState property

        #region Tooltip property

        public DictionaryEntry AccessSetToolTip
        {
            get
            {
                return toolTipEntry;
            }
            set
            {
                // There is no equality check, so every assignment, even of an identical entry,
                // raises the SetToolTip update at index 8.
                toolTipEntry = value;

                FirePerformReadUpdate
                    (this, new PropertyChangedEventArgs(LINKPROPERTIES[8]));
            }
        }

        #endregion // Tooltip property

        #region EventHandlers

        /// <summary>
        /// Handles the received x from model from proxy 
        /// and invokes the dispatcher object from model.
        /// </summary>
        /// <param name="sender">x sender</param>
        /// <param name="args">x event arguments</param>
        private void OnPCSWNotification(object sender, IPCSWEventArgs args)
        {
            if (args != null)
            {
                // A reference id takes priority; the area id is read only when the DataHelper
                // check rejects the reference id. args.PCSWValue itself is dereferenced without a
                // null test.
                if (!DataHelper.IsNullOrEmptyString(args.PCSWValue.ReferenceID))
                {
                    // The id is split on dots: the first segment names the model and the last
                    // names the property, and middle segments are ignored. For example,
                    // "Panel1.Sub.Text" looks up Panel1 and dispatches Text, while an id with no
                    // dot uses the same word as both model and property name.
                    string[] refId = args.PCSWValue.ReferenceID.Split(new Char[] { '.' });
                    // An unknown first segment drops the notification before any model lookup.
                    if (HasReferenceId(refId[0]))
                    {
                        IViewModel model = GetModelFromRefId(refId[0]);

                        if (model != null)
                        {
                            OnAssignDataToViewModel(model, refId[refId.Length - 1], args);
                        }
                    }
                }
                else if (!DataHelper.IsNullOrEmptyString(args.PCSWValue.AreaID))
                {
                    // Area ids follow the same split rule, but here the first segment selects
                    // every model published under that area.
                    string[] areaId = args.PCSWValue.AreaID.Split(new Char[] { '.' });
                    if (HasAreaId(areaId[0]))
                    {
                        IDictionary models = GetModelsFromAreaId(areaId[0]);

                        if (models != null)
                        {
                            // Each model in the area receives the same property and value, in the
                            // dictionary's key order. Entries that are not IViewModel instances
                            // are skipped.
                            foreach (object viewModelKey in models.Keys)
                            {
                                IViewModel currentModel = models[viewModelKey] as IViewModel;
                                if (currentModel != null)
                                {
                                    // An InvalidCastException thrown for one model propagates out
                                    // of the loop, so the models after it in the area are not
                                    // updated.
                                    OnAssignDataToViewModel(currentModel, areaId[areaId.Length - 1], args);
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion // EventHandlers

        #region Areas
        /// <summary>
        /// set/get
        /// </summary>
        public DictionaryEntry AccessEnableAreas
        {
            get
            {
                return currentArea;
            }
            set
            {
                // AccessEnableAreas and AccessVisibleAreas share currentArea, so a set here also
                // changes what AccessVisibleAreas returns. Index 10 is EnableAreas, raised on
                // every set.
                currentArea = value;
                FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[10]));
            }
        }

        /// <summary>
        /// set/get
        /// </summary>
        public DictionaryEntry AccessVisibleAreas
        {
            get
            {
                return currentArea;
            }
            set
            {
                // Index 12 is VisibleAreas. It is raised on every set, without an equality check,
                // and overwrites the entry AccessEnableAreas returns.
                currentArea = value;
                FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[12]));
            }
        }

        #endregion

        #region User Interface Container
        public UserInterfaceContainer AccessCreateDynamicUserInterface
        {
            get
            {
                return currentUserInterfaceContainer;
            }
            set
            {
                // Index 14 is CreateDynamicUserInterface. The container is stored and announced on
                // every set, even when it is the same instance.
                currentUserInterfaceContainer = value;
                FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[14]));
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Enquiming to view model x
        /// </summary>
        /// <returns>true, if view model can activate</returns>
        public bool CanActivate()
        {
            // Delegates to the overridable OnCanActivate. Activate does not call this, so a caller
            // that wants refusal to matter must ask first.
            return OnCanActivate();
        }

        /// <summary>
        /// Perform an activation by x
        /// </summary>
        /// <param name="parameter">x arguments for activation</param>
        public void Activate
            (LORVINOR.PCSW.Interface.Data.ICommand parameter)
        {
            // Activation travels the same path as commands from the proxy, with a null sender.
            // SendCommand filters by type, and OnInvokeCommand then sets the state or forwards the
            // command.
            SendCommand(null, parameter);
        }

        /// <summary>
        /// Enquiming to view model  x
        /// </summary>
        /// <returns>true, if view model can deactivate</returns>
        public bool CanDeactivate()
        {
            // Delegates to OnCanDeactivate, which returns true unless overridden. Deactivate does
            // not consult it.
            return OnCanDeactivate();
        }

        /// <summary>
        /// Perform a deactivation for view model by x
        /// </summary>
        /// <param name="parameter">x arguments for deactivation</param>
        public void Deactivate
            (LORVINOR.PCSW.Interface.Data.ICommand parameter)
        {
            // Deactivation uses the same path with a null sender. When the root is already
            // inactive, a deactivate command is forwarded to PCSWCommand subscribers instead of
            // changing state.
            SendCommand(null, parameter);
        }

        #endregion  // methods

        #endregion // IRootViewModel implements

        #region IPresentationBindingManager Members

        /// <summary>
        /// Returns the model collection of managed models in the view.
        /// </summary>
        /// <returns></returns>
        public ICollection GetModels()
        {
            // This and the following members forward to the manager created in the constructor.
            // After Dispose(true) that field is null.
            return presentationBindingManager.GetModels();
        }

        /// <summary>
        /// Returns a view model from reference id.
        /// </summary>
        /// <param name="refId">
        /// The reference id.
        /// </param>
        /// <returns></returns>
        public IViewModel GetModelFromRefId(string refId)
        {
            return presentationBindingManager.GetModelFromRefId(refId);
        }

        /// <summary>
        /// Returns true if the area id is in the area id collection and false otherwise.
        /// </summary>
        /// <param name="areaId">
        /// The area id.
        /// </param>
        /// <returns></returns>
        public bool HasAreaId(string areaId)
        {
            return presentationBindingManager.HasAreaId(areaId);
        }

        /// <summary>
        /// Returns true if the reference id is in the reference id collection and false otherwise.
        /// </summary>
        /// <param name="refId">
        /// The reference id.
        /// </param>
        /// <returns></returns>
        public bool HasReferenceId(string refId)
        {
            // OnPCSWNotification calls this with only the first dot-separated segment of a
            // reference id.
            return presentationBindingManager.HasReferenceId(refId);
        }

        /// <summary>
        /// Returns all view models of a certain area id as a dictionary.
        /// </summary>
        /// <param name="refId">
        /// The area id.
        /// </param>
        /// <returns></returns>
        public IDictionary GetModelsFromAreaId(string refId)
        {
            // OnPCSWNotification calls this with only the first dot-separated segment of an area
            // id and then walks the returned dictionary.
            return presentationBindingManager.GetModelsFromAreaId(refId);
        }

        /// <summary>
        /// Performs a change value on a view model.
        /// </summary>
        /// <param name="model">
        /// The view model on which a change value is performed.
        /// </param>
        /// <param name="propertyName">
        /// Specifies the data that has changed.
        /// </param>
        public void PerformChangeValue(IViewModel model, string propertyName)
        {
            presentationBindingManager.PerformChangeValue(model, propertyName);
        }

        /// <summary>
        /// Attaches a view and its model including a reference id and
        /// area id to the binding manager.
        /// </summary>
        /// <param name="view">
        /// The view to attach.
        /// </param>
        /// <param name="refId">
        /// The reference id of the model.
        /// </param>
        /// <param name="areaID">
        /// The area id the view published itself.
        /// </param>
        /// <param name="directBinding">
        /// The direct binding flag passed on to the binding manager.
        /// </param>
        public void AttachViewModel(IView view, string refId, string areaID, bool directBinding)
        {
            presentationBindingManager.AttachViewModel(view, refId, areaID, directBinding);
        }

        /// <summary>
        /// Detaches a view and its model including a reference id
        /// and area id from the binding manager.
        /// </summary>
        /// <param name="view">
        /// The view to detach.
        /// </param>
        /// <param name="refId">
        /// The reference id of the model.
        /// </param>
        /// <param name="areaID">
        /// The area id the view published itself.
        /// </param>
        public void DetachViewModel(IView view, string refId, string areaID)
        {
            presentationBindingManager.DetachViewModel(view, refId, areaID);
        }

        /// <summary>
        /// Commits the changes of a view model. Forces the side of the view model
        /// to update the data to the view and sends a describing x.
        /// </summary>
        /// <param name="model">
        /// The view model which changes are committed.
        /// </param>
        /// <param name="propertyName">
        /// The name of the property.
        /// </param>
        public void CommitChanges(IViewModel model, string propertyName)
        {
            presentationBindingManager.CommitChanges(model, propertyName);
        }

        #endregion
    }
}
