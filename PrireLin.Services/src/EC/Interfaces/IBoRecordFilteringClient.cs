using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Client of the record filtering service: receives the responses and the progress of filtering.
	/// </summary>
	public interface IBoRecordFilteringClient : IAbstractClient
	{
		void FilterByExpressionResponse(int requestId, CoDIAException error);

		void CancelFilterResponse(int requestId, CoDIAException error);

		void FilteringProgressChanged(uint currentProgress, uint finalProgress);

		void FilteringCompleted(CoDIAException error);

		// Notifications passed on to the client's subscribers.
		event FilteringCompletedEventHandler FilteringCompletedEvent;

		event FilteringProgressChangedEventHandler FilteringProgressChangedEvent;
	}
}
