/*
 * Runs a device module's main port that builds a business object, binds it to services looked up
 * under fixed alias names, and opens and closes service-provider ports on its behalf. Initialize
 * creates three consumers and the business object. InitializeServicesRequest then fetches the
 * matching servers and hands each to its consumer, so it depends on Initialize having run first.
 * GetModuleService and ClosePorts run as resumable sequences: a request to the application server
 * may suspend the sequence, which saves its locals on the context and later resumes at a numbered
 * position. Port ids opened by GetModuleService go into a shared list that ClosePorts walks during
 * deactivation, before the base deactivation completes.
 */
using System;
using System.Collections;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Infrastructure.Base.ServiceProvider;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using PrireLin.BaseLib.CALTEZO.UserInteraction;
using DorsaLix.BO.Common;
using DorsaLix.BO.OperationControl;
using DorsaLix.BO.Services;
using PrireLin.BaseLib.CALTEZO.Ports;
using ServiceProviderClientData = CoDIA.Services.Implementation.Clients.Infrastructure.Base.ServiceProviderClientData;
using Trace = PrireLin.Trace;

#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 1591

namespace DorsaLix.BO
{
  /// <summary>
  /// Port, which connects Business Object to CTT on runtime. Additionally it is used
  /// to configure application comprising the business object.
  /// </summary>
  /// <seealso cref="PrireLin.BaseLib.GBO.Ports.MainPort"/>
  /// <seealso cref="IModuleServiceProvider"/>
  [StaticMainPort]
  [RequiredService("UiDataAccessAlias", typeof(IBaseSubscriptionServer))]
  [RequiredService("OnlineParamAccessAlias", typeof(IBaseSubscriptionServer))]
  [RequiredService("FunctionExecutionEnvelopeCurveAlias", typeof(IFunctionExecutionServer))]
  [RequiredService("UiDataAccessAlias", typeof(IDataAccessServer))]
  public class MainPort : PrireLin.BaseLib.CALTEZO.Ports.MainPort, IModuleServiceProvider
  {
    #region Members

    /// <summary>
    /// Contains a Business Object that is based on the PrireLin module.
    /// </summary>
    protected BusinessObject _BusinessObject;

    /// <summary>
    /// Contains the subscription server service of the provided
    /// interface UiDataAccessAlias.
    /// </summary>
    protected IBaseSubscriptionServer _UiDataSubscriptionServer;

    /// <summary>
    /// Contains the data access server service of the provided
    /// interface UiDataAccessAlias.
    /// </summary>
    protected IDataAccessServer _UiDataAccessServer;

    /// <summary>
    /// A <see cref="BaseSubscriptionConsumer"/> for reading client data
    /// from UiDataAccessAlias.
    /// </summary>
    protected BaseSubscriptionConsumer _UiDataSubscriptionConsumer;

    /// <summary>
    /// A <see cref="DataAccessConsumer"/> for reading client data
    /// from UiDataAccessAlias.
    /// </summary>
    protected DataAccessConsumer _UiDataAccessConsumer;

    /// <summary>
    /// Contains the subscription server service of the provided
    /// interface OnlineParamAccessAlias.
    /// </summary>
    protected IBaseSubscriptionServer _OnlineParamSubscriptionServer;

    /// <summary>
    /// A <see cref="BaseSubscriptionConsumer"/> for reading client data
    /// from OnlineParamAccessAlias.
    /// </summary>
    protected BaseSubscriptionConsumer _OnlineParamSubscriptionConsumer;

    /// <summary>
    /// Contains the ids of the CTT ports that are opened in the
    /// GetModuleService method. Those ports are closed in DeactivateModule method.
    /// </summary>
    protected ArrayList _OpenedPorts;
    #endregion

    #region Constructors & Destructors

    /// <exclude/>
    /// <summary>
    /// Creates and initializes an instance of the PrireLin <see cref="MainPort"/> class.
    /// </summary>
    public MainPort() : base()
    {
      Log.Notice( this, "MethodEnter: ctor()" );

      // Both constructors create the list, so it exists whichever constructor is used; ClosePorts
      // reads it even when no port was opened and then simply loops zero times.
      _OpenedPorts = new ArrayList();
    }

