using System.Drawing;

using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;

using PrireLin.BaseLib.CALTEZO.Interfaces.Printing;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;

namespace DorsaLix.GUI.PresentationModel.Interfaces
{
    /// <summary>Provides functionality to communicate from the presentation layer to the appropriate business logic layer.</summary>
    public interface IEcUserInteractionProxy : IGUIUserInteractionProxy
    {
        #region Properties
        /// <summary>Gets or sets the curve zoom and grid position.</summary>
        Rectangle CurveZoomAndGridPosition
        {
            // Rectangle is a struct, so the getter returns a copy. Changing X or Width on that
            // copy leaves the stored position unchanged; assign a whole Rectangle through the
            // setter instead.
            get;
            set;
        }

        /// <summary>Gets or sets the select curve position.</summary>
        Rectangle SelectCurvePosition
        {
            get;
            set;
        }

        /// <summary>Gets or sets the curve extract position.</summary>
        Rectangle CurveExtractPosition
        {
            get;
            set;
        }

        /// <summary>Gets or sets the curve export position.</summary>
        Rectangle CurveExportPosition
        {
            get;
            set;
        }

		/// <summary>Gets or sets the cyclic read settings position.</summary>
		Rectangle CyclicReadSettingsPosition
		{
			// Like the other dialog positions, this is a value copy. Set it as a whole Rectangle.
			get;
			set;
		}

        /// <summary>Returns the edit parameter position.</summary>
        Rectangle EditParameterPosition
        {
            get;
            set;
        }

        /// <summary>Returns the curve read settings position.</summary>
        Rectangle CurveReadSettingsPosition
        {
            get;
            set;
        }

        /// <summary>Returns the remarks position.</summary>
        Rectangle RemarksPosition
        {
            get;
            set;
        }

        /// <summary>Gets the bo curve set id list value.</summary>
        IBoCurveSetIdListValue BoCurveSetIdListValue
        {
            // Read-only here. Updated values arrive through the matching event args, not through
            // this interface.
            get;
        }

        /// <summary>Gets the bo curve set desc data value.</summary>
        IBoCurveSetDescDataValue BoCurveSetDescDataValue
        {
            get;
        }

        /// <summary>Gets the bo read settings value.</summary>
        IBoReadSettingsValue BoReadSettingsValue
        {
            get;
        }

        /// <summary>Gets the bo cyclic read settings value.</summary>
        IBoCyclicReadSettingsValue BoCyclicReadSettingsVal
        {
            // The name ends in Val rather than Value, unlike its siblings. Implementers must use
            // this exact name.
            get;
        }

        /// <summary>Gets the bo parameter id set value.</summary>
        IBoParameterIdSetValue BoParameterIdSetValue
        {
            get;
        }

        /// <summary>Gets the bo record value.</summary>
        IBoRecordValue BoRecordValue
        {
            get;
        }

        /// <summary>Gets the display configuration.</summary>
        IDisplayConfigurationBase DisplayConfiguration
        {
            get;
        }

		/// <summary>Gets a value indicating whether this instance is read write sequence running.</summary>
		bool IsReadWriteSequenceRunning
		{
			// Reports whether a read or write sequence is in progress. IsReadingWritingSequenceOk
			// below reports its outcome, so the two are separate states.
			get;
		}

		/// <summary>Gets a value indicating whether this instance is reading writing sequence ok.</summary>
		bool IsReadingWritingSequenceOk
		{
			get;
		}

		/// <summary>Returns the bo global info value.</summary>
		IBoGlobalInfoValue BoGlobalInfoValue
		{
			get;
		}

		/// <summary>Gets the path to the data file.</summary>
		string CurrentFilePath
		{
			get;
		}

		/// <summary>Gets a value indicating whether this instance can append to file.</summary>
		bool IsAppendToFile
		{
			get;
		}

		/// <summary>Gets a value indicating whether this instance [must save as].</summary>
		bool MustSaveAs
		{
			get;
		}

		/// <summary>Gets a value indicating whether this instance is dirty.</summary>
		bool IsDirty
		{
			get;
		}

		/// <summary>Returns a flag obtaining if editing mode.</summary>
		bool IsEditingMode
		{
			get;
		}

		/// <summary>Returns a flag obtaining if the curve can be loaded from file because it is no stored one.</summary>
		bool CanLoadIdealEchoCurve
		{
			get;
		}

		/// <summary>Returns a flag indicating if a curve can be read or written</summary>
		bool IsReadingWritingAvailable
		{
			get;
		}

		/// <summary>Gets a flag indicating whether the device reports itself locked.</summary>
		bool DeviceIsLocked
		{
			get;
		}

		/// <summary>Gets a flag indicating whether the record stepping is active.</summary>
		bool IsRecordSteppingStarted
		{
			// The record stepping flags are independent booleans. Paused and Forward are given
			// alongside Started, so read them together with it.
			get;
		}

