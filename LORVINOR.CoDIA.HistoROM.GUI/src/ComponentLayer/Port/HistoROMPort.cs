/*
 * Declares the HistoROM GUI module's control port. The attributes list the services the port needs
 * under its data and function-execution aliases. The class supplies the module's own data model,
 * state controller and service manager by overriding the base class's factory methods. Each
 * factory logs its entry and returns a new instance, so the HistoROM types are used wherever the
 * base asks for one.
 */
using LORVINOR.CoDIA.Base.GUI.Port.Presentation;
using LORVINOR.CoDIA.Interface.ComponentLayer;
using LORVINOR.CoDIA.Base.Common.Port;
using CoDIA.Infrastructure.Logging;
using System.Reflection;
using LORVINOR.CoDIA.HistoROM.GUI.ComponentLayer.Presentation;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;

using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;

using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;

namespace LORVINOR.CoDIA.HistoROM.GUI.ComponentLayer.Port
{
  /// <summary>
  /// Both DataDefaultPortAlias and FunctionExecutionPortAlias require subscription,
  /// function-execution and data-access servers, but only the data alias also requires the
  /// progress-information server that ServiceManager.OnInitialize looks up.
  /// </summary>
  [RequiredService("DataDefaultPortAlias", typeof(IBaseSubscriptionServer))]
  [RequiredService("DataDefaultPortAlias", typeof(IFunctionExecutionServer))]

  [RequiredService("FunctionExecutionPortAlias", typeof(IBaseSubscriptionServer))]
  [ControlPort]
  [RequiredService("FunctionExecutionPortAlias", typeof(IFunctionExecutionServer))]
  [RequiredService("FunctionExecutionPortAlias", typeof(IDataAccessServer))]
  [RequiredService("DataDefaultPortAlias", typeof(IDataAccessServer))]
  [RequiredService("DataDefaultPortAlias", typeof(IProgressInformationServer))]
  public class HistoROMPort : ControlPortBase
  {
    /// <summary>
    /// The alias array is ordered data, messaging, function execution, and no RequiredService
    /// attribute on this class names the messaging alias.
    /// </summary>
    public HistoROMPort()
      : base(new string[] {"DataDefaultPortAlias",
                           "MessagingPortAlias",
                           "FunctionExecutionPortAlias"})
    {
      Log.Notice(this, string.Format(@"MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
    }

    protected override IDataModelBase OnCreateDataModel()
    {
      Log.Notice(this, string.Format(@"MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
      return new HistoROMDataModel();
    }

    protected override IStateController OnCreateStateController(ServiceManagerBase serviceManager)
    {
      Log.Notice(this, string.Format(@"MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
      // The state controller receives both this port and the service manager passed in by the
      // caller.
      return new HistoROMStateController(this, serviceManager);
    }

    protected override ServiceManagerBase OnCreateServiceManager(string defaultDataPortAlias, string messagingPortAlias, string functionExecutionPortAlias, string[] optionalPortAliases)
    {
      Log.Notice(this, string.Format(@"MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
      // Returns the HistoROM ServiceManager, whose OnInitialize fetches the progress-information
      // and function-execution servers from the default data alias.
      return new ServiceManager(defaultDataPortAlias, messagingPortAlias, functionExecutionPortAlias, optionalPortAliases);
    }
  }
}
