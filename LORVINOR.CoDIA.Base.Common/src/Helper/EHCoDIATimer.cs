/*
 * Provides a repeating timer whose waiting is done by the infrastructure's delay request inside a
 * coroutine sequence, not by a system timer. Start launches Sequence_Timer, which binds
 * Sequence_Timer_Proxy and runs Sequence_Timer_Impl through CoRoutine. The implementation queues a
 * delay of Interval milliseconds, suspends until the response arrives, then raises Tick and
 * launches a fresh sequence while the timer is still running. The isRunning and
 * isWaitingOnDelayResponse flags are shared between Start, Stop and the sequence, so a new
 * sequence is launched only when no delay is pending. Interval must be set before Start, and a
 * Stop during a pending delay suppresses that delay's Tick and the restart.
 */
#region Using libs
using System;
using System.Reflection;
using LORVINOR.CoDIA.Interface.Port;
using LORVINOR.CoDIA.Interface.Port.Data;
using LORVINOR.CoDIA.Base.Common.Helper;
using Logging = CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
#endregion

namespace LORVINOR.CoDIA.Base.Common.Helper
{
    /// <summary>
    /// Hilfsklasse Timer für Device unabhängige Ausprogrammierung
    /// </summary>
    public class EHCoDIATimer : IDisposable
    {
        #region Members
        /// <summary>
        /// Supplies the delay request and the request queue; Dispose(true) sets it to null, after
        /// which Start and Stop fail their member check and the sequence no longer restarts itself.
        /// </summary>
        private IAccessInfrastructure accessInfrastructure;

        /// <summary>
        /// Defines an specific event to signalize the expiry of the current timer interval.
        /// </summary>
        public event EventHandler Tick; //Tick signalizes that the interval te timer is expired

