using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Client of the record exporting service: receives the responses and the progress of exports.
	/// </summary>
	public interface IBoRecordExportingClient : IAbstractClient
	{
		void ExportAllResponse(int requestId, CoDIAException error);

		void ExportRecordsResponse(int requestId, CoDIAException error);

		void ExportByExpressionResponse(int requestId, CoDIAException error);

		void CancelExportResponse(int requestId, CoDIAException error);

		void ExportProgressChanged(Guid invokeId, uint currentProgress, uint finalProgress);

		void ExportCompleted(Guid invokeId, CoDIAException error);

		// Notifications passed on to the client's subscribers.
		event ExportCompletedEventHandler ExportCompletedEvent;

		event ExportProgressChangedEventHandler ExportProgressChangedEvent;
	}
}
