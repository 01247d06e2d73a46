using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Server of the record exporting service: exports all records, records by index or by expression to a file; answered through its IBoRecordExportingClient.
	/// </summary>
	public interface IBoRecordExportingServer : IAbstractServer, IDisposable
	{
		void ExportAllRequest(int requestId, Guid invokeId, string exportFilePath, bool includeParams, bool includeRecords);

		void ExportRecordsRequest(int requestId, Guid invokeId, string exportFilePath, uint[] seqIndexes, bool includeParams, bool includeRecords);

		void ExportByExpressionRequest(int requestId, Guid invokeId, string exportFilePath, BoExpression condition, bool includeParams, bool includeRecords);

		void CancelExportRequest(int requestId, Guid invokeId);
	}
}
