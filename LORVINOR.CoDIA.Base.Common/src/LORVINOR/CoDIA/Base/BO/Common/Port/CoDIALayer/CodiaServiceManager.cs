/*
 * Keeps a table of CoDIA services keyed by port alias and server type, builds each service from
 * its server type, and can record it as the default of its kind. Callers register services through
 * InitializeService, then call Initialize once. Initialize wraps the required services in a
 * provider and hands it to every registered service. ReleaseServices, UndoReleaseServices and
 * Dispose reach every registered service the same way, and subclasses can change creation, default
 * tracking and initialization through the virtual On* methods.
 */
using System;
using System.Collections;

using LORVINOR.PCSW.ComponentLayer;
using LORVINOR.CoDIA.Base.Common.Port.CoDIALayer;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;

namespace LORVINOR.CoDIA.Base.BO.Common.Port.CoDIALayer
{
	public class CodiaServiceManager : MarshalByRefObject, IDisposable
	{
		private CodiaBaseSubscriptionService _DefaultBaseSubscriptionService;
		private CodiaDataAccessService _DefaultDataAccessService;
		private CodiaMessagingService _DefaultMessagingService;
		private CodiaFunctionExecutionService _DefaultFunctionExecutionService;
		private CodiaProgressInformationService _DefaultProgressInformationService;
		/// <summary>
		/// Maps the int from GetServiceKey to the registered service; as a Hashtable, the order of
		/// its Values is not defined.
		/// </summary>
		private Hashtable serviceDictionary;
		/// <summary>
		/// Set only by Initialize and never reset, so Initialize can run once per instance.
		/// </summary>
		private bool isInitialized;
		
		
		public CodiaServiceManager()
			: base()
		{
			_DefaultBaseSubscriptionService = null;
			_DefaultDataAccessService = null;
			_DefaultMessagingService = null;
			_DefaultFunctionExecutionService = null;
			_DefaultProgressInformationService = null;
			serviceDictionary = new Hashtable();
		}
		
