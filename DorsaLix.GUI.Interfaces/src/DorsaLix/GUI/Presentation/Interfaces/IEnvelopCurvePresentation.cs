using System;
using System.Windows.Forms;

using DevExpress.XtraBars;

using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;

using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;
using PrireLin.BaseLib.CALTEZO.Diagram.Common;

using DorsaLix.GUI.Core.Interfaces;

namespace DorsaLix.GUI.Presentation.Interfaces
{
    /// <summary>Responsible for constraining the operations of the control panel.</summary>
    public enum UserOperations
    {
        /// <summary>Current mode is idle.</summary>
        Idle,
        /// <summary>Current mode is initializing.</summary>
        Initializing,
        /// <summary>Current mode is transmitting.</summary>
        Transmitting,
        /// <summary>Current mode is persitence access.</summary>
        PersistenceAccess,
        /// <summary>Current mode is initializing (same as Initializing).</summary>
        Init = Initializing,
        /// <summary>Current mode is transmitting (same as Transmitting).</summary>
        Transmit = Transmitting,
        /// <summary>No operation is running (the window is idle: same as Idle).</summary>
        None = Idle,
        /// <summary>Current mode is plot analysis, the window's idle state (same as Idle).</summary>
        PlotAnalysis = Idle,
        /// <summary>Current mode is the control's default operation: a data set new, open or save (a persistence access, ended with it).</summary>
        ControlDefaultOperation = PersistenceAccess,
        /// <summary>Current mode is display mode: a record read from the data set (a persistence access, ended with it).</summary>
        DisplayMode = PersistenceAccess,
        /// <summary>Current mode is map edit mode: a special curve fetched for editing (ended with the special curve's reply).</summary>
        MapEditMode = SpecialCurve,
        /// <summary>Current mode is waiting for a message box result that goes on with a data set access (a persistence access).</summary>
        MessageBoxResult = PersistenceAccess,
        /// <summary>Current mode is resetting the display after a data set access (same as PersistenceAccess).</summary>
        ResetDisplay = PersistenceAccess,
        /// <summary>Current mode is sending data: export, extract or curve selection of the data set (a persistence access).</summary>
        SendData = PersistenceAccess,
        /// <summary>Current mode is handling a special curve read from or written to the device (same as Transmitting).</summary>
        SpecialCurve = Transmitting,
        /// <summary>Current mode is toggling the dynamic algorithm.</summary>
        ToggleDynAlgo = PersistenceAccess + 1,
        /// <summary>Current mode is a write operation with extension scale: the record read again for the overlap mode (a persistence access).</summary>
        WriteOperationWithExtensionScale = PersistenceAccess,
        /// <summary>Current mode is writing a curve to the device (same as Transmitting).</summary>
        Writing = Transmitting
    }

    /// <summary>Represents the pop up menu actions.</summary>
    public enum MenuAction
    {
        /// <summary>Represents the Check value.</summary>
        Check,
        /// <summary>Represents the Enable value.</summary>
        Enable,
        /// <summary>Represents the Visibility value.</summary>
        Visibility = Enable,
        /// <summary>Represents the Enabled value.</summary>
        Enabled = Check,
        /// <summary>Represents the Delete value.</summary>
        Delete = Check,
        /// <summary>Represents the Free value.</summary>
        Free = Check,
        /// <summary>Represents the CURSOR_MENU_ADD value.</summary>
        CURSOR_MENU_ADD = Check
    }

    /// <summary>Defines the envelope curve presentation interface.</summary>
	public interface IEnvelopCurvePresentation : IPresentationBase, IPresentationLayer
    {
        #region Properties
        /// <summary>Gets the envelope curve display.</summary>
        /// <value>The envelope curve display.</value>
        ICurveDisplay EnvelopeCurveDisplay
        {
            // Both this display and Diagram come from the presentation. Callers should not cache
            // them across re-initialisation.
            get;
        }

        /// <summary>Gets the diagram.</summary>
        /// <value>The diagram.</value>
        IDiagramControl Diagram
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the presentation is idle.</summary>
        bool IsIdleMode
        {
            // The four mode flags below mirror the UserOperations values Idle, Initializing,
            // Transmitting and PersistenceAccess. At most one of them should be true.
            get;
        }

        /// <summary>Gets a flag indicating whether the presentation is initializing.</summary>
        bool IsInitMode
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the presentation is transmitting.</summary>
        bool IsTransmitMode
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the presentation is persitence access.</summary>
        bool IsPersistenceAccessMode
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the presentation has writing and reading available.</summary>
        bool IsReadingWritingAvailable
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the presentation value [IsDirty].</summary>
        bool IsDirty
        {
            get;
        }
        #endregion

        #region Methods
        /// <summary>Responsible for initializing dynamic cursor menu.</summary>
        void InitDynamicCursorMenu();

