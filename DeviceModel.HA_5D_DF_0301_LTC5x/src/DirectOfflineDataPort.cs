/*
 * Implements an offline data-access port that provides data-access and subscription services and
 * requires a data-synchronization server under the name DataSync. Activation and deactivation each
 * pass through three methods. The overridden entry method prepares a SequenceContext and hands it
 * to CoRoutine.ExecuteSequence, and the proxy attached to that context forwards to the
 * implementation. Each implementation has a single step at position 0 that does nothing but mark
 * the context Running and then Finished.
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
		
	[PortDefinition("DirectOfflineDataPort")]

	[ProvidedService(typeof(IBaseSubscriptionServer),
		typeof(IBaseSubscriptionClient))]
	public partial class DirectOfflineDataPort:
		DataAccessServerOfflinePortBase
		// BEGIN USER DEFINED INHERITANCE
		// END USER DEFINED INHERITANCE
	{
		/// <summary>
		/// Assigned by InitializeServicesRequest and null until the framework calls that method.
		/// </summary>
		private RequiredServices _requiredServices;

		public DirectOfflineDataPort()
			: base(true) 
		{
		}

		protected override void Initialize() 
		{
		}

		/// <summary>
		/// Stores the service set before calling InitializeServicesResponse, so the field is
		/// already assigned once the response has been raised.
		/// </summary>
		protected override void InitializeServicesRequest(RequiredServices requiredServices)
		{
			_requiredServices = requiredServices;
			base.InitializeServicesResponse();
		}

		/// <summary>
		/// Single-step body of the activate sequence. A negative ExecutionPosition throws
		/// ExecutionNotStartedException, position 0 is the only accepted step, and any position
		/// above 0 throws ExecutionFinishedException.
		/// </summary>
		[SynchronousExecutionAllowed]
		private void Sequence_ActivateOfflinePort_Impl_24f5fcda(SequenceContext context)
		{

			if(context.ExecutionPosition < 0) {
				throw new ExecutionNotStartedException();
			}
			// Running and Finished are both set within one call, because case 0 has no work
			// between them.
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
		/// Target of the SequenceFunction delegate built in Sequence_ActivateOfflinePort. It passes
		/// the context unchanged to the implementation.
		/// </summary>
		[SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		private void Sequence_ActivateOfflinePort_Proxy_24f5fcda(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;

			Sequence_ActivateOfflinePort_Impl_24f5fcda(context);
		}

		protected override void Sequence_ActivateOfflinePort(SequenceContext context) 
		{
   			SequenceFunction sequence = 
				new SequenceFunction(Sequence_ActivateOfflinePort_Proxy_24f5fcda);

			// A null context is accepted and starts the sequence with a freshly created
			// SequenceContext.
			if (context == null) 
			{
				context = new SequenceContext();
			}

			// A disposed context cannot be reused; the caller must pass a new context or null.
			if (context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			// ExecuteSequence receives only the context and the parameters, so the proxy to run
			// has to travel inside ContextInformation.
			context.ContextInformation.SequenceFunction = sequence;

			// The sequence takes no arguments, so an empty array is passed.
			object [] parameters = 
				new object[0]
			;
			
			CoRoutine.ExecuteSequence(context, parameters);
		} // method created  

		/// <summary>
		/// Deactivate counterpart with the same rules: a position below 0 throws
		/// ExecutionNotStartedException, 0 runs an empty step, and above 0 throws
		/// ExecutionFinishedException.
		/// </summary>
		[SynchronousExecutionAllowed]
		private void Sequence_DeactivateOfflinePort_Impl_8cd6eb9e(SequenceContext context)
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
		/// Delegate target for Sequence_DeactivateOfflinePort; it forwards the context to the
		/// deactivate implementation.
		/// </summary>
		[SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		private void Sequence_DeactivateOfflinePort_Proxy_8cd6eb9e(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;

			Sequence_DeactivateOfflinePort_Impl_8cd6eb9e(context);
		}

		/// <summary>
		/// Follows the same entry pattern as activation. A null context is replaced by a new one, a
		/// disposed context throws, the proxy is attached, and the sequence runs with no
		/// parameters.
		/// </summary>
		protected override void Sequence_DeactivateOfflinePort(SequenceContext context) 
		{
   			SequenceFunction sequence = 
				new SequenceFunction(Sequence_DeactivateOfflinePort_Proxy_8cd6eb9e);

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
