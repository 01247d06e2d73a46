using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.Implementations;

namespace PrireLin.Services.Interfaces
{
	/// <summary>
	/// Client of the binary transaction service of the communication adapter: receives the responses and the notifications of binary transfers.
	/// </summary>
	public interface ICaBinaryTransactionClient : IAbstractClient
	{
		void StartBinaryTransactionResponse(int requestId, CoDIAException error);

		void CancelBinaryTransactionResponse(int requestId, CoDIAException error);

		void BinaryTransactionEnqueuedNotification(Guid invokeId, UInt32 initialPosition);

		void BinaryTransactionAdvancedNotification(Guid invokeId, UInt32 newPosition);

		void BinaryTransactionExecutionStartedNotification(Guid invokeId);

		void BinaryTransactionProgressChangedNotification(Guid invokeId, UInt32 current, UInt32 final);

		void BinaryTransactionCompletedNotification(Guid invokeId, UInt32 compressionType, CaBinaryTransferResponseData resultDataList);

		void BinaryTransactionFailedNotification(Guid invokeId, CoDIAException error);
	}
}
