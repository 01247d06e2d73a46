using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Server of the record filtering service: filters the records of the data set by expression; answered through its IBoRecordFilteringClient.
	/// </summary>
	public interface IBoRecordFilteringServer : IAbstractServer, IDisposable
	{
		void FilterByExpressionRequest(int requestId, BoExpression expression);

		void CancelFilterRequest(int requestId);
	}
}
