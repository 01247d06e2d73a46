using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Client of the operation state service: receives operation state, mode and incident history.
	/// </summary>
	public interface IBoOperationStateClient : IAbstractClient
	{
		void GetOperationStateResponse(int requestId, CoDIAException error, BoOperationStateInfo stateInfo);

		void GetIncidentHistoryResponse(int requestId, CoDIAException error, BoIncidentList value);

		void OperationStateChanged(BoOperationStateChange stateChange);

		void GetOperationModeResponse(int requestId, CoDIAException error, BoOperationMode opMode);

		void SetOperationModeResponse(int requestId, CoDIAException error);

		// Notifications passed on to the client's subscribers.
		event OperationStateChangedEventHandler OperationStateChangedEvent;
	}
}