		/// <summary>Gets a flag indicating whether the record stepping is paused.</summary>
		bool IsRecordSteppingPaused
		{
			get;
		}

		/// <summary>Gets a flag indicating whether the record stepping processes forward.</summary>
		bool IsRecordSteppingForward
		{
			get;
		}

		/// <summary>Gets a flag indicating whether reading a curve is actually running.</summary>
		bool IsReadingMode
		{
			get;
		}

		/// <summary>Gets a flag indicating whether a curve writing is actually running.</summary>
		bool IsWritingMode
		{
			get;
		}

		/// <summary>Gets the recorder state.</summary>
		RecorderState RecorderState
		{
			get;
		}

		/// <summary>Gets a flag indicating whether the record stepping delay is configured.</summary>
		bool IsFastPlayback
		{
			// Chooses between FastRecordSteppingDelay and NormalRecordSteppingDelay.
			get;
		}

		/// <summary>Gets the default delay value.</summary>
		int NormalRecordSteppingDelay
		{
			// The unit of this delay is not fixed by this interface. Keep it the same as the unit
			// of FastRecordSteppingDelay so the two can be swapped.
			get;
		}

		/// <summary>Gets the fast playback delay value.</summary>
		int FastRecordSteppingDelay
		{
			get;
		}

        /// <summary>Gets the DeviceTag.</summary>
        string DeviceTag
        {
            get;
        }

        /// <summary>Gets the DeviceName.</summary>
        string DeviceName
        {
            get;
        }

        /// <summary>Gets or sets the device state value.</summary>
        string DeviceStateValue
        {
            get;
            // This is a string form of the device state. UpdateDeviceStateEventArgs carries the
            // same value together with its enum list.
            set;
        }

		/// <summary>Gets the XUnit of the currently set read range.</summary>
		string InitiallyXUnit
		{
			// These three Initially members describe one read range and belong together. The lower
			// and upper bounds are in this unit.
			get;
		}

		/// <summary>Gets the lower bound of the currently set read range.</summary>
		double InitiallyReadRangeLower
		{
			get;
		}

		/// <summary>Gets the upper bound of the currently set read range.</summary>
		double InitiallyReadRangeUpper
		{
			get;
		}

		/// <summary>Gets the bo operation mode.</summary>
		BoOperationMode OperationMode
		{
			get;
		}

		/// <summary>Gets the bo operation state.</summary>
		BoOperationState OperationState
		{
			get;
		}

		/// <summary>Gets the incident list.</summary>
		BoIncidentList IncidentList
		{
			get;
		}

		/// <summary>Gets a flag indicating whether the reference curve is available.</summary>
		bool IsReferenceCurveAvailable
		{
			get;
		}

		/// <summary>Gets or sets the current sys condition union.</summary>
		string CurrentSysConditionUnion
		{
			get;
			// A settable string that implementers store as given. This interface places no format
			// on it.
			set;
		}
        #endregion

        #region Methods
		/// <summary>Gets a special bo record value.</summary>
		/// <param name="uniqueId">The unique id.</param>
		/// <returns>Returns a selected record.</returns>
		IBoRecordValue BoSpecialRecordValue(string uniqueId);

		/// <summary>Translates the specified incident enum to a human readable string.</summary>
		/// <param name="incident">The status enum to translate.</param>
		/// <returns>Returns the result string message.</returns>
		string GetIncidentMessage(BoIncident incident);

		/// <summary>Returns the record count value.</summary>
		/// <returns>Returns the record count value.</returns>
		uint GetRecordCount();

		/// <summary>Returns the total record count value.</summary>
		/// <returns>Returns the total record value.</returns>
		uint GetRecordTotal();

		/// <summary>Returns the current record number value.</summary>
		/// <returns>Returns the current record number.</returns>
		uint GetCurrentRecordNumber();

		/// <summary>Gets the current filename.</summary>
		/// <returns>Returns the current filename value.</returns>
		string GetCurrentFilename();

		/// <summary>Gets the id of the ideal echo curve.</summary>
		/// <returns>Returns an id value.</returns>
		BoCurveDescData GetIdealEchoCurveId();

		/// <summary>Gets the id of the map vector curve.</summary>
		/// <returns>Returns an id value.</returns>
		BoCurveDescData GetMapVectorCurveId();

		/// <summary>Gets the id of the ref curve.</summary>
		/// <returns>Returns an id value.</returns>
		BoCurveDescData GetRefCurveId();

		/// <summary>Gets the curve descriptor for a specified unique id.</summary>
		/// <param name="uniqueId">The unique id.</param>
		/// <returns>Returns an id value.</returns>
		BoCurveDescData GetCurveDescDataById(string uniqueId);
		#endregion
	}
}
