using CoDIA.BasicDataTypes;
using CoDIA.Extension.DataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using PrireLin.BaseLib.CALTEZO.Interfaces;
using PrireLin.BaseLib.GUI.Core.Interfaces;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.Interfaces.Enumerations;

namespace PrireLin.BaseLib.GUI.PresentationModel.Interfaces
{
	/// <summary>
	/// A message between a control port (model) and its user interface; clientRefId says what it is
	/// (GUIRequestIDs / BaseGUIActionIds), args carry its data.
	/// </summary>
	public delegate void ReceiveMessageHandler(object sender, int clientRefId, CoDIAException result, object[] args);

	/// <summary>Answer to a request that returns no data.</summary>
	public delegate void ResultEventHandler(int requestId, CoDIAException result, params string[] args);

	/// <summary>Answer to a request that returns objects.</summary>
	public delegate void ResultReturnEventHandler(int requestId, CoDIAException result, params object[] args);

	/// <summary>Answer to a read of one device model value.</summary>
	public delegate void CoDIAValueReaderCallback(int requestId, CoDIAException result, CoDIAValue data, params string[] args);

	/// <summary>Answer to a read of several device model values.</summary>
	public delegate void CoDIAValueMultiReaderCallback(int requestId, CoDIAException result, ReadResponseData[] data, params string[] args);

	/// <summary>
	/// Keeps the callbacks waiting for answers, by request id.
	/// </summary>
	public interface IBaseServiceEvents
	{
		void AddDeviceModelEvent(int requestId, CoDIAValueReaderCallback callback);

		void AddDeviceModelEvent(int requestId, CoDIAValueMultiReaderCallback callback);

		void RemoveDeviceModelEvent(int requestId);

		void AddResultEvent(int requestId, ResultEventHandler callback);

		void RemoveResultEvent(int requestId);
	}

	/// <summary>
	/// Device model access of a control port's service manager.
	/// </summary>
	public interface IControlPortServiceManagerBase
	{
		string DefaultDataPortAlias { get; }

		string MessagingPortAlias { get; }

		string FunctionExecutionPortAlias { get; }

		void InvokeDeviceModelReader(int requestId, IDataPath path, params string[] portAlias);

		void InvokeDeviceModelMultiReader(int requestId, IDataPath[] paths, params string[] portAlias);

		void InvokeDeviceModelWriter(int requestId, IDataPath path, CoDIAValue dataValue, params string[] portAlias);
	}

	/// <summary>
	/// The go-between of a control port and its user interface: SendMessage from the port reaches the
	/// user interface (ReceiveDataFromModel), SendMessage from anyone else reaches the port
	/// (ReceiveDataFromUI). It also shows the port's state to the user interface.
	/// </summary>
	public interface IGUIUserInteractionProxy
	{
		event ReceiveMessageHandler ReceiveDataFromModel;

		event ReceiveMessageHandler ReceiveDataFromUI;

		IResourceManager ResourceManager { get; }

		IBaseServiceEvents ServiceEvents { get; }

		ISupportConfiguration Configuration { get; }

		EConnectionState ConnectionState { get; }

		DeviceDiagnosisStatus DeviceDiagnosisState { get; }

		DtmUserRole UserRole { get; }

		bool IsOnline { get; }

		bool IsCommunicationEnabled { get; }

		/// <summary>Whether curves can be transmitted to and from the device: online with communication enabled.</summary>
		bool IsTransmittable { get; }

		bool IsLockedDataset { get; }

		bool IsModalDialogPermit { get; }

		object[] MsgBoxArgs { get; }

		string[] GetFMFunctions();

		string GetFMModulInfo(string dataRef);

		void SendMessage(object sender, int clientRefId, CoDIAException result, params object[] args);

		void SendUpdateUIMessage(object sender, UpdateEventArgsBase args);
	}
}