		~CodiaServiceManager()
		{
			// Passing false skips the whole disposing branch, so the finalizer never touches the
			// registered services.
			Dispose(false);
		}

		
		public bool IsInitialized
		{
			get
			{
				return isInitialized;
			}
		}
		
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (serviceDictionary != null)
				{
					// Disposes every registered service, then clears and nulls the table, so a
					// second Dispose(true) skips this block.
					foreach (CodiaService service in serviceDictionary.Values)
					{
						service.Dispose();
					}
					serviceDictionary.Clear();
					serviceDictionary = null;
				}
			}
		}

		protected virtual CodiaRequiredServicesProvider OnCreateCodiaRequiredServicesProvider(RequiredServices requiredServices)
		{
			return new CodiaRequiredServicesProvider(requiredServices);
		}

		protected virtual void OnInitialize(CodiaRequiredServicesProvider requiredServices)
		{
			DbC.RequireParameterNotNull(this, requiredServices);
			
			foreach (CodiaService service in serviceDictionary.Values)
			{
				service.Initialize(requiredServices);
			}			
		}
		
		/// <summary>
		/// With isDefault false nothing is recorded; with true the service fills the default slot
		/// that matches its runtime type, and each slot may be filled once.
		/// </summary>
		protected virtual void OnAddService(CodiaService service, bool isDefault)
		{
			if (isDefault)
			{
				if (service is CodiaBaseSubscriptionService)
				{
					DbC.Assert(this, _DefaultBaseSubscriptionService == null, "The default BaseSubscriptionService is already defined.");
					_DefaultBaseSubscriptionService = service as CodiaBaseSubscriptionService;
				}
				else if (service is CodiaDataAccessService)
				{
					DbC.Assert(this, _DefaultDataAccessService == null, "The default DataAccessService is already defined.");
					_DefaultDataAccessService = service as CodiaDataAccessService;
				}
				else if (service is CodiaMessagingService)
				{
					DbC.Assert(this, _DefaultMessagingService == null, "The default MessagingService is already defined.");
					_DefaultMessagingService = service as CodiaMessagingService;
				}
				else if (service is CodiaFunctionExecutionService)
				{
					DbC.Assert(this, _DefaultFunctionExecutionService == null, "The default FunctionExecutionService is already defined.");
					_DefaultFunctionExecutionService = service as CodiaFunctionExecutionService;
				}
				else if (service is CodiaProgressInformationService)
				{
					DbC.Assert(this, _DefaultProgressInformationService == null, "The default ProgressInformationService is already defined.");
					_DefaultProgressInformationService = service as CodiaProgressInformationService;
				}
				else
				{
					// Reached for any service that is none of the five known kinds but was asked
					// to be a default.
					DbC.Fail(this, string.Format("A CodiaService service with '{0}' server type couldn't be marked as default.", service.ServerType.Name));
				}
			}
		}

		/// <summary>
		/// Compares with exact Type equality and returns null for any other server type;
		/// InitializeService turns that null into a contract failure.
		/// </summary>
		protected virtual CodiaService OnInitializeService(string portAlias, Type serverType)
		{
			CodiaService service = null;
			if (serverType == typeof(IBaseSubscriptionServer))
			{
				service = new CodiaBaseSubscriptionService(portAlias);
			}
			else if (serverType == typeof(IDataAccessServer))
			{
				service = new CodiaDataAccessService(portAlias);
			}
			else if (serverType == typeof(global::CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingServer))
			{
				service = new CodiaMessagingService(portAlias);
			}
			else if (serverType == typeof(IFunctionExecutionServer))
			{
				service = new CodiaFunctionExecutionService(portAlias);
			}
			else if (serverType == typeof(IProgressInformationServer))
			{
				service = new CodiaProgressInformationService(portAlias);
			}
			
			return service;
		}

		
		public CodiaService[] GetServices()
		{
			// Copies the values into a new array, so callers get a snapshot rather than a live
			// view of the table.
			CodiaService[] services = new CodiaService[serviceDictionary.Values.Count];
			serviceDictionary.Values.CopyTo(services, 0);
			return services;
		}
		
		public CodiaService GetService(string portAlias, Type serverType)
		{
			// The Hashtable indexer gives null for a missing key, so an unregistered alias and
			// type pair yields null here.
			object service = serviceDictionary[GetServiceKey(portAlias, serverType)];
			
			return service as CodiaService;
		}
		
		public CodiaService InitializeService(string portAlias, Type serverType, bool isDefault)
		{
			DbC.Require(this, !DataHelper.IsNullOrEmptyString(portAlias), "The 'portAlias' is an empty string.");
			DbC.RequireParameterNotNull(this, serverType);

			CodiaService service = OnInitializeService(portAlias, serverType);
			if (service == null)
			{
				DbC.Fail(this, string.Format("The CoDIA Service server type is unknown: {0}.", serverType.Name));
			}
			// Registers the service and, when isDefault is set, records it as the default of its
			// kind.
			AddService(service, isDefault);
				
			return service;
		}

		public void Initialize(RequiredServices requiredServices)
		{
			DbC.RequireParameterNotNull(this, requiredServices);
			DbC.Require(this, !isInitialized, "The ControlPortServiceManagerBase is already initialized.");

			// The provider comes from the overridable factory, so a subclass can supply its own
			// provider type.
			CodiaRequiredServicesProvider codiaRequiredServices = OnCreateCodiaRequiredServicesProvider(requiredServices);
			OnInitialize(codiaRequiredServices);
			
			// Set only after OnInitialize returns, so if a service throws during its Initialize,
			// the flag stays false.
			isInitialized = true;
		}

		public void ReleaseServices()
		{
			// Calls Release on each registered service in table order, whether or not Initialize
			// has run.
			foreach (CodiaService service in serviceDictionary.Values)
			{
				service.Release();
			}
		}

		public void UndoReleaseServices()
		{
			foreach (CodiaService service in serviceDictionary.Values)
			{
				service.UndoRelease();
			}
		}
		
		
		protected void AddService(CodiaService service, bool isDefault)
		{
			DbC.RequireParameterNotNull(this, service);
			
			// OnAddService runs before the table insert, so the default slot is checked and filled
			// before the key is added.
			OnAddService(service, isDefault);
			
			// Hashtable.Add throws ArgumentException when the key is already present, so
			// registering the same alias and type twice fails here.
			serviceDictionary.Add(GetServiceKey(service), service);
		}

		private int GetServiceKey(CodiaService service)
		{
			DbC.RequireParameterNotNull(this, service);
			
			return GetServiceKey(service.PortAlias, service.ServerType);
		}

		private int GetServiceKey(string portAlias, Type serverType)
		{
			DbC.Require(this, !DataHelper.IsNullOrEmptyString(portAlias), "The 'portAlias' is an empty string.");
			DbC.RequireParameterNotNull(this, serverType);

			// The key is the XOR of the two hash codes; for example, hash codes 6 (binary 110) and
			// 3 (binary 011) give 5 (binary 101).
			return portAlias.GetHashCode() ^ serverType.GetHashCode();
		}

		#region IDisposable Members

		public void Dispose()
		{
			this.Dispose(true);
			// After managed disposal has run, the finalizer is suppressed, so Dispose(false) does
			// not also run.
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
