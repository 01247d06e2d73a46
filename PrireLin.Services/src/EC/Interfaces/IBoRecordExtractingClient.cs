using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Client of the record extracting service: receives the responses and the progress of extractions.
	/// </summary>
	public interface IBoRecordExtractingClient : IAbstractClient
	{
		void ExtractRecordsResponse(int requestID, CoDIAException error);

		void ExtractByExpressionResponse(int requestID, CoDIAException error);

		void CancelExtractResponse(int requestId, CoDIAException error);

		void ExtractProgressChanged(Guid invokeID, uint currentProgress, uint finalProgress);

		void ExtractCompleted(Guid invokeID, CoDIAException error);

		// Notifications passed on to the client's subscribers.
		event ExtractCompletedEventHandler ExtractCompletedEvent;

		event ExtractProgressChangedEventHandler ExtractProgressChangedEvent;
	}
}
