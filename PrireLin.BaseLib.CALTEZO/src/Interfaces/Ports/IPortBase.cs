namespace PrireLin.BaseLib.CALTEZO.Interfaces.Ports
{
	/// <summary>
	/// Raised by a port at the start and at the end of its shutdown.
	/// </summary>
	public delegate void ShutdownHandler(IPortBase port);

	/// <summary>
	/// Port that keeps a queue of open client requests and shuts down only when the queue is empty.
	/// </summary>
	public interface IPortBase
	{
		/// <summary>
		/// Raised when the shutdown of the port starts.
		/// </summary>
		event ShutdownHandler ShutdownStartEvent;

		/// <summary>
		/// Raised when the shutdown of the port is completed.
		/// </summary>
		event ShutdownHandler ShutdownEndEvent;

		/// <summary>
		/// True once ShutdownAfterReleaseAllRequests was called.
		/// </summary>
		bool IsShutdownAfterReleaseAllRequestsSet
		{
			get;
		}

		/// <summary>
		/// Adds an open request under a unique identifier; false if it is queued already.
		/// </summary>
		bool AddRequestToQueue(string uniqueIdentifier);

		/// <summary>
		/// Removes an open request; completes a pending shutdown when the queue gets empty.
		/// </summary>
		void RemoveRequestFromQueue(string uniqueIdentifier);

		bool HasClientRequests();

		bool HasClientRequestIdentifier(string uniqueIdentifier);

		/// <summary>
		/// Shuts the port down as soon as no request is open any more.
		/// </summary>
		void ShutdownAfterReleaseAllRequests();

		/// <summary>
		/// Sequence that waits <paramref name="milliSeconds"/> (through the timer service) before it answers its
		/// parent sequence.
		/// </summary>
		void Sequence_DelayRequest(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, System.TimeSpan milliSeconds);
	}

	/// <summary>
	/// A dynamic (non-main) port of a module.
	/// </summary>
	public interface IDynamicPortBase : IPortBase
	{
	}

	/// <summary>
	/// The main port of a module.
	/// </summary>
	public interface IMainPortBase : IPortBase
	{
		/// <summary>
		/// Value of an attribute of the port's configuration, null when the configuration has none.
		/// </summary>
		string GetConfigAttribute(string configAttribute);
	}
}