    /// <exclude/>
    /// <summary>
    /// Creates and initializes an instance of the PrireLin <see cref="MainPort"/> class.
    /// </summary>
    public MainPort( FunctionExecutionManager manager )
      : base( manager )
    {
      Log.Notice( this, "MethodEnter: ctor(FunctionExecutionManager)" );

      _OpenedPorts = new ArrayList();
    }

    /// <summary>
    /// Releases the allocated resources.
    /// </summary>
    ~MainPort()
    {
      Log.Notice( this, "MethodEnter: ~tor" );
      // Passing false skips releasing the business object and consumers in Dispose and runs only
      // the base cleanup.
      Dispose( false );
    }

    #endregion
    /// <summary>
    /// The client of the DataAccess server service.
    /// </summary>
    public DataAccessConsumer DataAccessConsumer
    {
      get { return this._UiDataAccessConsumer; }
    }
    
    /// <summary>
    /// The business object of the BO Model.
    /// </summary>
    public BusinessObject BusinessObject
    {
      get { return this._BusinessObject; }
    }
    #region Inherited Public Methods

    /// <include file='doc_guidelines.xml' path='METHOD_DOCUMENTATION/FOR_SPECIALIZED_MODULES/INITIALIZATION/METHOD/*'/>
    protected override void Initialize()
    {
      Log.Notice(this, "MethodEnter: Initialize");
      try
      {
        base.Initialize();

        // When no manager is set, a default EnvelopeCurveManager is created so that the business
        // object and the function-execution client always receive one.
        if (null == this._Manager)
        {
            // set default manager
            this._Manager = new EnvelopeCurveManager(this);
        }
                
        // The consumers are created without servers; InitializeServicesRequest later hands each
        // its server, so that call must come after this one or it would reach null consumers.
        this._UiDataSubscriptionConsumer = new BaseSubscriptionConsumer( this );
        this._UiDataAccessConsumer = new DataAccessConsumer( this );
        this._OnlineParamSubscriptionConsumer = new BaseSubscriptionConsumer( this );

        this._BusinessObject = new BusinessObject();
        // The business object receives the manager, all three consumers, this port three times in
        // different roles, and the resource manager; it is built after the consumers so none of
        // them is null here.
        this._BusinessObject.Initialize(this._Manager, _UiDataSubscriptionConsumer, _OnlineParamSubscriptionConsumer, _UiDataAccessConsumer, this, this, this, this.ResourceManager);
      }
      catch (Exception ex)
      {
        // Any failure while building is traced and reported as a contract failure rather than
        // propagated.
        Trace.CatchedException(this, ex);
        DbC.Fail(this, ex.Message);
      }
    }

