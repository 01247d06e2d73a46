/*
 * Declares the delegate signatures for notifications: availability flags, progress given as
 * current and final or total counts, completion callbacks that carry a CoDIAException or a
 * completion info object, and parameterless start, trigger and end signals for curve reads and
 * writes.
 */
using System;

using CoDIA.Infrastructure.Exceptions;

using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	public delegate void CurveReadingAvailableChangedEventHandler(bool available);

	public delegate void CurveWritingAvailableChangedEventHandler(bool available);

	/// <summary>
	/// Carries two separate flags: whether the features are valid and whether they are available.
	/// </summary>
	public delegate void DynAlgFeaturesChangedEventHandler(bool valid, bool available);

	/// <summary>
	/// The same Guid appears in the export progress and completion signatures, so calls that belong
	/// to one operation can be matched; the extract handlers pair the same way.
	/// </summary>
	public delegate void ExportCompletedEventHandler(Guid invokeId, CoDIAException error);

	public delegate void ExportProgressChangedEventHandler(Guid invokeId, uint currentProgress, uint finalProgress);

	public delegate void ExtractCompletedEventHandler(Guid invokeID, CoDIAException error);

	public delegate void ExtractProgressChangedEventHandler(Guid invokeID, uint currentProgress, uint finalProgress);

	public delegate void FilteringCompletedEventHandler(CoDIAException error);

	public delegate void FilteringProgressChangedEventHandler(uint currentProgress, uint finalProgress);

	public delegate void FunctionRefCurveChangedHandler(bool isAvailable, string reason);

	public delegate void ModifiedStateChangedEventHandler(bool modified);

	public delegate void OpenProceededEventHandler(uint current, uint total);

	public delegate void OperationStateChangedEventHandler(BoOperationStateChange stateChange);

	public delegate void PersistenceFailedEventHandler(BoPersistenceError error);

	public delegate void ReadCurvesCompletedEventHandler(BoReadCurvesCompletionInfo completionInfo);

	public delegate void ReadCurvesStartedEventHandler();

	public delegate void ReadCurvesTriggeredEventHandler();

	public delegate void ReadCurvesXmitStateChangedEventHandler(BoCurveCycleStateChangeInfo info);

	/// <summary>
	/// The range bounds and unit code come with a validity flag, which says whether the bounds can
	/// be used.
	/// </summary>
	public delegate void ReadRangeChangedEventHandler(bool valid, float rangeLower, float rangeUpper, string unitCode);

	public delegate void ReadSequenceEndedEventHandler();

	public delegate void ReadSequenceStartedEventHandler();

	public delegate void SaveProceededEventHandler(uint current, uint total);

	public delegate void WriteCurvesCompletedEventHandler(BoWriteCurvesCompletionInfo completionInfo);

	public delegate void WriteCurvesStartedEventHandler();

	public delegate void WriteCurvesTriggeredEventHandler();

	public delegate void WriteCurvesXmitStateChangedEventHandler(BoCurveCycleStateChangeInfo info);

	public delegate void WriteSequenceEndedEventHandler();

	public delegate void WriteSequenceStartedEventHandler();
}
