using System;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.Implementations;

namespace PrireLin.Services.Interfaces
{
	/// <summary>
	/// Server of the binary transaction service of the communication adapter: a client starts a binary transfer (block reads and
	/// writes of the device) under an invoke id of its own and may cancel it; the answers and notifications go to its
	/// <see cref="ICaBinaryTransactionClient"/>.
	/// </summary>
	public interface ICaBinaryTransactionServer : IAbstractServer, IDisposable
	{
		/// <summary>
		/// Queues the transfer that <paramref name="requestData"/> describes; answered by StartBinaryTransactionResponse, then
		/// the enqueued, started, progress and completed (or failed) notifications under <paramref name="invokeId"/>.
		/// </summary>
		void StartBinaryTransactionRequest(int requestId, Guid invokeId, CaBinaryTransferRequestDataValue requestData);

		/// <summary>Cancels the transfer started under <paramref name="invokeId"/>; answered by CancelBinaryTransactionResponse.</summary>
		void CancelBinaryTransactionRequest(int requestId, Guid invokeId);
	}
}
