/*
 * Implements an online data-access port that provides data-access and subscription services and
 * requires a data-synchronization server named DataSync. Activating and deactivating the port run
 * through CoRoutine.ExecuteSequence. The overridden entry method sets up the SequenceContext and
 * attaches a proxy, and the proxy forwards to a one-step implementation. That step only moves the
 * context from Running to Finished, so neither sequence performs work of its own here.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using System;

	using global::CoDIA.Infrastructure.AsynchronousExecution;

	using global::CoDIA.Infrastructure.AsynchronousExecution.Implementation;

	using global::CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
	using global::CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
	using global::CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
	using global::CoDIA.Services.Application.DataAccess.DataAccessService;
	using global::CoDIA.Services.Application.DataAccess.DataSynchronizationService;
	using global::CoDIA.Services.Application.Communication.TransactionManagementService;
	using global::CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService;
	using global::CoDIA.BasicDataTypes;
	using global::CoDIA.Extension.EDDDataTypes;
	using global::CoDIA.Extension.DataTypes;

	using global::CoDIA.Extension.Frameworks.DataObjects;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
	using global::CoDIA.Extension.Frameworks.DeviceApplicationModules.BaseModules;

	[ProvidedService(typeof(IDataAccessServer),
		typeof(IDataAccessClient))]

	[RequiredService("DataSync",
		typeof(IDataSynchronizationServer))]
		
	[PortDefinition("DirectOnlineDataPort")]

	[ProvidedService(typeof(IBaseSubscriptionServer),
		typeof(IBaseSubscriptionClient))]
	public partial class DirectOnlineDataPort:
		DataAccessServerOnlinePortBase
		// BEGIN USER DEFINED INHERITANCE
		// END USER DEFINED INHERITANCE
	{
		/// <summary>
		/// Holds the services handed over in InitializeServicesRequest. It is null before that
		/// call.
		/// </summary>
		private RequiredServices _requiredServices;

		public DirectOnlineDataPort()
			: base(true) 
		{
		}

		protected override void Initialize() 
		{
		}

		protected override void InitializeServicesRequest(RequiredServices requiredServices)
		{
			// Assigned before InitializeServicesResponse is called, so the stored services are in
			// place when initialization is reported as done.
			_requiredServices = requiredServices;
			base.InitializeServicesResponse();
		}

		/// <summary>
		/// Single-step activate implementation. A position below 0 means the sequence was not
		/// started and throws. Position 0 is an empty step, and any higher position throws
		/// ExecutionFinishedException.
		/// </summary>
		[SynchronousExecutionAllowed]
		private void Sequence_ActivateOnlinePort_Impl_6aedebe7(SequenceContext context)
		{

			if(context.ExecutionPosition < 0) {
				throw new ExecutionNotStartedException();
			}
			// Because case 0 does nothing, the state goes from Running to Finished in this same
			// call.
			context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
			switch (context.ExecutionPosition)
			{
				case 0:
					break;
				default:
					throw new ExecutionFinishedException();
			} // switch with cases
			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
		}
		
		/// <summary>
		/// Bound to the SequenceFunction in Sequence_ActivateOnlinePort; it forwards the context
		/// as-is to the implementation.
		/// </summary>
		[SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		private void Sequence_ActivateOnlinePort_Proxy_6aedebe7(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;

			Sequence_ActivateOnlinePort_Impl_6aedebe7(context);
		}

		protected override void Sequence_ActivateOnlinePort(SequenceContext context) 
		{
   			SequenceFunction sequence = 
				new SequenceFunction(Sequence_ActivateOnlinePort_Proxy_6aedebe7);

			// Passing null is allowed: a new SequenceContext is created and the sequence starts
			// from scratch.
			if (context == null) 
			{
				context = new SequenceContext();
			}

			// Reusing a disposed context fails here, before anything runs; pass a new context or
			// null instead.
			if (context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			// The proxy reaches ExecuteSequence only through the context, so it must be attached
			// before that call.
			context.ContextInformation.SequenceFunction = sequence;

			// No sequence parameters are needed, so the array is empty.
			object [] parameters = 
				new object[0]
			;
			
			CoRoutine.ExecuteSequence(context, parameters);
		} // method created  

		/// <summary>
		/// Deactivate implementation with the same position checks. Below 0 throws
		/// ExecutionNotStartedException, 0 is empty, and above 0 throws ExecutionFinishedException.
		/// </summary>
		[SynchronousExecutionAllowed]
		private void Sequence_DeactivateOnlinePort_Impl_9762c25f(SequenceContext context)
		{

			if(context.ExecutionPosition < 0) {
				throw new ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
			switch (context.ExecutionPosition)
			{
				case 0:
					break;
				default:
					throw new ExecutionFinishedException();
			} // switch with cases
			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
		}
		
		/// <summary>
		/// Delegate target for Sequence_DeactivateOnlinePort that forwards the context unchanged.
		/// </summary>
		[SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		private void Sequence_DeactivateOnlinePort_Proxy_9762c25f(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;

			Sequence_DeactivateOnlinePort_Impl_9762c25f(context);
		}

		/// <summary>
		/// Prepares the context as activation does (a new one for null, an exception for a disposed
		/// one), attaches the deactivate proxy, and runs it with no parameters.
		/// </summary>
		protected override void Sequence_DeactivateOnlinePort(SequenceContext context) 
		{
   			SequenceFunction sequence = 
				new SequenceFunction(Sequence_DeactivateOnlinePort_Proxy_9762c25f);

			if (context == null) 
			{
				context = new SequenceContext();
			}

			if (context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = sequence;

			object [] parameters = 
				new object[0]
			;
			
			CoRoutine.ExecuteSequence(context, parameters);
		} // method created  
	
	}
}