        /// <summary>Responsible for initializing the context menu of the specified user control.</summary>
        /// <param name="uniqueId">The unique id where the context menu items are determined in a configuration file by.</param>
        /// <param name="parent">The user control to set the context menu to.</param>
        /// <param name="handler">The menu event handler.</param>
        void InitContextMenu(string uniqueId, Control parent, EventHandler handler);

        /// <summary>Responsible for initializing the context menu of the specified user control.</summary>
        /// <param name="uniqueId">The unique id where the context menu items are determined in a configuration file by.</param>
        /// <param name="additionalEntries">Additional menu names to add on the beginning of the menu strip.</param>
        void AdaptContextMenu(string uniqueId, params string[] additionalEntries);

        /// <summary>Responsible for adapting the menu section by the specified action with the specified flag.</summary>
        /// <param name="action">The action to do.</param>
        /// <param name="cursor">The cursor to change the state for.</param>
        /// <param name="flag">The flag to set. If action is Check it specifies if the concrete item should be checked or not.</param>
        void AdaptDynamicCursorMenuSection(MenuAction action, int cursor, bool flag);

        /// <summary>Fires the click cursor off.</summary>
        /// <param name="actionItem">The action item.</param>
        void FireClickCursorOff(BarItem actionItem);

        /// <summary>Fires the click cursor active.</summary>
        /// <param name="actionItem">The action item.</param>
        void FireClickCursorActive(BarItem actionItem);

        /// <summary>Fires the click cursor free.</summary>
        /// <param name="actionItem">The action item.</param>
        void FireClickCursorFree(BarItem actionItem);
        #endregion
    }

    #region IEnvelopCurvePresentation Interfaces
    /// <summary>Defines the interface of the presentation of exporting curves.</summary>
    public interface IPresentationExportCurveDialog : IPresentationBaseDialog
    {
		/// <summary>Gets a flag indicating whether including records.</summary>
		/// <value><c>true</c> if including records; otherwise, <c>false</c>.</value>
		bool IncludeRecords
		{
            // IncludeRecords and IncludeParameters are read after the dialog closes, to decide
            // what the export writes.
            get;
		}

		/// <summary>Gets a flag indicating whether including parameters.</summary>
		/// <value><c>true</c> if including parameters; otherwise, <c>false</c>.</value>
		bool IncludeParameters
		{
            get;
		}

		/// <summary>Gets the expression for export by expression.</summary>
        /// <value>The expression.</value>
		BoExpression Expression
		{
            get;
		}

		/// <summary>Gets the selection.</summary>
        /// <value>The selection.</value>
		int Selection
		{
            // An index into the dialog's choices. Its meaning is fixed by the dialog
            // implementation, not by this interface.
            get;
		}

		/// <summary>Gets the filename.</summary>
        /// <value>The filename.</value>
		string Filename
		{
            get;
		}
    }

    /// <summary>Defines Interface of the Presentation of extracting curve.</summary>
	public interface IPresentationExtractCurveDialog : IPresentationBaseDialog
	{
        /// <summary>Gets the expression.</summary>
        /// <value>The expression.</value>
		BoExpression Expression
		{
            get;
		}
	}

    /// <summary>Presentation interface of the custom zoom and grid settings dialog.</summary>
    public interface IPresentationZoomAndGridSettingsDialog : IPresentationBaseDialog
    {
        /// <summary>Gets a flag indicating wheter the current display value has changed.</summary>
        /// <value><c>true</c> if [has current display range changed]; otherwise, <c>false</c>.</value>
        bool HasCurrentDisplayRangeChanged
        {
            // When this is false, CurrentDisplayRange can be ignored by the caller.
            get;
        }
        
        /// <summary>Sets the X unit.</summary>
        /// <value>The X unit.</value>
        string XUnit
        {
            // Write-only. The dialog only displays the units, and callers cannot read them back.
            set;
        }

        /// <summary>Sets the Y unit.</summary>
        /// <value>The Y unit.</value>
        string YUnit
        {
            set;
        }

        /// <summary>Gets or sets a value indicating whether [is using custom grid range].</summary>
        /// <value>
        /// 	<c>true</c> if [is using custom grid range]; otherwise, <c>false</c>.
        /// </value>
        bool IsUsingCustomGridRange
		{
			// Decides whether GridSettings is applied or the default grid is used.
			get;
			set;
        }

        /// <summary>Gets the current display range.</summary>
        /// <value>The current display range.</value>
		DiagramDisplayRange CurrentDisplayRange
		{
			get;
			set;
		}

        /// <summary>Gets the grid settings.</summary>
        /// <value>The grid settings.</value>
		DiagramGridSettings GridSettings
		{
			get;
			set;
		}
    }

