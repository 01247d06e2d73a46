/*
 * Wraps one CurveReader built from the injected services and shares it among several named
 * clients. Property reads and Activate, Deactivate and SetCommEnabled pass straight through, and
 * each reader event is re-raised from this object's own events. Start requests go through a job
 * table keyed "Read" or "Write" that records the requesting client's string hash. A request of a
 * kind already recorded is dropped, and the table is emptied only when the reader reports
 * SequenceEnded. CancelSequence uses the same table to decide whether to forward, and Dispose
 * detaches from the reader before disposing it.
 */
using System;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.BaseLib.CALTEZO.Ports;
using DorsaLix.BO.Calculation;
using DorsaLix.BO.CurveDataServices;
using DorsaLix.BO.CurveTransmitting;
using DorsaLix.BO.DescriptionServices;
using PrireLin.BaseLib.CALTEZO.UserInteraction;
using DorsaLix.BO.Common;
using System.Collections;
using CoDIA.Infrastructure.Logging;

namespace DorsaLix.BO.OperationControl
{
    /// <summary>
    /// Summary description for CurveReaderClientManaqger.
    /// </summary>
    public class CurveReaderClientManager : ICurveReaderClientManager, ICurveReader, IDisposable
    {
        #region Variables

        /// <summary>
        /// Created in the constructor and owned by this object; Dispose disposes it, so no member
        /// that forwards to it should be used afterwards.
        /// </summary>
        private CurveReader _CurveReader;
        /// <summary>
        /// Registered client names keyed by their string hash code rather than by the name itself.
        /// </summary>
        private System.Collections.Hashtable _Clients = new Hashtable();

        #endregion


        #region Constructor(s)

        public CurveReaderClientManager(FunctionExecutionManager funcExeManager,
            TransmissionControl transmissionControl,
            DescriptionModel descriptionModel,
            PersistenceControl persistenceControl,
            SettingsManager settingsManager,
            CalculationManager calculationManager,
            SubscriptionResultDispatcher subscriptionResultDispatcher,
            PersistenceProvider persistenceProvider,
            OperationStateManager operationStateManager,
            ITimerProvider timerProvider)
        {
            Log.Notice(this, "MethodEnter: CurveReaderClientManager.ctor");
            _CurveReader = new CurveReader(funcExeManager, transmissionControl, descriptionModel, persistenceControl,
                settingsManager, calculationManager, subscriptionResultDispatcher, persistenceProvider, operationStateManager,
                timerProvider);
            // Each reader event is routed to a private handler that re-raises it on the matching
            // public event; Dispose removes the same nine subscriptions.
            _CurveReader.SequenceStarted += new SequenceStartedHandler(this._CurveReader_SequenceStarted);
            _CurveReader.SequenceEnded += new SequenceEndedHandler(this._CurveReader_SequenceEnded);
            _CurveReader.CycleStarted += new CycleStartedHandler(this._CurveReader_CycleStarted);
            _CurveReader.CycleCompleted += new CycleCompletedHandler(this._CurveReader_CycleCompleted);
            _CurveReader.CycleStateChanged += new CycleStateChangedHandler(this._CurveReader_CycleStateChanged);
            _CurveReader.AppendSeqRecordFinished += new AppendSeqRecordFinishedHandler(this._CurveReader_AppendSeqRecordFinished);
            _CurveReader.WritingAvailableChanged += new WritingAvailableChangedHandler(this._CurveReader_WritingAvailableChanged);
            _CurveReader.CommEnabledChanged += new CommEnabledChangedHandler(this._CurveReader_CommEnabledChanged);
            _CurveReader.ReadingAvailableChanged += new ReadingAvailableChangedHandler(this._CurveReader_ReadingAvailableChanged);

            Log.Notice(this, "MethodExit: CurveReaderClientManager.ctor");
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Forwarded directly to the reader; unlike the start methods, this does not consult the
        /// job table.
        /// </summary>
        public void SetCommEnabled(bool commEnabled)
        {
            _CurveReader.SetCommEnabled(commEnabled);
        }

        public void Deactivate()
        {
            _CurveReader.Deactivate();
        }

        public void Activate()
        {
            _CurveReader.Activate();
        }

        /// <summary>
        /// Unsubscribes before disposing the reader, so nothing the reader raises during or after
        /// disposal reaches this object's subscribers.
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: CurveReaderClientManager.Dispose");
            _CurveReader.SequenceStarted -= new SequenceStartedHandler(this._CurveReader_SequenceStarted);
            _CurveReader.SequenceEnded -= new SequenceEndedHandler(this._CurveReader_SequenceEnded);
            _CurveReader.CycleStarted -= new CycleStartedHandler(this._CurveReader_CycleStarted);
            _CurveReader.CycleCompleted -= new CycleCompletedHandler(this._CurveReader_CycleCompleted);
            _CurveReader.CycleStateChanged -= new CycleStateChangedHandler(this._CurveReader_CycleStateChanged);
            _CurveReader.WritingAvailableChanged -= new WritingAvailableChangedHandler(this._CurveReader_WritingAvailableChanged);
            _CurveReader.CommEnabledChanged -= new CommEnabledChangedHandler(this._CurveReader_CommEnabledChanged);
            _CurveReader.ReadingAvailableChanged -= new ReadingAvailableChangedHandler(this._CurveReader_ReadingAvailableChanged);
            _CurveReader.AppendSeqRecordFinished -= new AppendSeqRecordFinishedHandler(this._CurveReader_AppendSeqRecordFinished);

            _CurveReader.Dispose();
            _Clients.Clear();
            Log.Notice(this, "MethodExit: CurveReaderClientManager.Dispose");
        }

