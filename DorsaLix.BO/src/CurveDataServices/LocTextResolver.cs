/*
 * Resolves localization keys and curve ids into display texts for callers, queuing each request
 * and having the lookups done in a call handed to the CodiaSynchronizer through AddCall. Resolve
 * adds an entry under the queue lock. When no completion event exists yet, it creates one and
 * schedules a HandleResolveTexts call. It then blocks on that event. HandleResolveTexts takes
 * entries off the queue one by one and fills their Texts slots. Once the queue is empty it sets
 * the event and clears it, so callers that joined the same batch wake together. Dispose fills
 * unresolved queued slots with empty strings and releases those waiters.
 */
using System;
using System.Collections;
using System.Threading;

using CoDIA.Infrastructure.Localization;

using EHEnvelopeCurve.DataExchange.Interfaces;

using DorsaLix.BO.Common;
using DorsaLix.BO.DescriptionServices;

namespace DorsaLix.BO.CurveDataServices
{
	public class LocTextResolver : MarshalByRefObject, IDisposable, ILocTextResolver
	{
		#region class ResolveEntry

		/// <summary>
		/// One request. Keys and Texts are parallel arrays of equal length, and a null Texts slot
		/// means not yet resolved, which both HandleResolveTexts and Dispose check.
		/// </summary>
		protected class ResolveEntry
		{
			public ResolveEntryKind Kind;
			public string[] Keys;
			public string[] Texts;

			public ResolveEntry( ResolveEntryKind kind, string[] keys )
			{
				Kind = kind;
				Keys = keys;
				Texts = new string[ Keys.Length ];
			}
		}

		#endregion class ResolveEntry

		#region enum ResolveEntryKind

		protected enum ResolveEntryKind
		{
			DeviceModelText	= 0,
			CurveLabel		= 1
		}

		#endregion enum ResolveEntryKind

		#region delegate Definitions

		protected delegate void ResolveTextsHandler();

		#endregion delegate Definitions

		#region Variable Declarations

		protected DescriptionModel		_DescriptionModel;
		protected IResourceManager		_ResourceManager;
		protected string				_DeviceModelResourceNamespace;
		protected CodiaSynchronizer		_CodiaSynchronizer;
		protected ArrayList				_ResolveQueue;
		/// <summary>
		/// Event of the current batch: non-null from the moment Resolve schedules a drain until
		/// that drain or Dispose sets and clears it, which is how Resolve knows whether a new drain
		/// is needed.
		/// </summary>
		protected ManualResetEvent		_CompleteEvent;
		protected bool					_Disposed;

		#endregion Variable Declarations

		#region Construction / Destruction

		public LocTextResolver( DescriptionModel descModel, IResourceManager resourceManager, 
			string deviceModelResourceNamespace, CodiaSynchronizer codiaSynchronizer )
		{
			_DescriptionModel				= descModel;
			_ResourceManager				= resourceManager;
			_DeviceModelResourceNamespace	= deviceModelResourceNamespace;
			_CodiaSynchronizer				= codiaSynchronizer;
			_ResolveQueue					= new ArrayList();
		}

		~LocTextResolver()
		{
			Dispose( false );
		}

		/// <summary>
		/// Only the disposing path does anything; the finalizer passes false. Setting _Disposed
		/// under the queue lock makes any later Resolve throw instead of waiting on an event that
		/// nothing would set.
		/// </summary>
		protected virtual void Dispose( bool disposing )
		{
			if( disposing )
			{
				lock( _ResolveQueue )
				{
					_Disposed = true;
					foreach( ResolveEntry entry in _ResolveQueue )
					{
						for( int i = 0; i < entry.Texts.Length; i++ )
						{
							if( entry.Texts[i] == null )
							{
								// Blocked callers of still-queued entries then get empty strings
								// rather than nulls for the slots not yet looked up.
								entry.Texts[i] = "";
							}
						}
					}
					_ResolveQueue.Clear();
					if( _CompleteEvent != null )
					{
						_CompleteEvent.Set();
						_CompleteEvent = null;
					}
				}
			}
		}

		#endregion Construction / Destruction

		#region Public Properties
		#endregion Public Properties

		#region System Overrides

		public override object InitializeLifetimeService()
		{
			if( !PersistenceDefs.UseLifetimeManagement )
			{
				return null; //infinite lease time
			}

			System.Runtime.Remoting.Lifetime.ILease lease = 
				(System.Runtime.Remoting.Lifetime.ILease)base.InitializeLifetimeService();

			// Lease timings can only be assigned while the lease is still in its Initial state.
			if( lease.CurrentState == System.Runtime.Remoting.Lifetime.LeaseState.Initial )
			{
				lease.InitialLeaseTime		= PersistenceDefs.DefaultInitialLeaseTime;
				lease.RenewOnCallTime		= PersistenceDefs.DefaultRenewOnCallTime;
				lease.SponsorshipTimeout	= PersistenceDefs.DefaultSponsorshipTimeout;
			}
			return lease;
		}

