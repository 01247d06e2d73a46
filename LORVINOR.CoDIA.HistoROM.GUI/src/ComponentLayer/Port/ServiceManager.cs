/*
 * Supplies the HistoROM service manager and a subclass of the function-execution client.
 * ServiceManager passes its port aliases to the base unchanged. Once the base is initialized, it
 * takes the progress-information and function-execution servers from the services registered under
 * the default data port alias. It stores each of these servers that is non-null.
 * HRFunctionExecutionClient attaches its own handler to the inherited FunctionFinished event when
 * it is constructed.
 */
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService;
using LORVINOR.CoDIA.Base.Common.Port.CoDIALayer;
using LORVINOR.CoDIA.Base.Common.Port;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Infrastructure.Logging;
using System.Reflection;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;
using CoDIA.Infrastructure.Exceptions;

namespace LORVINOR.CoDIA.HistoROM.GUI.ComponentLayer.Port
{
  public class HRFunctionExecutionClient : FunctionExecutionClient
  {
    public HRFunctionExecutionClient()
    {
      FunctionFinished += new FunctionExecutionClient.FunctionFinishedEventHandler(HRFunctionExecutionClient_FunctionFinished);
    }

    void HRFunctionExecutionClient_FunctionFinished(CoDIAException result, FunctionInstanceHandle functionHandle, FunctionResult functionResult)
    {
    }

    public virtual void InvokeFunctionResponse(int requestId, CoDIAException result, FunctionInstanceHandle functionHandle)
    {
    }
  }

  public class ServiceManager : ServiceManagerBase
  {
    /// <summary>
    /// Because of params, callers can pass optional aliases one by one or as an array, and passing
    /// none gives an empty array.
    /// </summary>
    public ServiceManager(string defaultDataPortAlias, string messagingPortAlias, string functionExecutionPortAlias, params string[] optionalPortAliases)
      : base(defaultDataPortAlias, messagingPortAlias, functionExecutionPortAlias, optionalPortAliases)
    {
      Log.Notice(this, string.Format(@"MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
    }

    protected override void OnInitialize(CodiaRequiredServicesProvider requiredServices)
    {
      Log.Notice(this, string.Format(@"MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
      // The base initialization runs first, so the lookups below happen only after the base has
      // handled requiredServices.
      base.OnInitialize(requiredServices);

      // The lookup uses the default data alias, which is where HistoROMPort declares
      // IProgressInformationServer, and a null Server is skipped rather than stored.
      IProgressInformationServer progressInformationServer = (GetService(DefaultDataPortAlias, typeof(IProgressInformationServer)) as CodiaProgressInformationService).Server;
      if (progressInformationServer != null)
        StoreProgressInformationService(progressInformationServer);

      // The function-execution server follows the same pattern and is stored as the direct
      // function-execution service.
      IFunctionExecutionServer functionExecutionServer = (GetService(DefaultDataPortAlias, typeof(IFunctionExecutionServer)) as CodiaFunctionExecutionService).Server;
      if (functionExecutionServer != null)
        StoreDirectFunctionExecutionService(functionExecutionServer);
    }
  }
}