        #endregion


        #region Properties

        public bool CommEnabled
        {
            get { return _CurveReader.CommEnabled; }
        }

        public FunctionExecutionManager FuncExeManager
        {
            get { return _CurveReader.FuncExeManager; }
        }

        public bool WritingAvailable
        {
            get { return _CurveReader.WritingAvailable; }
        }

        public bool ReadingAvailable
        {
            get { return _CurveReader.ReadingAvailable; }
        }

        public CurveSequenceState SequenceState
        {
            get { return _CurveReader.SequenceState; }
        }

        public CurveSequenceMode SequenceMode
        {
            get { return _CurveReader.SequenceMode; }
        }


        #endregion

        #region Delegates and Events

        /// <summary>
        /// Re-raised from the wrapped reader with its arguments unchanged; subscribers attach here
        /// instead of to the reader itself.
        /// </summary>
        public event SequenceStartedHandler SequenceStarted;
        public event SequenceEndedHandler SequenceEnded;
        public event CycleStartedHandler CycleStarted;
        public event CycleCompletedHandler CycleCompleted;
        public event AppendSeqRecordFinishedHandler AppendSeqRecordFinished;
        public event CycleStateChangedHandler CycleStateChanged;
        public event WritingAvailableChangedHandler WritingAvailableChanged;
        public event CommEnabledChangedHandler CommEnabledChanged;
        public event ReadingAvailableChangedHandler ReadingAvailableChanged;

        #endregion


        #region Actions

        /// <summary>
        /// Running jobs by kind: key "Read" or "Write" maps to the hash code of the client that
        /// started it. A read entry and a write entry can exist together, because each start method
        /// checks only its own key.
        /// </summary>
        private Hashtable _Actions = new Hashtable();

        public void StartOneShotReadSequence(string client)
        {
            Log.Notice(this, "MethodEnter: StartOneShotReadSequence request by client: " + client + client.GetHashCode());
            // A second read request while a read entry exists is ignored without a log entry. For
            // example, if client B calls this after client A started a cyclic read, B gets no
            // sequence until SequenceEnded clears the table.
            if (!_Actions.ContainsKey("Read"))
            {
                _Actions.Add("Read", client.GetHashCode());
                _CurveReader.StartOneShotReadSequence();
            }
        }

        public void StartCyclicReadSequence(string client)
        {
            Log.Notice(this, "MethodEnter: StartCyclicReadSequence request by client: " + client + client.GetHashCode());
            if (!_Actions.ContainsKey("Read"))
            {
                _Actions.Add("Read", client.GetHashCode());
                _CurveReader.StartCyclicReadSequence();
            }
        }

        public void StartSpecialReadSequence(string client, uint seqNumber, string curveId)
        {
            Log.Notice(this, "MethodEnter: StartSpecialReadSequence request by client: " + client + client.GetHashCode());
            if (!_Actions.ContainsKey("Read"))
            {
                _Actions.Add("Read", client.GetHashCode());
                _CurveReader.StartSpecialReadSequence(seqNumber, curveId);
            }
        }

        public void StartSpecialWriteSequence(string client, string curveId)
        {
            Log.Notice(this, "MethodEnter: StartSpecialWriteSequence request by client: " + client + client.GetHashCode());
            // Only an existing write entry blocks this request; a recorded read job does not.
            if (!_Actions.ContainsKey("Write"))
            {
                _Actions.Add("Write", client.GetHashCode());
                _CurveReader.StartSpecialWriteSequence(curveId);
            }
        }

