/*
 * Declares the callbacks a curve writing client receives from its server. Each response carries
 * the requestId of the IBoCurveWritingServer request it answers and a CoDIAException for its
 * outcome. The write cycle notifications carry no requestId, and each of them has a matching
 * event.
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
	/// Client of the curve writing service: receives the responses to write requests and the notifications of the write cycle.
	/// </summary>
	public interface IBoCurveWritingClient : IAbstractClient
	{
		void CancelWriteCurvesResponse(int requestId, CoDIAException error);

		/// <summary>
		/// Uses the same BoCurveCycleStateInfo type as the reading client's transmit state
		/// response.
		/// </summary>
		void GetWriteCurvesXmitStateResponse(int requestId, CoDIAException error, BoCurveCycleStateInfo info);

		void WriteSpecialCurveResponse(int requestId, CoDIAException error);

		void WriteCurvesCompleted(BoWriteCurvesCompletionInfo completionInfo);

		void WriteCurvesStarted();

		void WriteCurvesTriggered();

		void WriteSequenceEnded();

		void WriteSequenceStarted();

		void WriteCurvesXmitStateChanged(BoCurveCycleStateChangeInfo info);

		/// <summary>
		/// Answers GetCurveWritingAvailableRequest once; later changes arrive through
		/// CurveWritingAvailableChanged.
		/// </summary>
		void GetCurveWritingAvailableResponse(int requestId, CoDIAException error, bool available);

		void CurveWritingAvailableChanged(bool available);

		// Notifications passed on to the client's subscribers.
		event WriteCurvesCompletedEventHandler WriteCurvesCompletedEvent;

		event WriteCurvesStartedEventHandler WriteCurvesStartedEvent;

		event WriteCurvesTriggeredEventHandler WriteCurvesTriggeredEvent;

		event WriteSequenceEndedEventHandler WriteSequenceEndedEvent;

		event WriteSequenceStartedEventHandler WriteSequenceStartedEvent;

		event WriteCurvesXmitStateChangedEventHandler WriteCurvesXmitStateChangedEvent;

		event CurveWritingAvailableChangedEventHandler CurveWritingAvailableChangedEvent;
	}
}
