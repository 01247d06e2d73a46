using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace PrireLin.BaseLib.GUI.PresentationModel
{
	/// <summary>
	/// Follows the functions a control port starts through the function execution service (other
	/// modules opened from its tool bar): IsFunctionFinished turns true when one finishes, and the
	/// user interface gets a command update so it can enable its items again.
	/// </summary>
	public class GUIFunctionExecutionHandler
	{
		private readonly ControlPortBase _ControlPort;
		private bool _IsFunctionFinished;

		public GUIFunctionExecutionHandler(ControlPortBase controlPort)
		{
			_ControlPort = controlPort;
			_IsFunctionFinished = true;
		}

		public bool IsFunctionFinished
		{
			get { return _IsFunctionFinished; }
			set { _IsFunctionFinished = value; }
		}

		/// <summary>Handler of FunctionExecutionClient.FunctionFinished.</summary>
		public virtual void FunctionFinishedNotification(CoDIAException result, FunctionInstanceHandle functionHandle, FunctionResult functionResult)
		{
			Log.Notice(this, "MethodEnter: GUIFunctionExecutionHandler.FunctionFinishedNotification");
			_IsFunctionFinished = true;
			if (result != null && !result.IsSuccess())
			{
				_ControlPort.UpdateErrorLog(result);
			}
			_ControlPort.TriggerCommandUpdate();
		}
	}
}
