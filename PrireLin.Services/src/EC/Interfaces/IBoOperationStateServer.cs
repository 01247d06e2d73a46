using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Server of the operation state service: operation state, mode and incident history; answered through its IBoOperationStateClient.
	/// </summary>
	public interface IBoOperationStateServer : IAbstractServer, IDisposable
	{
		void GetOperationStateRequest(int requestId);

		void GetIncidentHistoryRequest(int requestId);

		void GetOperationModeRequest(int requestId);

		void SetOperationModeRequest(int requestId, BoOperationMode opMode);
	}
}
