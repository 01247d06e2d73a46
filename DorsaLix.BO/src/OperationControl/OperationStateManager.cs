/*
 * Tracks the operation state of the back office, derived from a list of active incidents, and
 * reports changes through the StateChanged and OperationModeChanged events. Every incident change
 * goes through ChangeIncidents, which updates the active list and the history first, then
 * recomputes the state and fires a single event. SetInitialized must be called while the state is
 * still Initializing; until then, and once SetTerminating has run, incident changes leave the
 * state as it is. The derived state is Failed if any active incident has severity Failure,
 * Malfunction if any has severity Malfunction, and Normal otherwise.
 */
using System;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;
using System.Collections;
using CoDIA.Infrastructure.DesignByContract;
using DorsaLix.BO.Common;

namespace DorsaLix.BO.OperationControl
{
	/// <summary>
	/// Summary description for OperationStateManager.
	/// 
	/// CoDIA Design by Contract demonstration code:
	/// Since this class manages incidents, it implements IIncidentReporting.
	/// </summary>
	public class OperationStateManager: System.IDisposable, IIncidentReporting
	{
		#region // delegates
        public delegate void StateChangedHandler(BoOperationStateChange stateChange);
        public delegate void OperationModeChangedHandler();
		#endregion // delegates
		
		#region // events
		public event StateChangedHandler StateChanged;
		public event OperationModeChangedHandler OperationModeChanged;
		#endregion // events
		
		#region // initialisation and finalization
		public OperationStateManager()
		{
			// allocate data members
			_CurrentState = BoOperationState.Initializing;
			_ActiveIncidents = new BoIncidentList();
			_IncidentHistory = new BoIncidentList();
		}