    /// <exclude/>
    protected override void Dispose(bool disposing)
    {
		// Only an explicit dispose releases the business object and consumers. Each field is
		// nulled after disposal, so a repeated Dispose(true) finds null and skips it.
		if (disposing) {
          if ( null != this._BusinessObject )
          {
            this._BusinessObject.Dispose();
            this._BusinessObject = null;
          }
          if ( null != this._UiDataSubscriptionConsumer )
          {
            this._UiDataSubscriptionConsumer.Dispose();
            this._UiDataSubscriptionConsumer = null;
          }
          // Server references are only cleared, not disposed; they came from the required
          // services.
          this._UiDataSubscriptionServer = null;
          if ( null != this._UiDataAccessConsumer )
          {
            this._UiDataAccessConsumer.Dispose();
            this._UiDataAccessConsumer = null;
          }
          this._UiDataAccessServer = null;
          if ( null != this._OnlineParamSubscriptionConsumer )
          {
            this._OnlineParamSubscriptionConsumer.Dispose();
            this._OnlineParamSubscriptionConsumer = null;
          }
          this._OnlineParamSubscriptionServer = null;

      }
      // The base cleanup runs on both the finalizer path and the explicit path.
      base.Dispose(disposing);
    }
    /// <include file='doc_guidelines.xml' path='METHOD_DOCUMENTATION/FOR_SPECIALIZED_MODULES/SERVICE_INITIALIZATION/METHOD/*'/>
    protected override void InitializeServicesRequest( RequiredServices requiredServices )
    {
      Log.Notice( this, "MethodEnter: InitializeServicesRequest" );
      
      try
      {
        // Ensures a manager exists before the function-execution client is created and given the
        // server below.
        if (null == this._Manager)
        {
            // set default manager
            this._Manager = new EnvelopeCurveManager(this);
        }
        
        // Both UiDataAccessAlias lookups use the same alias but different service types, matching
        // the two RequiredService attributes for that alias; the as-cast yields null if the
        // service is of another type.
        this._UiDataSubscriptionServer = requiredServices.GetService( "UiDataAccessAlias", typeof( IBaseSubscriptionServer ) ) as IBaseSubscriptionServer;
        this._UiDataSubscriptionConsumer.Initialize( this._UiDataSubscriptionServer );

        this._UiDataAccessServer = requiredServices.GetService( "UiDataAccessAlias", typeof( IDataAccessServer ) ) as IDataAccessServer;
        this._UiDataAccessConsumer.Initialize( this._UiDataAccessServer );
        

        this._OnlineParamSubscriptionServer = requiredServices.GetService( "OnlineParamAccessAlias", typeof( IBaseSubscriptionServer ) ) as IBaseSubscriptionServer;
        this._OnlineParamSubscriptionConsumer.Initialize( this._OnlineParamSubscriptionServer );
                        
        // The function-execution server is not kept in a field; it is handed to the manager, which
        // the function-execution client is built around.
        IFunctionExecutionServer functionServer = requiredServices.GetService( "FunctionExecutionEnvelopeCurveAlias", typeof(IFunctionExecutionServer )) as IFunctionExecutionServer;
        
        // GetServiceClient creates the same client lazily, so whichever of the two runs first
        // creates it and the other reuses it.
        if ( null == this._InternalRequiredFunctionExecutionClient )
        {
            this._InternalRequiredFunctionExecutionClient = new FunctionExecutionClient( this._Manager );
        }
        this._Manager.FunctionExecutionServer = functionServer;
        
        // The base request is reached only when every lookup and consumer initialization
        // succeeded.
        base.InitializeServicesRequest( requiredServices );
      }
      catch ( Exception e )
      {
        // On any failure the base request step is skipped and the base response is sent directly,
        // so the framework still receives a response.
        Trace.CatchedException( this, e );
        Log.Error( this, e.Message );
        base.InitializeServicesResponse();
      }
    }

    /// <include file='doc_guidelines.xml' path='METHOD_DOCUMENTATION/FOR_SPECIALIZED_MODULES/SERVICE_CLIENT/METHOD/*'/>
    public override IAbstractClient GetServiceClient( string portAliasName, Type requestedService )
    {
      Log.Notice( this, String.Format( "MethodEnter: GetServiceClient of portalias: {0}, service type: {1}", portAliasName, requestedService ) );

      IAbstractClient client;

      try
      {
        // Each alias maps to the consumer created for it in Initialize; any other alias is passed
        // to the base class.
        switch ( portAliasName )
        {
          case "UiDataAccessAlias":
            DbC.Assert( this, requestedService == typeof( IBaseSubscriptionServer ) || requestedService == typeof( IDataAccessServer ), String.Format( "Invalid service type {0} for port alias {1}", requestedService.ToString(), portAliasName ) );
            // Example: requestedService typeof(IDataAccessServer) returns the data-access
            // consumer's client, while typeof(IBaseSubscriptionServer) returns the subscription
            // consumer's client.
            client = ( requestedService == typeof( IDataAccessServer ) ) ? this._UiDataAccessConsumer.Client : this._UiDataSubscriptionConsumer.Client;
            break;
          
          case "OnlineParamAccessAlias":
            DbC.Assert( this, requestedService == typeof( IBaseSubscriptionServer ), String.Format( "Invalid service type {0} for port alias {1}", requestedService.ToString(), portAliasName ) );
            client = this._OnlineParamSubscriptionConsumer.Client;
          break;
            
          case "FunctionExecutionEnvelopeCurveAlias":
            DbC.Assert(this, requestedService == typeof(IFunctionExecutionServer), String.Format("Invalid service type {0} for port alias {1}", requestedService.ToString(), portAliasName));
            // Same lazy creation as in InitializeServicesRequest, so both paths share one client
            // instance.
            if ( null == this._InternalRequiredFunctionExecutionClient )
            {
                this._InternalRequiredFunctionExecutionClient = new FunctionExecutionClient( this._Manager );
            }
            client = this._InternalRequiredFunctionExecutionClient; 
          break;
          default:
            client = base.GetServiceClient( portAliasName, requestedService );
          break;
        }
      
      }
      catch ( Exception ex )
      {
        // Any exception, including one from the base lookup, yields a null client instead of
        // propagating.
        Trace.CatchedException( this, ex );
        Log.Error( this, "GetServiceClient: " + ex.Message, ex );
        client = null;
      }

      return client;
    }

