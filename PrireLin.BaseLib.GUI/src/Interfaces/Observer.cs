using System;
using PrireLin.BaseLib.CALTEZO.Interfaces.Ports;
using PrireLin.BaseLib.GUI.PresentationModel;

namespace PrireLin.BaseLib.GUI.Interfaces
{
	/// <summary>
	/// Attribute of a device model variable an observer subscribes to; the value is the reference
	/// number of the subscribed attribute (Value is the variable itself).
	/// </summary>
	public enum AttributeSubscribeIDs
	{
		Value = 0,
		Label = 1,
		Help = 2,
		ErrorHelp = 3,
		Default = 4,
		Unit = 5,
		Base = 6,
		BitEnumerationList = 7,
		EnumerationList = 8,
		Min = 9,
		Max = 10,
		Range = 11,
		AbsMin = 12,
		AbsMax = 13,
		FormatString = 14,
		ValidationRegex = 15,
		MinLength = 16,
		MaxLength = 17
	}

	/// <summary>
	/// Receives the observer whose value changed.
	/// </summary>
	public delegate void ObserverEventHandler(object sender, IObserver observer);

	/// <summary>
	/// Lets a handler create the observer for a variable the manager does not know yet.
	/// </summary>
	public delegate void CreateCustomObserverEventHandler(object sender, CreateCustomObserverEventArgs e);

	/// <summary>
	/// Turns the native value an observer receives into the value it stores (see ObserverBase.SetValue).
	/// </summary>
	public delegate void ParseNativeValueMethod(ParseNativeValueMethodArgs e);

	/// <summary>
	/// Watches one variable and reports its value changes to callbacks.
	/// </summary>
	public interface IObserver
	{
		void Dispose();

		void RemoveCallback(ObserverEventHandler callback);

		bool Enabled { get; set; }

		bool Failed { get; set; }

		string Name { get; set; }

		object Value { get; }

		event ObserverEventHandler ValueChanged;

		void PerformValueChanged(IObserver observer);

		int UpdatesCount { get; }
	}

	/// <summary>
	/// Keeps the observers of a port, one per variable.
	/// </summary>
	public interface IObserverManager : IDisposable
	{
		bool HasObservers { get; }

		IObserver GetObserver(IDynamicPortBase port, string portAlias, string variableName, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes);

		void Resubscribe(string variableName, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes);

		bool RemoveObserver(IDynamicPortBase port, string variableName);

		bool RemoveObserverCallbacks(string variableName, params ObserverEventHandler[] callbacks);

		event CreateCustomObserverEventHandler CreateCustomObserver;
	}

	/// <summary>
	/// Request to create an observer; a handler stores the created observer in Observer.
	/// </summary>
	public class CreateCustomObserverEventArgs : EventArgs
	{
		private readonly IDynamicPortBase _Port;
		private readonly string _PortAlias;
		private readonly string _ObserverVariable;
		private readonly ObserverEventHandler _Callback;
		private readonly AttributeSubscribeIDs[] _Attributes;
		private IObserver _Observer;

		public CreateCustomObserverEventArgs(IDynamicPortBase port, string portAlias, string observerVariable, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes)
		{
			_Port = port;
			_PortAlias = portAlias;
			_ObserverVariable = observerVariable;
			_Callback = callback;
			if (attributes != null)
			{
				_Attributes = attributes.Clone() as AttributeSubscribeIDs[];
			}
		}

		public IDynamicPortBase Port
		{
			get { return _Port; }
		}

		public string PortAlias
		{
			get { return _PortAlias; }
		}

		public string ObserverVariable
		{
			get { return _ObserverVariable; }
		}

		public ObserverEventHandler Callback
		{
			get { return _Callback; }
		}

		/// <summary>A copy of the requested attributes, or null.</summary>
		public AttributeSubscribeIDs[] Attributes
		{
			get { return _Attributes == null ? null : _Attributes.Clone() as AttributeSubscribeIDs[]; }
		}

		public IObserver Observer
		{
			get { return _Observer; }
			set { _Observer = value; }
		}
	}
}