		/// <summary>
		/// The finalizer passes false so that overrides of Dispose(bool) can tell finalization
		/// apart from an explicit Dispose call.
		/// </summary>
		~OperationStateManager()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);

			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// This does nothing here; subclasses override it to release their own resources.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
		}
		#endregion // initialization and finalization
		
		#region // interfaces
		
		#region // interface BoOperationStateManager members
		public BoOperationState CurrentState
		{
			get
			{
				return _CurrentState;
			}
		}

		public BoIncidentList ActiveIncidents
		{
			get
			{
				return _ActiveIncidents;
			}
		}

		public BoIncidentList IncidentHistory
		{
			get
			{
				return _IncidentHistory;
			}
		}
		#endregion // interface BoOperationStateManager members
		
		#region // interface BoOperationStateControl members
		/// <summary>
		/// A non-null startupError adds an active Failure incident, so the state becomes Failed; a
		/// null error leaves the state to whatever incidents were raised earlier.
		/// </summary>
		public virtual void SetInitialized(System.Exception startupError)
		{
			DbC.Require(this,
						_CurrentState == BoOperationState.Initializing,
						"Current state is not Initializing");

			// The state is determined after the startup incident is added, so that Failure
			// incident turns this start-up into Failed. The event below lists no raised incidents.
			
			// create startup incident
			if (startupError != null)
            {
				BoIncident startupIncident = new BoIncident(BoIncidentSeverity.Failure, BoIncidentKind.StartupError);
				startupIncident.Error = startupError;
				AddToActiveIncidents(startupIncident);
			}

			_CurrentState = DetermineCurrentState();

			if (StateChanged != null)
			{
				BoOperationStateChange stateChange = new BoOperationStateChange (BoOperationState.Initializing,
					                                                             _CurrentState,
					                                                             new BoIncidentList(),
					                                                             new BoIncidentList());
				StateChanged (stateChange);
			}
		}

		/// <summary>
		/// There is no precondition, so this can be entered from any state, and the event fires
		/// even if the state was already Terminating.
		/// </summary>
		public virtual void SetTerminating()
		{
			BoOperationState oldState = _CurrentState;
			_CurrentState = BoOperationState.Terminating;

			if (StateChanged != null)
			{
				BoOperationStateChange stateChange = new BoOperationStateChange (oldState,
					BoOperationState.Terminating,
					new BoIncidentList(),
					new BoIncidentList());
				StateChanged (stateChange);
			}
		}
		#endregion // interface BoOperationStateControl members

		#region // interface BoOperationStateInfo members

		public ArrayList FindIncidents (BoIncidentKind kind)
		{
			ArrayList foundIncidents = new ArrayList();

			foreach (BoIncident incident in _ActiveIncidents.Incidents)
				if (incident.Kind == kind)
					foundIncidents.Add (incident);
			
			return foundIncidents;
		}
		
		/// <summary>
		/// The Hashtable is used only as a set of kinds, so repeated kinds count once and an empty
		/// array gives an empty result; a null array throws when its Length is read.
		/// </summary>
		public ArrayList FindIncidents (BoIncidentKind[] kinds)
		{
			// Create hashtable with the kinds, so that we have quick access to them
			Hashtable hashedKinds = new Hashtable(kinds.Length);
			
			foreach (BoIncidentKind incidentKind in kinds)
				hashedKinds[incidentKind] = null;
			
			// Go through the incidents and search within them
			ArrayList foundIncidents = new ArrayList();
			
			foreach (BoIncident incident in _ActiveIncidents.Incidents)
				if (hashedKinds.ContainsKey (incident.Kind))
					foundIncidents.Add (incident);
			
			return foundIncidents;
		}
        #endregion // interface BoOperationStateInfo members

        #region // interface BoIncidentReporting members
        /// <summary>
        /// Wraps the single incident in a list so that it takes the same path as a batch raise.
        /// </summary>
        public void RaiseIncident(BoIncident incident)
        {
			ArrayList incidentsToRaise = new ArrayList();
			incidentsToRaise.Add(incident);

			RaiseIncidents(incidentsToRaise);		
        }

        public void RaiseIncidents(ArrayList incidents)
        {
			ChangeIncidents(incidents, null);
		}

		public void ClearIncident(BoIncident incident)
        {
			ArrayList incidentsToClear = new ArrayList();
			incidentsToClear.Add(incident);

			ClearIncidents(incidentsToClear);
        }

		public void ClearIncidents(ArrayList incidents)
		{
			ChangeIncidents(null, incidents);
		}

		/// <summary>
		/// Either list may be null. The event fires whenever at least one incident was accepted,
		/// even when the state itself did not change. For example, raising a Malfunction incident
		/// while the state is Normal gives an event from Normal to Malfunction that lists that
		/// incident.
		/// </summary>
		public void ChangeIncidents (ArrayList incidentsToRaise, ArrayList incidentsToClear)
        {
			// And for thread proofness we must do all changes before any event gets fired.
			bool changed = false;
			BoOperationState oldState;
			ArrayList acceptedRaisedIncidents = new ArrayList();
			ArrayList acceptedClearedIncidents = new ArrayList();
			
			// step 1. Raise incidents
			if (incidentsToRaise != null)
				foreach (BoIncident incident in incidentsToRaise)
				{
					// An incident that is already cleared is not added to the active list.
					if (incident.Cleared)
						continue;

					if (AddToActiveIncidents(incident))
					{
						acceptedRaisedIncidents.Add(incident);
						changed = true;
					}
				}

			// step 2. Clear incidents
			if (incidentsToClear != null)
				foreach (BoIncident incident in incidentsToClear)
				{
					// Each incident is marked cleared even when it is not in the active list, but
					// only incidents that were actually removed are reported.
					incident.Clear();

					if (RemoveFromActiveIncidents(incident))
					{
						acceptedClearedIncidents.Add(incident);
						changed = true;
					}
				}

			// If nothing was accepted, neither a state change nor an event follows.
			if (!changed)
				return;

			// step 3. Determine new state
			oldState = _CurrentState;

			// While the state is Initializing or Terminating, the active list still changes but
			// the state stays as it is, so SetInitialized later derives the state from every
			// incident collected before it.
			if ((_CurrentState != BoOperationState.Initializing) &&
				(_CurrentState != BoOperationState.Terminating))
				_CurrentState = DetermineCurrentState();

			// step 4. Fire event for state changes
			if (StateChanged != null)
			{
				BoOperationStateChange stateChange = new BoOperationStateChange (oldState,
					_CurrentState,
					new BoIncidentList(acceptedRaisedIncidents),
					new BoIncidentList(acceptedClearedIncidents));
				StateChanged (stateChange);
			}
		}

		#endregion // interface BoIncidentReporting members
		#endregion // interfaces
		
		#region // implementation
		/// <summary>
		/// The loop returns Failed at the first Failure incident. Malfunction is kept but does not
		/// stop the loop, because a later Failure still outranks it. An empty list gives Normal.
		/// </summary>
		protected virtual BoOperationState DetermineCurrentState()
		{
			BoOperationState returnValue = BoOperationState.Normal;

			foreach (BoIncident incident in _ActiveIncidents.Incidents)
			{
				if (incident.Severity == BoIncidentSeverity.Failure)
					return BoOperationState.Failed;

				if (incident.Severity == BoIncidentSeverity.Malfunction)
					returnValue = BoOperationState.Malfunction;
			}

			return returnValue;
		}

		/// <summary>
		/// An incident is written to the history only when the active list accepts it.
		/// </summary>
		protected virtual bool AddToActiveIncidents(BoIncident incident)
		{
			if (!_ActiveIncidents.AddIncident(incident))
				return false;

			AddIncidentToHistory(incident);
			
			return true;
		}

		/// <summary>
		/// A successful removal also adds a history entry, so the history holds one entry for each
		/// accepted raise and one for each accepted clear.
		/// </summary>
		protected virtual bool RemoveFromActiveIncidents(BoIncident incident)
		{
			if (!_ActiveIncidents.RemoveIncident(incident))
				return false;

			AddIncidentToHistory(incident);

			return true;
		}

		protected virtual void AddIncidentToHistory(BoIncident incident)
		{
			// The history stores a new BoIncident built from the incident rather than the same
			// instance that stays in the active list.
			BoIncident incidentCopy = new BoIncident(incident);
			_IncidentHistory.AddIncident(incidentCopy);
		}
		#endregion // implementation

        #region // data members
        /// <summary>
        /// This changes only in SetInitialized, SetTerminating and ChangeIncidents.
        /// </summary>
        protected BoOperationState _CurrentState;
        protected BoIncidentList _ActiveIncidents;
        protected BoIncidentList _IncidentHistory;
		#endregion // data members

        #region operation mode
		protected BoOperationMode _OperationMode = BoOperationMode.LocalOperation;

		public BoOperationMode OperationMode
		{
			get
			{
				return _OperationMode;
			}
			set
			{
				// Setting the mode it already has does not fire OperationModeChanged.
				if (value == _OperationMode)
					return;

				_OperationMode = value;

				if (OperationModeChanged != null)
					OperationModeChanged();
			}
		}
        #endregion // operation mode
	}
}
