/*
 * Implements an offline data-access port for the GUI side. It provides data-access and
 * subscription services, requires a data-synchronization server named DataSync, and gives its base
 * class its own OfflineDeviceModelDatasetSession. Its activate and deactivate sequences are
 * started by the entry overrides through CoRoutine.ExecuteSequence. A proxy attached to the
 * context forwards to a one-step implementation. That step only marks the context Running and then
 * Finished.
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
		
	[PortDefinition("OfflineGuiPort")]

	[ProvidedService(typeof(IBaseSubscriptionServer),
		typeof(IBaseSubscriptionClient))]
	public partial class OfflineGuiPort:
		DataAccessServerOfflinePortBase
		// BEGIN USER DEFINED INHERITANCE
		// END USER DEFINED INHERITANCE
	{
		/// <summary>
		/// Filled in by InitializeServicesRequest; it is null until the framework makes that call.
		/// </summary>
		private RequiredServices _requiredServices;

		/// <summary>
		/// Each port instance creates its own OfflineDeviceModelDatasetSession and hands it to the
		/// base class together with true.
		/// </summary>
		public OfflineGuiPort()
			: base(true, new OfflineDeviceModelDatasetSession()) 
		{
		}

		protected override void Initialize() 
		{
		}

		protected override void InitializeServicesRequest(RequiredServices requiredServices)
		{
			// The services are stored before InitializeServicesResponse is called, so they are set
			// by the time completion is reported.
			_requiredServices = requiredServices;
			base.InitializeServicesResponse();
		}

		/// <summary>
		/// Single-step activate body. A negative position throws ExecutionNotStartedException, 0 is
		/// an empty step, and anything above 0 throws ExecutionFinishedException.
		/// </summary>
		[SynchronousExecutionAllowed]
		private void Sequence_ActivateOfflinePort_Impl_f15184b5(SequenceContext context)
		{

			if(context.ExecutionPosition < 0) {
				throw new ExecutionNotStartedException();
			}
			// Running and Finished are both set in this one call, since case 0 has nothing to do.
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
		/// Target of the SequenceFunction in Sequence_ActivateOfflinePort; it passes the context
		/// straight to the implementation.
		/// </summary>
		[SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		private void Sequence_ActivateOfflinePort_Proxy_f15184b5(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;

			Sequence_ActivateOfflinePort_Impl_f15184b5(context);
		}

		protected override void Sequence_ActivateOfflinePort(SequenceContext context) 
		{
   			SequenceFunction sequence = 
				new SequenceFunction(Sequence_ActivateOfflinePort_Proxy_f15184b5);

			// A null context is accepted and a new SequenceContext starts the sequence.
			if (context == null) 
			{
				context = new SequenceContext();
			}

			// A disposed context cannot start the sequence again; callers must supply a new
			// context or null.
			if (context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			// The proxy is handed to ExecuteSequence only through ContextInformation, so it is
			// attached first.
			context.ContextInformation.SequenceFunction = sequence;

			// No parameters are passed to this sequence.
			object [] parameters = 
				new object[0]
			;
			
			CoRoutine.ExecuteSequence(context, parameters);
		} // method created  

		/// <summary>
		/// Deactivate body with the same position rules as activation: below 0 and above 0 throw,
		/// and 0 is empty.
		/// </summary>
		[SynchronousExecutionAllowed]
		private void Sequence_DeactivateOfflinePort_Impl_9548eb89(SequenceContext context)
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
		/// Forwards the context from the deactivate SequenceFunction to its implementation.
		/// </summary>
		[SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		private void Sequence_DeactivateOfflinePort_Proxy_9548eb89(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;

			Sequence_DeactivateOfflinePort_Impl_9548eb89(context);
		}

		/// <summary>
		/// Mirrors activation: a null context is replaced, a disposed one throws, and the
		/// deactivate proxy is attached and run with no parameters.
		/// </summary>
		protected override void Sequence_DeactivateOfflinePort(SequenceContext context) 
		{
   			SequenceFunction sequence = 
				new SequenceFunction(Sequence_DeactivateOfflinePort_Proxy_9548eb89);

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
