using System;
using System.Collections;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.CurveDataServices {

  /// <summary>
  /// Process to append seq record, and to get/update replicate curves.
  /// While processing, locking is blocked.
  /// </summary>
  public class AppendSeqRecordJob : PersistenceJob {
    #region Nested classes

    /// <summary>
    /// Tracks whether one update request is still outstanding and what error, if any, it ended
    /// with.
    /// </summary>
    protected class SpecialUpdateInfo {
      public SpecialUpdateInfo(BoRecord record) {
        _Record = record;
        _Pending = false;
        _Error   = null;
      }

      public BoRecord Record {
        get { return _Record; }
      }
      public bool Pending {
        get { return _Pending; }
        set { _Pending = value; }
      }
      public Exception Error {
        get { return _Error; }
        set { _Error = value; }
      }

      protected BoRecord  _Record;
      protected bool      _Pending;
      protected Exception _Error;
    }

    #endregion

    #region Constructor and Destructor
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="seqRecord">Seq record</param>
    /// <param name="specialCurves">
    /// Special curve users wants to update.
    /// </param>
    /// <param name="specialCurvesToReplicate">
    /// Special curves that users wants to get the results they contain.
    /// Each item is curve id (special id)
    /// </param>
    public AppendSeqRecordJob(BoRecord seqRecord, ArrayList specialCurves, ArrayList specialCurvesToReplicate) {
      Log.Notice(this, "MethodEnter: AppendSeqRecordJob");
      try {
        // Must be set before the loop, because CreateSpecialRecord copies _SeqRecord.Info.
        _SeqRecord = seqRecord;
        // Keyed by curve UniqueId; a later curve with the same UniqueId replaces the earlier
        // entry. A null specialCurves throws here and the exception is rethrown.
        _SpecialUpdates = new Hashtable(specialCurves.Count);
        foreach (BoCurve curve in specialCurves) {
          BoRecord record = CreateSpecialRecord(curve);
          _SpecialUpdates[curve.UniqueId] = new SpecialUpdateInfo(record);
        }
        // The ids are copied, so later changes to the caller's list do not affect this job.
        _ReplicateCurveIds = new ArrayList(specialCurvesToReplicate);
        LogTrace.Method.TerminateNormally(this, "AppendSeqRecordJob");
      } catch (Exception e) {
        PrireLin.Trace.CatchedException (this, e);
        LogTrace.Method.TerminateAbnormal(this, "AppendSeqRecordJob", e.Message, null);
        throw;
      }
    }
    /// <summary>
    /// Dispose all members
    /// </summary>
    /// <param name="disposing"></param>
    protected virtual void Dispose(bool disposing) {
      // On the finalizer path nothing is touched, since referenced objects may already be
      // finalized.
      if (disposing) {
        // Dispose managed resources
        _SeqRecord        = null;
        _SeqAppendError   = null;
        _SpecialUpdates.Clear();
        _ReplicateCurveIds.Clear();
        // Null before the first run and after the replicate phase has finished.
        if (_PendingReplicateCurveIds != null) {
          _PendingReplicateCurveIds.Clear();
        }
      }
    }
    /// <summary>
    /// Dispose this job.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Destructor
    /// </summary>
    ~AppendSeqRecordJob() {
      Log.Notice(this, "MethodEnter: ~AppendSeqRecordJob");
      Dispose(false);
    }
    /// <summary>
    /// Create special record from given special BoCurve.
    /// Special info of created BoRecord is same that of seq record.
    /// </summary>
    /// <param name="specialCurve">
    /// Special curve user wants to update.
    /// The curve must has SpecialId.
    /// It is available only once.
    /// </param>
    /// <returns>Created record</returns>
    protected virtual BoRecord CreateSpecialRecord(BoCurve specialCurve) {
      DbC.RequireParameterNotNull(this, specialCurve);
      BoRecord result = new BoRecord(specialCurve.UniqueId);
      result.Info = _SeqRecord.Info;
      result.AddCurve(specialCurve);
      return result;
    }

    #endregion

    #region Public properties
    /// <summary>
    /// Seq record given via constructor
    /// </summary>
    public BoRecord SeqRecord {
      get { return _SeqRecord; }
    }
    /// <summary>
    /// Special curves users wants to update
    /// </summary>
    public ArrayList SpecialCurves {
      get {
        // Built anew on each call, in Hashtable order rather than constructor order.
        ArrayList result = new ArrayList(_SpecialUpdates.Count);
        foreach (SpecialUpdateInfo info in _SpecialUpdates.Values) {
          BoRecord record = info.Record;
          result.Add (record.Curves[record.SpecialId] as BoCurve);
        }
        return result;
      }
    }
    #endregion

    #region Protected methods
    /// <summary>
    /// Start processing.
    /// Directly start to append the seq record.
    /// </summary>
    protected override void PerformRunActions() {
      Log.Notice(this, "MethodEnter: PerformRunActions");
      try {
        _PendingReplicateCurveIds = new ArrayList(_ReplicateCurveIds);
        // Every pending flag is set before any request is sent, so a callback that arrives early
        // cannot let CheckComplete find nothing pending and complete the job too soon.
        _SeqAppendPending = true;
        _SeqAppendError = null;
        foreach (SpecialUpdateInfo info in _SpecialUpdates.Values) {
          info.Pending = true;
          info.Error = null;
        }
        ExecuteInitialTasks();
        LogTrace.Method.TerminateNormally(this, "PerformRunActions");
      } catch (Exception e) {
        PrireLin.Trace.CatchedException (this, e);
        LogTrace.Method.TerminateAbnormal(this, "PerformRunActions", e.Message, null);
        throw;
      }
    }
    /// <summary>
    /// Execute initial tasks.
    /// </summary>
    protected virtual void ExecuteInitialTasks() {
      Log.Notice(this, "MethodEnter: ExecuteInitialTasks");
      try {
        // Search special records from RecordCache in Context
        if (_PendingReplicateCurveIds != null) {
          // Iterate over a copy, because ProcessProvidedSpecialRecord removes ids from
          // _PendingReplicateCurveIds, and changing an ArrayList inside its own foreach throws
          // InvalidOperationException.
          ArrayList copiedIds = new ArrayList(_PendingReplicateCurveIds);
          // Every item must be a string, otherwise the cast throws InvalidCastException.
          foreach (string specialId in copiedIds) {
            BoRecord specialRecord;
            // A curve updated by this same job is its own replicate source and takes precedence
            // over the record cache.
            if (_SpecialUpdates.ContainsKey(specialId)) {
              specialRecord = (_SpecialUpdates[specialId] as SpecialUpdateInfo).Record;
            } else if (_Context.RecordCache != null) {
              specialRecord = _Context.RecordCache.GetCachedSpecialRecord(specialId);
            } else {
              specialRecord = null;
            }
            // A record without the requested curve counts as not found, so the id stays pending
            // and is requested from the server.
            if (specialRecord != null && !specialRecord.Curves.ContainsKey(specialId)) {
              // Empty record
              specialRecord = null;
            }
            if (specialRecord != null) {
              ProcessProvidedSpecialRecord(specialId, null, specialRecord);
            }
          }
        }
        // Get special records by web-service
        if (_PendingReplicateCurveIds != null) {
          if (_PendingReplicateCurveIds.Count == 0) {
            // Already got all special records
            CompleteGetSpecialRecords();
          } else {
            _Context.View.GetSpecialRecords(Guid.NewGuid(),
                                          _PendingReplicateCurveIds.ToArray(typeof(string)) as string[],
                                          HandleSpecialRecordProvided);
          }
        }

        // Update special records
        foreach (DictionaryEntry entry in _SpecialUpdates) {
          // A failure to start one update is recorded as that id's error, so the job can still
          // complete and the other updates are still sent.
          try {
            _Context.View.UpdateSpecialRecord(Guid.NewGuid(), 
                                              (entry.Value as SpecialUpdateInfo).Record,
                                              HandleSpecialRecordUpdated);
          } catch (Exception e) {
            PrireLin.Trace.CatchedException(this, e);
            CompleteUpdateSpecialRecord(entry.Key as string, e);
          }
        }
        LogTrace.Method.TerminateNormally(this, "ExecuteInitialTasks");
      } catch (Exception e) {
        PrireLin.Trace.CatchedException (this, e);
        LogTrace.Method.TerminateAbnormal(this, "ExecuteInitialTasks", e.Message, null);
        throw;
      }
    }
    /// <summary>
    /// Process provided special record
    /// </summary>
    /// <param name="specialId">Special id</param>
    /// <param name="error">Error</param>
    /// <param name="record">Provided special record</param>
    protected virtual void ProcessProvidedSpecialRecord(string specialId, Exception error, BoRecord record) {
      Log.Notice(this, string.Format("MethodEnter: ProcessProvidedSpecialRecord, specialId:{0}, error:{1}", specialId, error));
      try {
        ///////////////////////////////////////////////////////////////////////
        // Note:
        // If same special record exists on provider's side, but does not exist
        // on user side, we have to send it to user.
        // Because user accepted only provider-processed special record, tell 
        // its creation to user side.
        ///////////////////////////////////////////////////////////////////////

        bool pending = false;
        if (_PendingReplicateCurveIds != null) {
          foreach (string id in _PendingReplicateCurveIds) {
            if (specialId == id) {
              pending = true;
              break;
            }
          }
        }
        if (pending) {
          // Remove drops only the first occurrence, so an id listed twice stays pending until it
          // has been delivered twice.
          _PendingReplicateCurveIds.Remove(specialId);

          // A delivery error or a record without the requested curve still counts as done; the
          // curve is simply left out and does not fail the job.
          if (record != null && record.Curves.ContainsKey(specialId)) {
            // Attach a copy so the seq record does not share a curve instance with the cached or
            // update record.
            BoCurve specialCurve = new BoCurve(record.Curves[specialId] as BoCurve);
            _SeqRecord.AddCurve(specialCurve);
          }
          if (_PendingReplicateCurveIds.Count == 0) {
            CompleteGetSpecialRecords();
          }
        }
        LogTrace.Method.TerminateNormally(this, "ProcessProvidedSpecialRecord");
      } catch (Exception e) {
        PrireLin.Trace.CatchedException (this, e);
        LogTrace.Method.TerminateAbnormal(this, "ProcessProvidedSpecialRecord", e.Message, null);
        throw;
      }
    }
    /// <summary>
    /// Complete to get special records from server.
    /// If appending seq record is not applied yet, apply it now.
    /// </summary>
    /// <remarks>
    /// If _PendingReplicateCurveIds is empty, it can be called by ExecuteInitialTasks.
    /// Other caller must not call it if _PendingReplicateCurveIds is empty.
    /// </remarks>
    protected virtual void CompleteGetSpecialRecords() {
      Log.Notice(this, "MethodEnter: CompleteGetSpecialRecords");
      try {
        // Cleared before appending, so replicate deliveries that arrive later find nothing pending
        // and cannot start a second append.
        _PendingReplicateCurveIds = null;

        try {
          // Runs only after every requested replicate curve has been attached to _SeqRecord or
          // given up, so the appended record carries all curves that were found.
          _Context.View.AppendSequentialRecord(Guid.NewGuid(), _SeqRecord, HandleSeqRecordAppended);
        } catch (Exception e) {
          PrireLin.Trace.CatchedException(this, e);
          CompleteAppendSeqRecord(e);
        }
        LogTrace.Method.TerminateNormally(this, "CompleteGetSpecialRecords");
      } catch (Exception e) {
        PrireLin.Trace.CatchedException (this, e);
        LogTrace.Method.TerminateAbnormal(this, "CompleteGetSpecialRecords", e.Message, null);
        throw;
      }
    }
    /// <summary>
    /// Complete to append seq record
    /// </summary>
    /// <param name="error">Error that occured</param>
    /// <remarks>
    /// Call this method only once!
    /// </remarks>
    protected virtual void CompleteAppendSeqRecord(Exception error) {
      Log.Notice(this, "MethodEnter: CompleteAppendSeqRecord", error);
      try {
        // A repeated append callback is ignored, so the stored error is never replaced.
        if (!_SeqAppendPending) {
          // Already finished
          Log.Warn(this, "Appending seq record is satisfied already");
          LogTrace.Method.TerminateNormally(this, "CompleteAppendSeqRecord");
          return;
        }
        _SeqAppendPending = false;
        _SeqAppendError   = error;
        CheckComplete();
        LogTrace.Method.TerminateNormally(this, "CompleteAppendSeqRecord");
      } catch (Exception e) {
        PrireLin.Trace.CatchedException (this, e);
        LogTrace.Method.TerminateAbnormal(this, "CompleteAppendSeqRecord", e.Message, null);
      }
    }
    /// <summary>
    /// Complete to update a special record
    /// </summary>
    /// <param name="specialId">Target special id</param>
    /// <param name="error">Error that occured</param>
    /// <remarks>
    /// Call this method only once for each special id!
    /// </remarks>
    protected virtual void CompleteUpdateSpecialRecord(string specialId, Exception error) {
      Log.Notice(this, string.Format("MethodEnter: CompleteUpdateSpecialRecord, specialId:{0}, error:{1}", specialId, error));
      try {
        if (!_SpecialUpdates.ContainsKey(specialId)) {
          // Not requested
          Log.Warn(this, string.Format("Updating special record was not requested (id={0})", specialId));
          LogTrace.Method.TerminateNormally(this, "CompleteUpdateSpecialRecord");
          return;
        }

        SpecialUpdateInfo info = _SpecialUpdates[specialId] as SpecialUpdateInfo;
        // A repeated update callback for the same id is ignored.
        if (!info.Pending) {
          // Already finished
          Log.Warn(this, string.Format("Updating special record is satisfied already (id={0})", specialId));
          LogTrace.Method.TerminateNormally(this, "CompleteUpdateSpecialRecord");
          return;
        }
        info.Pending = false;
        info.Error   = error;
        CheckComplete();
        LogTrace.Method.TerminateNormally(this, "CompleteUpdateSpecialRecord");
      } catch (Exception e) {
        PrireLin.Trace.CatchedException (this, e);
        LogTrace.Method.TerminateAbnormal(this, "CompleteUpdateSpecialRecord", e.Message, null);
      }
    }
    /// <summary>
    /// Check whether we have completed everything
    /// and complete this whole process if we have.
    /// </summary>
    protected virtual void CheckComplete() {
      Log.Notice(this, "MethodEnter: CheckComplete");
      try {
        Exception exception = null;
        // Guards against completing a job that has already completed or is not running.
        if (IsComplete) {
          // Not running
          Log.Warn(this, "Not running");
          LogTrace.Method.TerminateNormally(this, "CheckComplete");
          return;
        }
        if (_SeqAppendPending) {
          // Still appending seq
          Log.Debug(this, "Still appending seq record");
          LogTrace.Method.TerminateNormally(this, "CheckComplete");
          return;
        }
        foreach (SpecialUpdateInfo updateInfo in _SpecialUpdates.Values) {
          if (updateInfo.Pending) {
            // Still updating special record
            Log.Debug(this, "Still updating special record");
            LogTrace.Method.TerminateNormally(this, "CheckComplete");
            return;
          }
        }
        // An append error takes precedence over update errors. Among update errors the first in
        // Hashtable enumeration order is reported, which need not match constructor order.
        if (_SeqAppendError != null) {
          exception = _SeqAppendError;
        } else {
          // Check special result
          foreach (SpecialUpdateInfo updateInfo in _SpecialUpdates.Values) {
            if (updateInfo.Error != null) {
              exception = updateInfo.Error;
              break;
            }
          }
        }
        Log.Debug(this, "Completing", exception);
        Complete(exception);
        LogTrace.Method.TerminateNormally(this, "CheckComplete");
      } catch (Exception e) {
        PrireLin.Trace.CatchedException (this, e);
        LogTrace.Method.TerminateAbnormal(this, "CheckComplete", e.Message, null);
        throw;
      }
    }    
    #region Callbacks
    /// <summary>
    /// Called when a special record was provided
    /// </summary>
    /// <param name="invokeId">
    /// Id for identifying call of this method
    /// same as the invokeId given in _Context.View.GetSpecialRecords
    /// </param>
    /// <param name="specialId">Requested special id</param>
    /// <param name="error">Error that occurred</param>
    /// <param name="record">Given special record</param>
    protected virtual void HandleSpecialRecordProvided(Guid invokeId, string specialId, Exception error, BoRecord record) {
      string errorMessage = (error == null)? "-none-": error.Message;
      Log.Notice(this, string.Format("MethodEnter: HandleSpecialRecordProvided, invokeId:{0}, specialId:{1}, error:{2}", invokeId, specialId, errorMessage));
      try {
        ProcessProvidedSpecialRecord(specialId, error, record);
        LogTrace.Method.TerminateNormally(this, "HandleSpecialRecordProvided");
      } catch (Exception e) {
        PrireLin.Trace.CatchedException (this, e);
        LogTrace.Method.TerminateAbnormal(this, "HandleSpecialRecordProvided", e.Message, null);
        throw;
      }
    }
    /// <summary>
    /// Called when appending a seq record has completed
    /// </summary>
    /// <param name="invokeId">Same as the id given to server appendSequentialRecord</param>
    /// <param name="number">Record number assgined to the record by server</param>
    /// <param name="error">Error that occurred in the appending operation</param>
    protected virtual void HandleSeqRecordAppended(Guid invokeId, uint number, Exception error) {
      string errorMessage = (error == null)? "-none-": error.Message;
      Log.Notice(this, string.Format("MethodEnter: HandleSeqRecordAppended, invokeId:{0}, number:{1}, error:{2}", invokeId, number, errorMessage));
      try {
        CompleteAppendSeqRecord(error);
        LogTrace.Method.TerminateNormally(this, "HandleSeqRecordAppended");
      } catch (Exception e) {
        PrireLin.Trace.CatchedException (this, e);
        LogTrace.Method.TerminateAbnormal(this, "HandleSeqRecordAppended", e.Message, null);
      }
    }
    /// <summary>
    /// Called when a sepcial record has been updated
    /// </summary>
    /// <param name="invokeId">
    /// Id for identifying call of this method
    /// same as the invokeId given in _Context.View.UpdateSpecialRecord
    /// </param>
    /// <param name="specialId">Requested special id</param>
    /// <param name="error">Error that occurred</param>
    protected virtual void HandleSpecialRecordUpdated(Guid invokeId, string specialId, Exception error) {
      string errorMessage = (error == null)? "-none-": error.Message;
      Log.Notice(this, string.Format("MethodEnter: HandleSpecialRecordUpdated, invokeId:{0}, specialId:{1}, error:{2}", invokeId, specialId, errorMessage));
      try {
        CompleteUpdateSpecialRecord(specialId, error);
        LogTrace.Method.TerminateNormally(this, "HandleSpecialRecordUpdated");
      } catch (Exception e) {
        PrireLin.Trace.CatchedException (this, e);
        LogTrace.Method.TerminateAbnormal(this, "HandleSpecialRecordUpdated", e.Message, null);
      }
    }
    #endregion    
    #endregion    
    protected BoRecord  _SeqRecord;
    protected bool      _SeqAppendPending;
    protected Exception _SeqAppendError;
    protected Hashtable _SpecialUpdates;
    protected ArrayList _ReplicateCurveIds;
    /// <summary>
    /// Null once the replicate phase has finished and the append has been started.
    /// </summary>
    protected ArrayList _PendingReplicateCurveIds;    
  }
}