    /// <include file='doc_guidelines.xml' path='METHOD_DOCUMENTATION/FOR_SPECIALIZED_MODULES/ACTIVATION/METHOD/*'/>
    protected override void ActivateModule( int requestId )
    {
      Log.Notice( this, "MethodEnter: ActivateModule" );

      try
      {
        // The inner try covers both base activation and business object activation; both exception
        // kinds get the same handling.
        try
        {
          base.ActivateModule( requestId );
          this._BusinessObject.Activate();
        }
        catch ( CoDIAException ex )
        {
          Trace.CatchedException( this, ex );
          // A failed activation is raised as a fatal incident on the business object's operation
          // state manager instead of being thrown to the caller.
          this._BusinessObject.OperationStateManager.RaiseIncident( new PrireLin.DataTypes.EC.Implementations.BoIncident( PrireLin.DataTypes.EC.Enumerations.BoIncidentSeverity.Fatal, PrireLin.DataTypes.EC.Enumerations.BoIncidentKind.ModuleWarning ) );
          Log.Error( this, "Method ActivateModule: " + ex.Message, ex );
        }
        catch ( Exception ex )
        {
          Trace.CatchedException( this, ex );
          this._BusinessObject.OperationStateManager.RaiseIncident( new PrireLin.DataTypes.EC.Implementations.BoIncident( PrireLin.DataTypes.EC.Enumerations.BoIncidentSeverity.Fatal, PrireLin.DataTypes.EC.Enumerations.BoIncidentKind.ModuleWarning ) );
          Log.Error( this, "Method ActivateModule: " + ex.Message, ex );
        }
      }
      finally
      {
        // The manager's initialization sequence starts in the finally block, so it runs whether or
        // not activation succeeded.
        _Manager.Sequence_Initialize( null );
      }
    }

    /// <include file='doc_guidelines.xml' path='METHOD_DOCUMENTATION/FOR_SPECIALIZED_MODULES/DEACTIVATION/METHOD/*'/>
    protected override void DeactivateModule( int requestId )
    {
      Log.Notice( this, "MethodEnter: DeactivateModule" );

      try
      {
        // If the business object fails to deactivate, the method returns before storing the
        // request id or closing ports, so the base deactivation is not called for this request.
        this._BusinessObject.Deactivate();
      }
      catch ( CoDIAException ex )
      {
        Trace.CatchedException( this, ex );
        Log.Error( this, "Method DeactivateModule: " + ex.Message, ex );
        return;
      }
      catch ( Exception ex )
      {
        Trace.CatchedException( this, ex );
        Log.Error( this, "Method DeactivateModule: " + ex.Message, ex );
        return;
      }

      // Stored in a field because ClosePorts may finish in a later call, and HandlePortsClosed
      // needs the id to complete the base deactivation.
      this._DeactivateRequestId = requestId;
      this.ClosePorts( new PortsClosedHandler( HandlePortsClosed ) );
    }

