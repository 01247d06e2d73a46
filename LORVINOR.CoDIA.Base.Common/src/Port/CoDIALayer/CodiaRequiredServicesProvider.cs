/*
 * Wraps the host's RequiredServices and gives typed lookups of its servers by port alias. Each
 * typed getter calls GetService with the port alias and an interface type and casts the result
 * with as, so a server of another type gives null instead of a cast exception. The wrapped object
 * is set once at construction and never replaced.
 */
#region
using System;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;
using CoDIA.Infrastructure.DesignByContract;
#endregion

namespace LORVINOR.CoDIA.Base.Common.Port.CoDIALayer
{
	/// <summary>
	/// Typed access to the servers the host handed to a port in its <see cref="RequiredServices"/>.
	/// Each getter returns the server registered for the port alias and the server type, or null.
	/// </summary>
	public class CodiaRequiredServicesProvider
	{
		private readonly RequiredServices _RequiredServices;

		public CodiaRequiredServicesProvider( RequiredServices requiredServices )
		{
			// A null RequiredServices is rejected here by the contract check, so the members below
			// call it without testing.
			DbC.RequireParameterNotNull( this, requiredServices );
			_RequiredServices = requiredServices;
		}

		public RequiredServices RequiredServices
		{
			get { return _RequiredServices; }
		}

		public object GetPortInitializationData()
		{
			// Passed through unchanged from the wrapped RequiredServices.
			return _RequiredServices.GetPortInitializationData();
		}

		public IAbstractServer GetService( string portAlias, Type serverType )
		{
			return _RequiredServices.GetService( portAlias, serverType );
		}

		public IBaseSubscriptionServer GetBaseSubscriptionServer( string portAlias )
		{
			// If GetService returns something that is not an IBaseSubscriptionServer, the result
			// is null; callers test it before use.
			return GetService( portAlias, typeof( IBaseSubscriptionServer ) ) as IBaseSubscriptionServer;
		}

		public IDataAccessServer GetDataAccessServer( string portAlias )
		{
			return GetService( portAlias, typeof( IDataAccessServer ) ) as IDataAccessServer;
		}

		public IFunctionExecutionServer GetFunctionExecutionServer( string portAlias )
		{
			return GetService( portAlias, typeof( IFunctionExecutionServer ) ) as IFunctionExecutionServer;
		}

		public IMessagingServer GetMessagingServer( string portAlias )
		{
			return GetService( portAlias, typeof( IMessagingServer ) ) as IMessagingServer;
		}

		public IProgressInformationServer GetProgressInformationServer( string portAlias )
		{
			return GetService( portAlias, typeof( IProgressInformationServer ) ) as IProgressInformationServer;
		}
	}
}
