/*
 * Declares the callbacks a curve reading client receives from its server. Each response answers
 * one IBoCurveReadingServer request, carries that request's requestId and reports the outcome as a
 * CoDIAException. The read cycle notifications carry no requestId. All of them but
 * DynAlgFeaturesChanged have a matching event.
 */
using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Client of the curve reading service: receives the responses to read requests and the notifications of the read cycle.
	/// </summary>
	public interface IBoCurveReadingClient : IAbstractClient
	{
		void CancelReadCurvesResponse(int requestId, CoDIAException error);

		void CyclicReadCurvesResponse(int requestId, CoDIAException error);

		void GetReadCurvesXmitStateResponse(int requestId, CoDIAException error, BoCurveCycleStateInfo info);

		/// <summary>
		/// Answers ReadSpecialCurveRequest. The record number and curve id are not sent back, so
		/// the caller matches them through the requestId.
		/// </summary>
		void ReadSpecialCurveResponse(int requestId, CoDIAException error);

		void SingleReadCurvesResponse(int requestId, CoDIAException error);

		void ReadCurvesCompleted(BoReadCurvesCompletionInfo completionInfo);

		void ReadCurvesStarted();

		void ReadCurvesTriggered();

		void ReadSequenceEnded();

		void ReadSequenceStarted();

		void ReadCurvesXmitStateChanged(BoCurveCycleStateChangeInfo info);

		/// <summary>
		/// Answers GetCurveReadingAvailableRequest once; later changes arrive through
		/// CurveReadingAvailableChanged without a requestId.
		/// </summary>
		void GetCurveReadingAvailableResponse(int requestId, CoDIAException error, bool available);

		void CurveReadingAvailableChanged(bool available);

		void ReadRangeChanged(bool valid, float rangeLower, float rangeUpper, string unitCode);

		/// <summary>
		/// Unlike the other notifications, it has no matching event in this interface.
		/// </summary>
		void DynAlgFeaturesChanged(bool valid, bool available);

		// Notifications passed on to the client's subscribers.
		event ReadCurvesCompletedEventHandler ReadCurvesCompletedEvent;

		event ReadCurvesStartedEventHandler ReadCurvesStartedEvent;

		event ReadCurvesTriggeredEventHandler ReadCurvesTriggeredEvent;

		event ReadSequenceEndedEventHandler ReadSequenceEndedEvent;

		event ReadSequenceStartedEventHandler ReadSequenceStartedEvent;

		event ReadCurvesXmitStateChangedEventHandler ReadCurvesXmitStateChangedEvent;

		event CurveReadingAvailableChangedEventHandler CurveReadingAvailableChangedEvent;

		event ReadRangeChangedEventHandler ReadRangeChangedEvent;
	}
}