    /// <summary>
    /// Called after all opened ports are closed; completes the deactivation of the module.
    /// </summary>
    protected virtual void HandlePortsClosed()
    {
      Log.Notice( this, "MethodEnter: HandlePortsClosed" );
      try
      {
        // Deactivation reaches the base class only here, after each port id recorded by
        // GetModuleService has been sent a close request.
        base.DeactivateModule( this._DeactivateRequestId );
      }
      catch ( Exception ex )
      {
        Trace.CatchedException( this, ex );
        Log.Error( this, "HandlePortsClosed: " + ex.Message, ex );
      }
    }

    /// <include file='doc_guidelines.xml' path='METHOD_DOCUMENTATION/IMODULESERVICEPROVIDER/GET_MODULE_SERVICE/METHOD/*'/>
    public void GetModuleService( string portName, Type serviceType, IAbstractClient client, GetModuleServiceHandler handler )
    {
      Log.Notice( this, "MethodEnter: GetModuleService" );

      // A fresh context per call gives each request its own request identifier and its own saved
      // state.
      SequenceContext context = new SequenceContext();
      this.Sequence_GetModuleService( context, portName, serviceType, client, handler );
    }


    /// <exclude/>
    [ SynchronousExecutionAllowed ]
    private void Sequence_GetModuleService_Impl_096f1ab8(  SequenceContext context, string portName, Type serviceType, IAbstractClient client, GetModuleServiceHandler handler )
    {
      // These locals must survive a suspension; they are pushed onto the context before returning
      // and popped again on resume.
      ServiceProviderClientData.OpenPortResponse oprs = default( ServiceProviderClientData.OpenPortResponse );
      ServiceProviderClientData.GetServiceResponse grs = default( ServiceProviderClientData.GetServiceResponse );
      bool suspend = false;
      bool finished = false;
  
      // A negative position means the sequence was never started.
      if (context.ExecutionPosition < 0)
      {
        throw new ExecutionNotStartedException();      
      }
      context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
      #region Resume point code
      
      // On resume the locals are popped in reverse push order: grs was pushed last, so it comes
      // off first.
      if (context.ExecutionPosition != 0)
      {
         grs = (ServiceProviderClientData.GetServiceResponse)context.PopObject();
         oprs = (ServiceProviderClientData.OpenPortResponse)context.PopObject();
      }
      #endregion
      int position = context.ExecutionPosition;
      // Position 0 is before the open-port request, 1 is waiting for its response and 2 is waiting
      // for the get-service response; anything higher means the sequence has already ended.
      if (position > 2)
      {
        throw new ExecutionFinishedException();
      }

      if (position == 0)
      {
        // The queue entry marks the outstanding request and is removed once its response is read
        // below.
        this.AddRequestToQueue( "GetModuleService " + context.RequestIdentifier );
        ( (IServiceProviderServer)this.ApplicationServer ).OpenPortRequest( context.RequestIdentifier, this.ModuleName, portName );
        // When WaitForResponse returns false the sequence does not suspend: BreakAfterYield is set
        // and the next step runs in this same call. When it returns true, state is saved and the
        // method returns until it resumes at position 1.
        context.Yield();
        suspend = context.WaitForResponse(1);
        if (!suspend)
        {
          context.BreakAfterYield = true;
        }
      }

      // Reached either straight from position 0 or on resume at position 1; a resume at position 2
      // skips it.
      if (!suspend && position <= 1)
      {
        this.RemoveRequestFromQueue( "GetModuleService " + context.RequestIdentifier );
        // A failed open-port response ends the sequence: the handler receives the response code
        // with a null server, and finished keeps the last step from running.
        if ( !( context.ExecutionResult.Result.ResponseCode.IsSuccess() ) )
        {
          handler( context.ExecutionResult.Result.ResponseCode, null );
          finished = true;
        }
        else
        {
          oprs = (ServiceProviderClientData.OpenPortResponse)context.ExecutionResult.Result;
          // The port id is recorded as soon as the port opens, before the service request, so
          // ClosePorts closes it during deactivation even if the get-service step then fails.
          this._OpenedPorts.Add( oprs.PortId );

          this.AddRequestToQueue( "GetModuleService " + context.RequestIdentifier );
          ( (IServiceProviderServer)this.ApplicationServer ).GetServiceRequest( context.RequestIdentifier, oprs.PortId, this.ModuleName, portName, serviceType, client );
          context.Yield();
          suspend = context.WaitForResponse(2);
          if (!suspend)
          {
            context.BreakAfterYield = true;
          }
        }
      }

      // Reached on resume at position 2, or directly after a get-service request that did not
      // suspend.
      if (!suspend && !finished)
      {
        this.RemoveRequestFromQueue( "GetModuleService " + context.RequestIdentifier );
        if ( !( context.ExecutionResult.Result.ResponseCode.IsSuccess() ) )
        {
          handler( context.ExecutionResult.Result.ResponseCode, null );
        }
        else
        {
          grs = (ServiceProviderClientData.GetServiceResponse)context.ExecutionResult.Result;
          // Success is signalled to the handler by a null response code together with the service
          // server.
          handler( null, grs.ServiceServer );
        }
      }

      // Marking the context finished ends the sequence; a suspended run instead falls through to
      // save its state.
      if (!suspend)
      {
        context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        return;
      }
      #region Break save code
      // Pushed in the order the resume code expects: oprs first, so it is popped last.
      context.PushObject(oprs);
      context.PushObject(grs);

      // Parameters are written back so the proxy can pass them again when the sequence resumes.
      context.SequenceParameters[0] = portName;
      context.SequenceParameters[1] = serviceType;
      context.SequenceParameters[2] = client;
      context.SequenceParameters[3] = handler;
      #endregion
    }
    
