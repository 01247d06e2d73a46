using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Server of the record extracting service: extracts records by index or by expression; answered through its IBoRecordExtractingClient.
	/// </summary>
	public interface IBoRecordExtractingServer : IAbstractServer, IDisposable
	{
		void ExtractRecordsRequest(int requestId, Guid invokeId, uint[] seqIndexes);

		void ExtractByExpressionRequest(int requestId, Guid invokeId, BoExpression condition);

		void CancelExtractRequest(int requestId, Guid invokeId);
	}
}