        /// <summary>
        /// Delay length in milliseconds; Int32.MaxValue is the unset value that makes Start do
        /// nothing.
        /// </summary>
        private int interval;
        private bool isRunning;
        /// <summary>
        /// True from queuing a delay request until its response is handled; Start checks it so that
        /// a second sequence is not launched while one is pending.
        /// </summary>
        private bool isWaitingOnDelayResponse;
        #endregion Members


        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public EHCoDIATimer( IAccessInfrastructure accessInfrastructure )
        {
            Logging.Log.Notice( this, "MethodEnter: EHCoDIATimer" );
            this.accessInfrastructure = accessInfrastructure;
            this.isRunning = false;
            this.interval = Int32.MaxValue; // Set timerinteravall to "Never"
            this.isWaitingOnDelayResponse = false;
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~EHCoDIATimer()
        {
            Logging.Log.Notice( this, "MethodEnter: ~EHCoDIATimer" );
            // The finalizer passes false, so only the log entry is written and
            // accessInfrastructure is left as it is.
            this.Dispose( false );
        }
        #endregion Constructor


        #region Dispose
        /// <summary>
        /// Public Function to dispose all necessary methods
        /// </summary>
        public void Dispose()
        {
            Logging.Log.Notice( this, "MethodEnter: Dispose" );
            this.Dispose( true );
            GC.SuppressFinalize( this );
        }

        /// <summary>
        /// Private methods to dispose the timer
        /// </summary>
        /// <param name="disposing">TRUE: dispose objects</param>
        protected virtual void Dispose( bool disposing )
        {
            Logging.Log.Notice( this, "MethodEnter: Dispose(" + disposing + ")" );
            if ( disposing == true )
            {
                this.accessInfrastructure = null;
            }
        }
        #endregion Dispose

        #region Properties
        /// <summary>
        /// Returns if the timer is running
        /// </summary>
        public bool Enabled
        {
            get { return isRunning; }
        }

        /// <summary>
        /// Defines the interval length in millisecond.
        /// </summary>
        public int Interval
        {
            // Write-only; a change takes effect at the next delay request, because the sequence
            // reads interval only when it queues a delay.
            set { interval = value; }
        }

        /// <summary>
        /// Returns if the timer is currently waiting on a response to a timer request.
        /// </summary>
        public bool IsWaitingOnDelayResponse
        {
            get { return (isWaitingOnDelayResponse); }
        }
        #endregion Properties


        #region Timer function

        /// <summary>
        /// Starts the timer.
        /// </summary>
        virtual public void Start()
        {
            DbC.RequireMemberNotNull( this, new Object[] { accessInfrastructure } );
            Logging.Log.Notice( this, string.Format( "MethodEnter: {0}, {1}", MethodBase.GetCurrentMethod().Name, 
                DateTime.Now.ToString("dd.MM.yyyy hh:mm:ss.fff tt") ) );

            // Without a set Interval the call is ignored and Enabled stays false.
            if ( this.interval != Int32.MaxValue )
            {
                //Start timer only if it is not already running
                if ( isRunning != true )
                {
                    isRunning = true;
                    // After Stop and then Start while a delay is still pending, no new sequence is
                    // launched; the pending one sees isRunning true again when it completes, fires
                    // Tick and restarts itself.
                    if ( isWaitingOnDelayResponse == false )
                    {
                        Sequence_Timer( null );
                    }
                }
            }
        }

        /// <summary>
        /// Stops the timer
        /// </summary>
        virtual public void Stop()
        {
            DbC.RequireMemberNotNull( this, new Object[] { accessInfrastructure } );
            Logging.Log.Notice( this, string.Format( "MethodEnter: {0}, {1}", MethodBase.GetCurrentMethod().Name, 
                DateTime.Now.ToString("dd.MM.yyyy hh:mm:ss.fff tt") ) );

            // The pending delay is not cancelled; when its response is handled, Tick is skipped
            // and no new sequence is started.
            isRunning = false;
        }

        #region Private Methods

        [ SynchronousExecutionAllowed ]
        private void Sequence_Timer_Impl( SequenceContext context)
        {
            // ExecutionPosition tracks how far the coroutine got: 0 on first entry, 1 when resumed
            // after the delay response, and anything above 1 means the sequence already finished.
            if ( context.ExecutionPosition < 0 )
            {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            DateTime timestamp;
            Object[] members;
            if ( context.ExecutionPosition != 0 )
            {
                // On resume the saved locals come back in reverse order of the pushes further
                // down, members first and then timestamp.
                members = (Object[]) context.PopObject();
                timestamp = (DateTime) context.PopObject();
            }
            if ( context.ExecutionPosition != 1 )
            {
                if ( context.ExecutionPosition > 1 )
                {
                    throw new ExecutionFinishedException();
                }

                timestamp = DateTime.Now;
                Logging.Log.Notice( this, string.Format( 
                    "MethodEnter 1: {0}, {1}", MethodBase.GetCurrentMethod().Name, 
                    timestamp.ToString("dd.MM.yyyy hh:mm:ss.fff tt") ) );

                members = new Object[] { accessInfrastructure };
                DbC.RequireMemberNotNull( this, members );

                // The queue entry is keyed by the context's RequestIdentifier and is removed under
                // the same key once the delay response is handled.
                accessInfrastructure.AddRequestToQueue("DelayRequest"+context.RequestIdentifier);
                isWaitingOnDelayResponse = true;

                // The delay runs in a child context of this sequence; with Interval set to 250 the
                // TimeSpan is 250 milliseconds.
                accessInfrastructure.Sequence_DelayRequest(context.NewChild(), new TimeSpan(0,0,0,0,interval));
                context.Yield();
                // When WaitForResponse(1) returns true, the locals are saved on the context and
                // the method returns, to be re-entered at position 1; when it returns false,
                // BreakAfterYield is set and execution falls through to the completion part in the
                // same call.
                if ( context.WaitForResponse( 1 ) )
                {
                    context.PushObject( timestamp );
                    context.PushObject( members );
                    return;
                }
                context.BreakAfterYield = true;
            }

            accessInfrastructure.RemoveRequestFromQueue("DelayRequest"+context.RequestIdentifier);
            isWaitingOnDelayResponse = false;

            Logging.Log.Notice( this, string.Format( 
                "MethodEnter 2: {0}, {1}", MethodBase.GetCurrentMethod().Name, 
                DateTime.Now.ToString( "dd.MM.yyyy hh:mm:ss.fff tt" ) ) );

            // Tick fires at most once per delay and only if the delay succeeded and the timer is
            // still running. While the timer is still running, a further delay is queued below.
            if ( context.ExecutionResult.IsSuccessful() && isRunning )
            {
                if ( this.Tick != null )
                {
                    Logging.Log.Notice( this, string.Format(
                        "MethodEnter 3: {0}, {1}", MethodBase.GetCurrentMethod().Name, 
                        DateTime.Now.ToString("dd.MM.yyyy hh:mm:ss.fff tt") ) );

                    this.Tick( this, null );
                }
            }
            // The sequence is marked finished before a follow-up is launched, and each restart
            // passes null so that Sequence_Timer builds a fresh SequenceContext.
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
            // The null check ends the cycle once Dispose(true) has cleared accessInfrastructure.
            if ( isRunning && isWaitingOnDelayResponse == false && accessInfrastructure != null )
            {
                Sequence_Timer( null );
            }
        }

        [ SequenceImplementationFound( SequenceSynchronizationType.DomainNeutral ) ]
        [ SynchronousExecutionAllowed ]
        private void Sequence_Timer_Proxy( SequenceContext context )
        {
            Object[] _sequence_parameters = context.SequenceParameters;
            this.Sequence_Timer_Impl( context );
        }
        private void Sequence_Timer( SequenceContext context )
        {
            // Binds the proxy as the sequence function on the given or a newly created context and
            // starts it through CoRoutine with no parameters; a disposed context is rejected with
            // ObjectDisposedException.
            SequenceFunction function = new SequenceFunction( Sequence_Timer_Proxy );
            if ( context == null )
            {
                context = new SequenceContext();
            }
            if ( context.IsDisposed() )
            {
                throw new ObjectDisposedException( "SequenceContext", 
                    "Sequence execution is already finished and SequenceContext object is disposed. "
                    + "Re-create the SequenceContext object or set it to null to start sequence again." );
            }
            context.ContextInformation.SequenceFunction = function;
            Object[] parameters = new Object[ 0 ];
            CoRoutine.ExecuteSequence( context, parameters );
        }

        #endregion Private Methods

        #endregion Timer function
    }
}
