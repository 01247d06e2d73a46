/*
 * Implements the extended communication port. It provides parameter-block data transfer,
 * transaction management and data access, and requires a transaction management server named
 * ExtendedCommunication and a data-synchronization server named DataSync. Online activation and
 * deactivation go through CoRoutine.ExecuteSequence. The entry override prepares the
 * SequenceContext and attaches a proxy, and the proxy calls a single-step implementation. That
 * step does nothing but set the context Running and then Finished.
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

	[ProvidedService(typeof(IParameterBlockDataTransferServer),
		typeof(IParameterBlockDataTransferClient))]

	[ProvidedService(typeof(ITransactionManagementServer),
		typeof(ITransactionManagementClient))]

	[RequiredService("ExtendedCommunication",
		typeof(ITransactionManagementServer))]

	[RequiredService("DataSync",
		typeof(IDataSynchronizationServer))]
		
	[ProvidedService(typeof(IDataAccessServer),
		typeof(IDataAccessClient))]

	[PortDefinition("ExtendedCommunicationPort")]
	public partial class ExtendedCommunicationPort:
		ExtendedCommunicationPortBase
		// BEGIN USER DEFINED INHERITANCE
		// END USER DEFINED INHERITANCE
	{
		/// <summary>
		/// Passes true to the base constructor and does no further setup.
		/// </summary>
		public ExtendedCommunicationPort() 
			: base(true)
		{
		}

		/// <summary>
		/// Single-step activate body. A negative position throws ExecutionNotStartedException,
		/// position 0 is an empty step, and a position above 0 throws ExecutionFinishedException.
		/// </summary>
		[SynchronousExecutionAllowed]
		private void Sequence_ActivateOnlinePort_Impl_8e7f8b94(SequenceContext context)
		{

			if(context.ExecutionPosition < 0) {
				throw new ExecutionNotStartedException();
			}
			// With case 0 empty, Running and Finished are both set within this one call.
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
		/// SequenceFunction target created in Sequence_ActivateOnlinePort; it forwards the context
		/// unchanged to the implementation.
		/// </summary>
		[SequenceImplementationFound]
		[SynchronousExecutionAllowed]
		private void Sequence_ActivateOnlinePort_Proxy_8e7f8b94(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;

			Sequence_ActivateOnlinePort_Impl_8e7f8b94(context);
		}

		protected override void Sequence_ActivateOnlinePort(SequenceContext context) 
		{
   			SequenceFunction sequence = 
				new SequenceFunction(Sequence_ActivateOnlinePort_Proxy_8e7f8b94);

			// A null context is allowed and gets a new SequenceContext.
			if (context == null) 
			{
				context = new SequenceContext();
			}

			// A disposed context is rejected before the sequence starts; pass a new one or null.
			if (context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			// ExecuteSequence takes only the context and the parameters, so the proxy must be
			// attached to ContextInformation first.
			context.ContextInformation.SequenceFunction = sequence;

			// The sequence has no arguments.
			object [] parameters = 
				new object[0]
			;
			
			CoRoutine.ExecuteSequence(context, parameters);
		} // method created  

		/// <summary>
		/// Deactivate body with the same rules: below 0 throws ExecutionNotStartedException, 0 is
		/// empty, and above 0 throws ExecutionFinishedException.
		/// </summary>
		[SynchronousExecutionAllowed]
		private void Sequence_DeactivateOnlinePort_Impl_2c2bd133(SequenceContext context)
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
		private void Sequence_DeactivateOnlinePort_Proxy_2c2bd133(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;

			Sequence_DeactivateOnlinePort_Impl_2c2bd133(context);
		}

		/// <summary>
		/// Same preparation as activation (null gets a new context, disposed throws), then runs the
		/// deactivate proxy with an empty parameter array.
		/// </summary>
		protected override void Sequence_DeactivateOnlinePort(SequenceContext context) 
		{
   			SequenceFunction sequence = 
				new SequenceFunction(Sequence_DeactivateOnlinePort_Proxy_2c2bd133);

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

		/// <summary>
		/// Empty override, so initialization adds no steps in this class.
		/// </summary>
		protected override void Initialize()
		{
		}
	}
}