    /// <summary>
    /// Sequence_GetModuleService asynchronous function proxy wrapper.
    /// </summary>
    [ SequenceImplementationFound( SequenceSynchronizationType.SynchronousAllowed ) ]
    [ SynchronousExecutionAllowed ]
    private void Sequence_GetModuleService_Proxy_096f1ab8( SequenceContext context )
    {
      // The array holds portName, serviceType, client and handler in the order built by
      // Sequence_GetModuleService.
      object[] param = context.SequenceParameters;

      this.Sequence_GetModuleService_Impl_096f1ab8(  context, (string)param[0], (Type)param[1], (IAbstractClient)param[2], (GetModuleServiceHandler)param[3] );
    }    

    /// <exclude/>
    protected void Sequence_GetModuleService( SequenceContext context, string portName, Type serviceType, IAbstractClient client, GetModuleServiceHandler handler )
    {
      // The proxy is attached to the context so CoRoutine can reenter the implementation on each
      // resume.
      SequenceFunction func = new SequenceFunction( this.Sequence_GetModuleService_Proxy_096f1ab8 );
      
      // A null context starts a new sequence; a disposed one cannot be reused and throws below.
      if (context == null)
      {
        context = new SequenceContext();
      }
      if (context.IsDisposed())
      {
        throw new System.ObjectDisposedException( "SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again." );
      }
      context.ContextInformation.SequenceFunction = func;
  
      object[] param = new object[]{ portName, serviceType, client, handler};
      
      // The parameter order here must match the casts in the proxy.
      CoRoutine.ExecuteSequence( context, param );      
    }
              
    /// <summary>
    /// Closes the ports that are opened in GetModuleService and afterwards
    /// calls the given handler.
    /// </summary>
    /// <param name="handler">Called when all ports are closed.</param>
    protected virtual void ClosePorts( PortsClosedHandler handler )
    {
      Log.Notice( this, "MethodEnter: ClosePorts" );
      
      SequenceContext context = new SequenceContext();
      this.Sequence_ClosePorts( context, handler );
    }


