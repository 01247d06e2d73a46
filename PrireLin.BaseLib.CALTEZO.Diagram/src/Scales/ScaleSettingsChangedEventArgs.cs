using System;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Scales
{
	#region Class ScaleSettingsChangedEventArgs

	/// <summary>
	/// Class providing data for the ScaleSettingsChanged event.
	/// </summary>
	public class ScaleSettingsChangedEventArgs
		: System.EventArgs
	{
		#region Construction

		/// <summary>
		/// Creates a new ScaleSettingsChangedEventArgs object.
		/// </summary>
		/// <param name="echoChanges">Kind of changes for echo scale.</param>
		/// <param name="amplitudeChanges">Kind of changes for amplitude scale.</param>
		/// <param name="levelChanges">Kind of changes for level scale.</param>
		public ScaleSettingsChangedEventArgs(
			ScaleChange echoChanges, 
			ScaleChange amplitudeChanges, 
			ScaleChange levelChanges )
		{
			// Each scale carries its own ScaleChange value, so a handler can react to one axis
			// without re-checking the others.
			_EchoChanges		= echoChanges;
			_AmplitudeChanges	= amplitudeChanges;
			_LevelChanges		= levelChanges;
		}

		#endregion
		#region Properties

		/// <summary>
		/// Gets the kind of changes to the echo scale settings.
		/// </summary>
		public ScaleChange EchoChanges
		{
			get
			{
				return _EchoChanges;
			}
		}
		/// <summary>
		/// Gets the kind of changes to the amplitude scale settings.
		/// </summary>
		public ScaleChange AmplitudeChanges
		{
			get
			{
				return _AmplitudeChanges;
			}
		}
		/// <summary>
		/// Gets the kind of changes to the level scale settings.
		/// </summary>
		public ScaleChange LevelChanges
		{
			get
			{
				return _LevelChanges;
			}
		}

		#endregion
		/// <summary>
		/// Fields are protected, so derived event-args classes can change the reported changes even
		/// though the public properties are read-only.
		/// </summary>
		protected ScaleChange _EchoChanges;
		protected ScaleChange _AmplitudeChanges;
		protected ScaleChange _LevelChanges;
	}

	#endregion
}
