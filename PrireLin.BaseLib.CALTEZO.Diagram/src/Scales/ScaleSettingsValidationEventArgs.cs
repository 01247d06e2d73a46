using System;
using PrireLin.BaseLib.CALTEZO.Diagram.Common;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Scales
{
	#region Class ScaleSettingsValidationEventArgs

	/// <summary>
	/// Class providing data for the ScaleSettingsValidation event.
	/// </summary>
	public class ScaleSettingsValidationEventArgs
		: System.EventArgs
	{
		#region Construction

		/// <summary>
		/// Creates a new ScaleSettingsValidationEventArgs object.
		/// </summary>
		/// <param name="displayRange">Current display range.</param>
		/// <param name="gridSettings">Current grid settings.</param>
		/// <param name="echoUnit">Current echo unit.</param>
		/// <param name="amplitudeUnit">Current amplitude unit.</param>
		/// <param name="levelUnit">Current level unit.</param>
		public ScaleSettingsValidationEventArgs(
			DiagramDisplayRange displayRange, 
			DiagramGridSettings gridSettings,
			string echoUnit,
			string amplitudeUnit,
			string levelUnit)
		{
			// Handlers may overwrite the validated values or reject them; the raiser must read
			// them back after the event returns.
			_DisplayRange	= displayRange;
			_GridSettings	= gridSettings;
			_EchoUnit		= echoUnit;
			_AmplitudeUnit	= amplitudeUnit;
			_LevelUnit		= levelUnit;
			// Starts not rejected; only Reject sets it, and nothing here resets it, so one
			// handler's rejection holds for all later handlers.
			_Rejected		= false;
		}

		#endregion
		#region Properties

		/// <summary>
		/// Gets or sets validated display range.
		/// </summary>
		public DiagramDisplayRange DisplayRange
		{
			get
			{
				return _DisplayRange;
			}
			set
			{
				_DisplayRange = value;
			}
		}
		/// <summary>
		/// Gets or sets validated grid settings.
		/// </summary>
		public DiagramGridSettings GridSettings
		{
			get
			{
				return _GridSettings;
			}
			set
			{
				_GridSettings = value;
			}
		}
		/// <summary>
		/// Gets or sets the validated echo unit.
		/// </summary>
		public string EchoUnit
		{
			get
			{
				return _EchoUnit;
			}
			set
			{
				_EchoUnit = value;
			}
		}
		/// <summary>
		/// Gets or sets the validated amplitude unit.
		/// </summary>
		public string AmplitudeUnit
		{
			get
			{
				return _AmplitudeUnit;
			}
			set
			{
				_AmplitudeUnit = value;
			}
		}
		/// <summary>
		/// Gets or sets the validated level unit.
		/// </summary>
		public string LevelUnit
		{
			get
			{
				return _LevelUnit;
			}
			set
			{
				_LevelUnit = value;
			}
		}
		/// <summary>
		/// Returns true when the validated display range and/or grid settings shall be 
		/// rejected, e.g. replaced by the current settings.
		/// </summary>
		public bool IsRejected
		{
			get
			{
				return _Rejected;
			}
		}

		#endregion
		#region State Change

		/// <summary>
		/// Changes the state of this event to indicate that 
		/// the validated display range and/or grid settings shall be rejected.
		/// </summary>
		public void Reject()
		{
			// Rejection is one-way: once set it cannot be cleared through this class, and the
			// validated values are then to be replaced by the current settings.
			_Rejected = true;
		}

		#endregion
		protected DiagramDisplayRange _DisplayRange;
		protected DiagramGridSettings _GridSettings;
		protected string _EchoUnit;
		protected string _AmplitudeUnit;
		protected string _LevelUnit;
		protected bool _Rejected;
	}

	#endregion
}