    /// <exclude/>
    private void Sequence_ClosePorts_Impl_067e8e40(  SequenceContext context, PortsClosedHandler handler )
    {
      int[] portIds = null;
      int i = 0;
      bool suspend = false;
  
      if (context.ExecutionPosition < 0)
      {
        throw new ExecutionNotStartedException();      
      }
      context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
      #region Resume point code
      
      if (context.ExecutionPosition != 0)
      {
         // i was pushed after portIds, so it is popped first.
         i = (int)context.PopObject();
         portIds = (int[])context.PopObject();
      }
      #endregion
      int position = context.ExecutionPosition;
      if (position > 1)
      {
        throw new ExecutionFinishedException();
      }

      // Resuming at position 1 means the close request for portIds[i] has been answered, so its
      // queue entry is removed and i moves past it. Example: with three ports and a suspension at
      // i = 1, resume pops i = 1, advances to 2 and closes only the third port.
      if (position == 1)
      {
        this.RemoveRequestFromQueue( "ClosePorts " + context.RequestIdentifier );
        ++i;
      }
      else
      {
        // The opened-port list is copied to an int array on the first run, so the loop works on
        // this snapshot across suspensions; ToArray with typeof(int) requires every recorded id to
        // be an int.
        portIds = (int[])_OpenedPorts.ToArray(typeof(int));
        i = 0;
      }

      // Each port gets one close request. A non-suspending response continues the loop in the same
      // call, while a suspending one breaks out to save portIds and i.
      for ( ; i < portIds.Length; ++i )
      {
        Log.Notice(this, "Sequence_ClosePorts: " + portIds[i]);
        this.AddRequestToQueue( "ClosePorts " + context.RequestIdentifier );
        ( (IServiceProviderServer)this.ApplicationServer ).ClosePortRequest( context.RequestIdentifier, portIds[ i ] );
        context.Yield();
        if (context.WaitForResponse(1))
        {
          suspend = true;
          break;
        }
        context.BreakAfterYield = true;
        this.RemoveRequestFromQueue( "ClosePorts " + context.RequestIdentifier );
      }

      // With no recorded ports the loop never runs and the handler is called at once.
      if (!suspend)
      {
        // The handler is optional; DeactivateModule passes HandlePortsClosed here to finish
        // deactivation.
        if ( null != handler )
        {
          handler();
        }
        context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        return;
      }
      #region Break save code
      // portIds is pushed first and i last, matching the pop order in the resume code.
      context.PushObject(portIds);
      context.PushObject(i);

      // The handler is stored back so the proxy passes it again on resume.
      context.SequenceParameters[0] = handler;
      #endregion
    }
    
    /// <summary>
    /// Sequence_ClosePorts asynchronous function proxy wrapper.
    /// </summary>
    [ SequenceImplementationFound( SequenceSynchronizationType.AsynchronousOnly ) ]
    private void Sequence_ClosePorts_Proxy_067e8e40( SequenceContext context )
    {
      object[] param = context.SequenceParameters;

      this.Sequence_ClosePorts_Impl_067e8e40(  context, (PortsClosedHandler)param[0] );
    }    

    /// <exclude/>
    protected void Sequence_ClosePorts( SequenceContext context, PortsClosedHandler handler )
    {
      // Same setup as Sequence_GetModuleService, except that the proxy unpacks a single handler
      // parameter and is marked asynchronous-only.
      SequenceFunction func = new SequenceFunction( this.Sequence_ClosePorts_Proxy_067e8e40 );
      
      if (context == null)
      {
        context = new SequenceContext();
      }
      if (context.IsDisposed())
      {
        throw new System.ObjectDisposedException( "SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again." );
      }
      context.ContextInformation.SequenceFunction = func;
  
      object[] param = new object[]{ handler};
      
      CoRoutine.ExecuteSequence( context, param );      
    }

#endregion

    
        
    #region IModuleServiceProvider implementation methods

    /// <summary>
    /// Handler that is called when all opened ports are closed.
    /// </summary>
    protected delegate void PortsClosedHandler();
    #endregion

  }
}
