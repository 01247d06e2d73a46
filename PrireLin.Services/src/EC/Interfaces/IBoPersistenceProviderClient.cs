using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Client of the persistence provider service: receives the responses to data set requests (new, open, save) and their progress.
	/// </summary>
	public interface IBoPersistenceProviderClient : IAbstractClient
	{
		void NewDataSetResponse(int requestId, CoDIAException error);

		void FunctionRefCurveChanged(bool isAvailable, string reason);

		void OpenDataSetResponse(int requestId, CoDIAException error);

		void OpenProceeded(uint current, uint total);

		void SaveDataSetResponse(int requestId, CoDIAException error);

		void SaveAsDataSetResponse(int requestId, CoDIAException error);

		void SaveProceeded(uint current, uint total);

		void GetModifiedStateResponse(int requestId, bool modified, CoDIAException error);

		void OnModifiedStateChanged(bool modified);

		void OnPersistenceFailed(BoPersistenceError error);

		// Notifications passed on to the client's subscribers.
		event PersistenceFailedEventHandler PersistenceFailedEvent;

		event ModifiedStateChangedEventHandler ModifiedStateChangedEvent;

		event FunctionRefCurveChangedHandler FunctionRefCurveChangedEvent;

		event OpenProceededEventHandler OpenProceededEvent;

		event SaveProceededEventHandler SaveProceededEvent;

		/// <summary>Whether the reference curve function is available, as last notified.</summary>
		bool IsFunctionRefCurveAvailable { get; }

		/// <summary>Why the reference curve function is (not) available, as last notified.</summary>
		string IsFunctionRefCurveAvailableReason { get; }
	}
}