		#endregion System Overrides

		#region IDisposable Implementation

		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		#endregion IDisposable Implementation

		#region ILocTextResolver Implementation

		public string[] ResolveParameterLabels( string[] locKeys )
		{
			ResolveEntry entry = new ResolveEntry( ResolveEntryKind.DeviceModelText, locKeys );
			Resolve( entry );
			return entry.Texts;
		}

		public string[] ResolveParameterEnums( string[] locKeys )
		{
			ResolveEntry entry = new ResolveEntry( ResolveEntryKind.DeviceModelText, locKeys );
			Resolve( entry );
			return entry.Texts;
		}

		public string[] ResolveCurveLabels( string[] curveIds )
		{
			ResolveEntry entry = new ResolveEntry( ResolveEntryKind.CurveLabel, curveIds );
			Resolve( entry );
			return entry.Texts;
		}

		#endregion ILocTextResolver Implementation

		#region Class Methods

		protected virtual void Resolve( ResolveEntry entry )
		{
			// An empty request returns its empty Texts array without queuing or scheduling
			// anything.
			if( entry.Keys.Length == 0 )
			{
				return;
			}

			ManualResetEvent waitEvent;

			lock( _ResolveQueue )
			{
				if( _Disposed )
				{
					throw new ObjectDisposedException( "LocTextResolver" );
				}

				_ResolveQueue.Add( entry );
				// Only the first request of a batch schedules the drain. Later requests join the
				// queue and share the same event.
				if( _CompleteEvent == null )
				{
					_CompleteEvent = new ManualResetEvent( false );
					_CodiaSynchronizer.AddCall( new ResolveTextsHandler( HandleResolveTexts ), new object[0] );
				}
				waitEvent = _CompleteEvent;
			}

			// The wait is outside the lock so the drain can take it. For example, if two calls are
			// queued before the drain empties the queue, both return after its single Set.
			waitEvent.WaitOne();
		}

		protected virtual void HandleResolveTexts()
		{
			while( true )
			{
				ResolveEntry entry;
				lock( _ResolveQueue )
				{
					if( _ResolveQueue.Count == 0 )
					{
						// The event may already be null after Dispose. Clearing it lets the next
						// Resolve start a fresh batch.
						if( _CompleteEvent != null )
						{
							_CompleteEvent.Set();
							_CompleteEvent = null;
						}
						break;
					}

					entry = (ResolveEntry)_ResolveQueue[0];
					_ResolveQueue.RemoveAt( 0 );
				}

				// A failed lookup leaves the rest of its entry unresolved, and the batch goes on, so
				// the event is still set.
				try
				{
					switch( entry.Kind )
					{
					case ResolveEntryKind.DeviceModelText:
						for( int i = 0; i < entry.Keys.Length; i++ )
						{
							// Slots that are already filled are left as they are.
							if( entry.Texts[i] == null )
							{
								entry.Texts[i] = ResolveDeviceModelText( entry.Keys[i] );
							}
						}
						break;

					case ResolveEntryKind.CurveLabel:
						for( int i = 0; i < entry.Keys.Length; i++ )
						{
							if( entry.Texts[i] == null )
							{
								entry.Texts[i] = ResolveCurveLabel( entry.Keys[i] );
							}
						}
						break;
					}
				}
				catch( Exception e )
				{
					PrireLin.Trace.CatchedException( this, e );
				}
			}
		}

		protected string ResolveDeviceModelText( string locKey )
		{
			string tmpString = locKey;
			// The key is split at the first '|' only, so "x|y|z" gives "x" and "y|z". parts[1] is
			// passed as the second LocalizedString argument and parts[0] as the third. A key
			// without '|' comes back unchanged.
			string[] parts = tmpString.Split( new char[] { '|' }, 2 );
			if( parts.Length < 2 )
			{
				return locKey;
			}

			LocalizedString locString = new LocalizedString( _DeviceModelResourceNamespace, parts[1], parts[0], "", "", new object[0] );
			return _ResourceManager.GetString( locString );
		}

		protected string ResolveCurveLabel( string curveId )
		{
			// An unknown curve id yields an empty label rather than an error.
			CurveDesc curveDesc = _DescriptionModel.Root.CurveSet.LookupCurve( curveId );
			if( curveDesc == null )
			{
				return "";
			}
			return _DescriptionModel.GetLocText( curveDesc.Label );
		}
		
		#endregion Class Methods
	}
}
