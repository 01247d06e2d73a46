using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using LORVINOR.PCSW.ComponentLayer.Data;
using LORVINOR.PCSW.ComponentLayer.Data.Enumerations;
using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.Data.Arguments;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel.Dtm
{
    /// <summary>
    /// Root view model of a DTM form. Besides the root properties it carries the connection
    /// state, software option changes and proposed persist file names to the form (form
    /// properties UpdateConnectionState, SoftwareOptionChanged, ProposePersistFilename), and
    /// names the module (OnGetModuleAlias) whose function manager signals it takes.
    /// </summary>
    public class DtmRootViewModel : RootViewModel
    {
        private static readonly string[] LINKPROPERTIES =
                                            {
                                                "UpdateConnectionState",  "AccessUpdateConnectionState",
                                                "SoftwareOptionChanged",  "AccessSoftwareOptionChanged",
                                                "ProposePersistFilename", "AccessProposePersistFilename"
                                            };

        private ConnectionState connectionState = ConnectionState.Unconnected;
        private DictionaryEntry softwareOption;
        private DictionaryEntry persistFilename;

        public DtmRootViewModel()
            : base()
        {
        }

        /// <summary>
        /// Alias of the module the form belongs to; empty by default.
        /// </summary>
        protected virtual string OnGetModuleAlias()
        {
            return string.Empty;
        }

        public string ModuleAlias
        {
            get { return OnGetModuleAlias(); }
        }

        /// <summary>
        /// Sends a command of a view on to the proxy, like a command of the form itself.
        /// </summary>
        protected void DelegateCommand(object sender, ICommand parameter)
        {
            SendCommand(sender, parameter);
        }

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
        /// Takes the DTM notifications (connection state, software option, persist file name);
        /// everything else goes to the root view model.
        /// </summary>
        protected override void OnAssignDataToViewModel(IViewModel currentModel, string propertyName, IPCSWEventArgs args)
        {
            object value = (args == null || args.PCSWValue == null) ? null : args.PCSWValue.BoxedValue;
            switch (propertyName)
            {
                case "UpdateConnectionState":
                    if (value is ConnectionState)
                    {
                        AccessUpdateConnectionState = (ConnectionState)value;
                    }
                    break;
                case "SoftwareOptionChanged":
                    if (value is DictionaryEntry)
                    {
                        AccessSoftwareOptionChanged = (DictionaryEntry)value;
                    }
                    break;
                case "ProposePersistFilename":
                    if (value is DictionaryEntry)
                    {
                        AccessProposePersistFilename = (DictionaryEntry)value;
                    }
                    break;
                default:
                    base.OnAssignDataToViewModel(currentModel, propertyName, args);
                    break;
            }
        }

        public ConnectionState AccessUpdateConnectionState
        {
            get { return connectionState; }
            set
            {
                connectionState = value;
                FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[0]));
            }
        }

        /// <summary>
        /// Key: whether the option was activated (bool); value: a DictionaryEntry of the
        /// connection state and its description.
        /// </summary>
        public DictionaryEntry AccessSoftwareOptionChanged
        {
            get { return softwareOption; }
            set
            {
                softwareOption = value;
                FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[2]));
            }
        }

        /// <summary>
        /// Key: folder, value: file name.
        /// </summary>
        public DictionaryEntry AccessProposePersistFilename
        {
            get { return persistFilename; }
            set
            {
                persistFilename = value;
                FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[4]));
            }
        }
    }
}