    /// <summary>Defines the presentation interface of the cyclic read settings dialog.</summary>
	public interface IPresentationCyclicReadSettingsDialog : IPresentationBaseDialog
	{
		/// <summary>Gets or sets a flag indicating whether open conditions.</summary>
		/// <value>The open conditions.</value>
		bool OpenConditions
		{
			// Read and written by the caller, so the dialog state can be restored between
			// openings.
			get;
			set;
		}

		/// <summary>Gets or sets the expression.</summary>
		/// <value>The expression.</value>
		BoExpression Expression
		{
			get;
			set;
		}
	}

	/// <summary>Defines the presentation interface of the read settings dialog.</summary>
	public interface IPresentationReadSettingsDialog : IPresentationBaseDialog
	{
		/// <summary>Gets a flag indicating whether refreshing the records read right now.</summary>
        /// <value><c>true</c> if refreshing the record read is desired right now; otherwise, <c>false</c>.</value>
		bool ReadNow
		{
            // Lets the caller trigger an immediate read once the dialog is accepted.
            get;
		}
	}

	/// <summary>Defines the presentation interface of the select export dialog.</summary>
	public interface IPresentationSelectExportRecordDialog : IPresentationBaseDialog
	{
        /// <summary>Gets the expression.</summary>
        /// <value>The expression.</value>
		BoExpression Expression
		{
            get;
		}
	}

    /// <summary>Defines interface of the remakes dialog.</summary>
	public interface IPresentationRemarksDialog : IPresentationBaseDialog
	{
        /// <summary>Gets the remark.</summary>
        /// <value>The remark.</value>
		string Remark
		{
            get;
		}
	}

    /// <summary>Defines the presentation interface of the edit parameters dialog.</summary>
	public interface IPresentationEditParamDialog : IPresentationBaseDialog
	{
	}

    /// <summary>Defines the presentation interface of the select curve dialog.</summary>
	public interface IPresentationSelectCurveDialog : IPresentationBaseDialog
	{
	}

    /// <summary>Defines interface of the append customized dialog.</summary>
    public interface IAppendCustomizedDialogTempl : ICustomizedDialogTempl
    {
        /// <summary>Gets a flag indicating whether this instance is checked.</summary>
        /// <value><c>true</c> if this instance is checked; otherwise, <c>false</c>.</value>
        bool IsChecked
        {
            // Caption is write-only, so callers set it before showing the dialog and cannot query
            // it afterwards.
            get;
        }

        /// <summary>Sets the caption of the dialog.</summary>
        /// <value>The caption.</value>
        string Caption
        {
            set;
        }
    }

    /// <summary>Defines the presentation interface of the edit parameters dialog.</summary>
    public interface IEnvelopeCurveParameterCondition
    {
        /// <summary>Gets a flag indicating whether is initialized or not.</summary>
        /// <value><c>true</c> if is initialized; otherwise, <c>false</c>.</value>
        bool IsInitialized
        {
            // Only read Expression and IsValid once IsInitialized is true, after Init has run.
            get;
        }

        /// <summary>Gets a flag indicating whether the data is valid or not.</summary>
        /// <value><c>true</c> if the is valid; otherwise, <c>false</c>.</value>
        bool IsValid
        {
            get;
        }

        /// <summary>Gets or sets the expression.</summary>
        BoExpression Expression
        {
            get;
            set;
        }

        /// <summary>Gets or sets the owner.</summary>
        /// <value>The owner.</value>
        IPresentationBase Owner
        {
            // Owner and PresentationDialog are assigned by the caller before Init, because Init
            // relies on them.
            get;
            set;
        }

        /// <summary>Gets or sets the presentation dialog.</summary>
        /// <value>The presentation dialog.</value>
        IPresentationBaseDialog PresentationDialog
        {
            get;
            set;
        }

        /// <summary>Responsible for initializing the dialog by calling the Init method on the Model class of the composite. The Model must be set before calling this method.</summary>
        void Init();

        /// <summary>Responsible for getting the dialog result.</summary>
        /// <returns>Returns the dialog result of the dialog form.</returns>
        DialogResult DialogResult();
    }

        /// <summary>Defines the presentation interface of the read settings dialog.</summary>
    public interface IEnvelopeCurveReadSettings
    {
        /// <summary>Gets or sets the owner.</summary>
        /// <value>The owner.</value>
        IPresentationBase Owner
        {
            // Set Owner and PresentationDialog before calling Update.
            get;
            set;
        }

        /// <summary>Gets or sets the presentation dialog.</summary>
        /// <value>The presentation dialog.</value>
        IPresentationBaseDialog PresentationDialog
        {
            get;
            set;
        }

        /// <summary>Responsible for updating the dialog.</summary>
        /// <param name="args">The arguments.</param>
        void Update(CustomParametersEventArgs args);

        /// <summary>Responsible for getting the dialog result.</summary>
        /// <returns>Returns the dialog result of the dialog form.</returns>
        DialogResult DialogResult();
    }
    #endregion
}