        /// <summary>
        /// A read job is cancelled only by the client whose hash was recorded, while a write job is
        /// cancelled whoever calls. If both entries exist, the read branch decides.
        /// </summary>
        public void CancelSequence(string client)
        {
            Log.Notice(this, "MethodEnter: CancelSequence request by client: " + client + client.GetHashCode());
            if (_Actions.ContainsKey("Read"))
            {
                // The Hashtable holds the hash as a boxed Int32, so the cast unboxes it for
                // comparison with the caller's hash.
                if ((Int32)(_Actions["Read"]) == client.GetHashCode())
                {
                    _CurveReader.CancelSequence();
                }
                else
                    Log.Notice(this, "cancel from client doesn't belong to current read job. Client: " + client + client.GetHashCode());
            }
            else if (_Actions.ContainsKey("Write"))
            {
                _CurveReader.CancelSequence();
            }
            else
                Log.Notice(this, "cancel doesn't belong to an read/write job. Client: " + client + client.GetHashCode());
        }

        #endregion

        #region Information / Data

        public void AddClient(string client)
        {
            Log.Notice(this, "MethodEnter: AddClient add client request: " + client + client.GetHashCode());
            // Duplicates are detected by hash code, so two different names with equal hashes count
            // as the same client.
            if (_Clients.ContainsKey(client.GetHashCode()))
            {
                Log.Notice(this, "MethodEnter: AddClient -> client is already there: " + client + client.GetHashCode());
                return;
            }
            else
                _Clients.Add(client.GetHashCode(), client);
        }

        /// <summary>
        /// Removing a name that was never added leaves the table unchanged, because
        /// Hashtable.Remove does nothing for an absent key.
        /// </summary>
        public void RemoveClient(string client)
        {
            _Clients.Remove(client.GetHashCode());
        }

        /// <summary>
        /// Passed straight to the reader; the result does not depend on the job table or the client
        /// list.
        /// </summary>
        public BoCurveCycleStateInfo GetXmitState()
        {
            return _CurveReader.GetXmitState();
        }

        #endregion


        #region EventHandler

        /// <summary>
        /// Each handler checks for null because raising an event that has no subscribers would
        /// throw NullReferenceException.
        /// </summary>
        private void _CurveReader_SequenceStarted()
        {
            if (SequenceStarted != null)
            {
                SequenceStarted();
            }
        }

        private void _CurveReader_SequenceEnded(CurveSequenceMode mode)
        {
            Log.Notice(this, "MethodEnter: _CurveReader_SequenceEnded");
            if (SequenceEnded != null)
            {
                SequenceEnded(mode);
            }
            // Cleared after the subscribers have run; this releases both the read entry and the
            // write entry, so new start requests are accepted again.
            _Actions.Clear();
        }

        private void _CurveReader_CycleStarted()
        {
            if (CycleStarted != null)
            {
                CycleStarted();
            }
        }

        private void _CurveReader_AppendSeqRecordFinished(bool isComplete, Exception error)
        {
            Log.Notice(this, "MethodEnter: _CurveReader_AppendSeqRecordFinished");
            if (AppendSeqRecordFinished != null)
            {
                AppendSeqRecordFinished(isComplete, error);
            }
        }

        private void _CurveReader_CycleCompleted(BoCurveCycleCompletionInfo completionInfo)
        {
            Log.Notice(this, "MethodEnter: _CurveReader_CycleCompleted");
            if (CycleCompleted != null)
            {
                CycleCompleted(completionInfo);
            }
        }

        private void _CurveReader_CycleStateChanged(BoCurveCycleStateChangeInfo stateChangeInfo)
        {
            if (CycleStateChanged != null)
            {
                CycleStateChanged(stateChangeInfo);
            }
        }

        private void _CurveReader_WritingAvailableChanged(bool available)
        {
            if (WritingAvailableChanged != null)
            {
                WritingAvailableChanged(available);
            }
        }

        private void _CurveReader_CommEnabledChanged(bool enabled)
        {
            if (CommEnabledChanged != null)
            {
                CommEnabledChanged(enabled);
            }
        }

        private void _CurveReader_ReadingAvailableChanged(bool available)
        {
            if (ReadingAvailableChanged != null)
            {
                ReadingAvailableChanged(available);
            }
        }

        #endregion

    }
}
