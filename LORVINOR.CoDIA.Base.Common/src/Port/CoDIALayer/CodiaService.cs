using System;

using CoDIA.Services.AbstractService;
using CoDIA.Infrastructure.DesignByContract;

using LORVINOR.PCSW.ComponentLayer;

namespace LORVINOR.CoDIA.Base.Common.Port.CoDIALayer
{
	/// <summary>
	/// Abstract CoDIA service
	/// </summary>
	public abstract class CodiaService: MarshalByRefObject, IDisposable
	{
		private readonly string _PortAlias;
		private readonly Type   _ServerType;

		/// <summary>
		/// Invokes an initialization operation after the instance is fully constructed and configured. 
        /// It is only called once after the first construction of the instance.
		/// </summary>
		/// <param name="requiredServices">the required services provider</param>
		public abstract void Initialize(CodiaRequiredServicesProvider requiredServices);

		/// <summary>
		/// Returns an instance to a server object supplied by the <see cref="CodiaService"/>.
		/// </summary>
		/// <returns>an instance to a server object</returns>
		public abstract IAbstractServer GetServer();

		/// <summary>
		/// Returns an instance to a client object supplied by the <see cref="CodiaService"/>.
		/// </summary>
		/// <returns>an instance to a client object</returns>
		public abstract IAbstractClient GetClient();

		/// <summary>
		/// Releases all resources used by this object.
		/// </summary>
		public abstract void Release();

		/// <summary>
		/// Undoes releasing all resources used by this object.
		/// </summary>
		public abstract void UndoRelease();

		/// <summary>
		/// Releases the resources used by the Component.
		/// </summary>
		protected abstract void Dispose(bool disposing);

		///<summary>
		///Constructor of class <see cref="CodiaService"/>.
		///</summary>
		///<param name="portAlias">Port alias.</param>
		///<param name="serverType">Type of server</param>
		protected CodiaService(string portAlias, Type serverType)
		{
            DbC.Require(this, DataHelper.IsNullOrEmptyString(portAlias) == false, "The 'portAlias' must the a not-empty string.");
            DbC.RequireParameterNotNull(this, serverType);

			// Alias and server type are fixed here, since the fields are readonly and the
			// properties have no setters.
			_PortAlias  = portAlias;
			_ServerType = serverType;
		}

		/// <summary>
		/// Finalizer; releases the resources by calling Dispose(false).
		/// </summary>
		~CodiaService()
		{
			// This runs only when Dispose() was not called. Overrides must not touch other managed
			// objects when disposing is false, as they may already be finalized.
			this.Dispose(false);
		}

		#region Properties

		/// <summary>
		/// Port alias
		/// </summary>
		public string PortAlias
		{
			get{ return _PortAlias; }
		}

		/// <summary>
		/// Type of server
		/// </summary>
		public Type ServerType
		{
			get{ return _ServerType; }
		}

		#endregion

		#region IDisposable Members

		///<summary>
		///Releases the resources used by the Component.
		///</summary>
		public void Dispose()
		{
			// Passing true lets overrides release managed members as well.
			this.Dispose(true);
            // This keeps the finalizer from calling Dispose(false) after Dispose(true) has already
            // run.
            System.GC.SuppressFinalize(this); // overhead of freeing this object is performed 'by hand'.
		}

		#endregion
	}
}
