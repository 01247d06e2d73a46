/*
 * Partial form class that reacts to menu refresh requests, tracks one running user operation at a
 * time, and handles the asynchronous results the user interaction proxy delivers for envelope
 * curve work. Record and settings results are pushed into envelopeCurveDisplay and the status bar.
 * Zoom and grid changes flow the other way: they are copied from _DisplayData into the proxy's
 * display configuration and sent back. Many result handlers finish by calling EndUserOperation,
 * which clears _UserOperation for some operations and then makes UICommandManager re-evaluate
 * every command. The focus helpers wire child-control focus changes up to the form.
 */
namespace DorsaLix.GUI.Presentation
{
	#region Standard using directives
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	#endregion

	#region Codia using directives
	using CoDIA.Infrastructure.Exceptions;
	using CoDIA.Services.Application.UserInteraction.MessagingService;
	using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
	using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
	using CoDIA.BasicDataTypes;
	using CoDIA.Services;
	#endregion

	#region PrireLin using directives
	using PrireLin.BaseLib.GUI;
	using PrireLin.BaseLib.GUI.Core.Interfaces;
	using PrireLin.BaseLib.GUI.Forms;
	using PrireLin.BaseLib.GUI.Helper;
	using PrireLin.BaseLib.GUI.PresentationModel;
	using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
	using PrireLin.BaseLib.CALTEZO.Diagram.Common;
	using PrireLin.BaseLib.CALTEZO.Diagram.OperationControl;
	using PrireLin.BaseLib.GUI.Presentation;
	using PrireLin.BaseLib.GUI.CompositeControls.DataLayer;
	using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;
	using PrireLin.DataTypes.EC;
	using PrireLin.DataTypes.EC.Interfaces;
	using PrireLin.DataTypes.EC.Implementations;
	using PrireLin.DataTypes.EC.Enumerations;

	using DorsaLix.GUI.Core;
	using DorsaLix.GUI.Core.Interfaces;
	using DorsaLix.GUI.PresentationModel;
	using DorsaLix.GUI.PresentationModel.Interfaces;
	using DorsaLix.GUI.Presentation.Controls;
	using DorsaLix.GUI.Presentation.Interfaces;
	using DorsaLix.GUI;
	using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer;
	using PrireLin.BaseLib.GUI.Interfaces;

	using PrireLin.ResultTypes;
	using PrireLin.ResultTypes.Interfaces;
	#endregion

	#region Framework using directives
	using PrireLin.BaseLib.CALTEZO.Interfaces;
	using PrireLin.Services;
	using PrireLin.DataTypes;
	using PrireLin.ResultTypes;
	#endregion

	public partial class EnvelopeCurveFormLabeling : PrireLinBaseForm, IEnvelopCurvePresentation
	{
		#region GUI-command event receivers

		#region ViewMenu

		#region Layout Diagram

		#region idLayoutDiagHorizontalSplitter

		/// <summary>
		/// The layout menu item is enabled only outside init mode and while its check item is
		/// unchecked. The layout already in use therefore stays checked and greyed, so it cannot be
		/// chosen again. Senders that are not UICommands, or whose menu item is not a BarCheckItem,
		/// are ignored and AdaptMenu is not called for them.
		/// </summary>
		void OnidLayoutDiagUpdateUI(Object sender, EventArgs e)
		{
			UICommand command = sender as UICommand;
			if (command != null)
			{
				DevExpress.XtraBars.BarCheckItem barCheckItem = command.MenuItem as DevExpress.XtraBars.BarCheckItem;
				if (barCheckItem != null)
				{
					// Example: IsInitMode false and Checked true gives enable false. IsInitMode
					// false and Checked false gives enable true. Init mode disables the item
					// whatever its check state.
					bool enable = (!IsInitMode && !barCheckItem.Checked);
					AdaptMenu(sender, enable, false);
				}
			}
		}

		#endregion

		#region idLayoutDiag_ParamHorizontalSplitter

		/// <summary>
		/// Same enable rule as the other layout handlers: enabled only outside init mode and while
		/// this layout's check item is unchecked.
		/// </summary>
		void OnidLayoutDiag_ParamUpdateUI(Object sender, EventArgs e)
		{
			UICommand command = sender as UICommand;
			if (command != null)
			{
				DevExpress.XtraBars.BarCheckItem barCheckItem = command.MenuItem as DevExpress.XtraBars.BarCheckItem;
				if (barCheckItem != null)
				{
					bool enable = (!IsInitMode && !barCheckItem.Checked);
					AdaptMenu(sender, enable, false);
				}
			}
		}

		#endregion

		#region idLayoutDiag_InfoHorizontalSplitter

		/// <summary>
		/// Same enable rule, applied to the diagram-with-info layout item.
		/// </summary>
		void OnidLayoutDiag_InfoUpdateUI(Object sender, EventArgs e)
		{
			UICommand command = sender as UICommand;
			if (command != null)
			{
				DevExpress.XtraBars.BarCheckItem barCheckItem = command.MenuItem as DevExpress.XtraBars.BarCheckItem;
				if (barCheckItem != null)
				{
					bool enable = (!IsInitMode && !barCheckItem.Checked);
					AdaptMenu(sender, enable, false);
				}
			}
		}

		#endregion

		#region idLayoutDiag_PlausiHorizontalSplitter

		/// <summary>
		/// Same enable rule, applied to the diagram-with-plausibility layout item.
		/// </summary>
		void OnidLayoutDiag_PlausiUpdateUI(Object sender, EventArgs e)
		{
			UICommand command = sender as UICommand;
			if (command != null)
			{
				DevExpress.XtraBars.BarCheckItem barCheckItem = command.MenuItem as DevExpress.XtraBars.BarCheckItem;
				if (barCheckItem != null)
				{
					bool enable = (!IsInitMode && !barCheckItem.Checked);
					AdaptMenu(sender, enable, false);
				}
			}
		}

		#endregion

		#region idLayoutDiag_Info_PlausiHorizontalSplitter

		/// <summary>
		/// Same enable rule, applied to the combined info and plausibility diagram layout.
		/// </summary>
		void OnidLayoutDiag_Info_PlausiUpdateUI(Object sender, EventArgs e)
		{
			UICommand command = sender as UICommand;
			if (command != null)
			{
				DevExpress.XtraBars.BarCheckItem barCheckItem = command.MenuItem as DevExpress.XtraBars.BarCheckItem;
				if (barCheckItem != null)
				{
					bool enable = (!IsInitMode && !barCheckItem.Checked);
					AdaptMenu(sender, enable, false);
				}
			}
		}

		#endregion

		#region idLayoutDiag_Param_PlausiHorizontalSplitter

		/// <summary>
		/// Same enable rule, applied to the combined parameter and plausibility diagram layout.
		/// </summary>
		void OnidLayoutDiag_Param_PlausiUpdateUI(Object sender, EventArgs e)
		{
			UICommand command = sender as UICommand;
			if (command != null)
			{
				DevExpress.XtraBars.BarCheckItem barCheckItem = command.MenuItem as DevExpress.XtraBars.BarCheckItem;
				if (barCheckItem != null)
				{
					bool enable = (!IsInitMode && !barCheckItem.Checked);
					AdaptMenu(sender, enable, false);
				}
			}
		}

		#endregion

		#endregion

		#region Layout Parameter

		#region idLayoutParamHorizontalSplitter

		/// <summary>
		/// Parameter layouts use the same rule as the diagram layouts: not in init mode and not the
		/// currently checked layout.
		/// </summary>
		void OnidLayoutParamUpdateUI(Object sender, EventArgs e)
		{
			UICommand command = sender as UICommand;
			if (command != null)
			{
				DevExpress.XtraBars.BarCheckItem barCheckItem = command.MenuItem as DevExpress.XtraBars.BarCheckItem;
				if (barCheckItem != null)
				{
					bool enable = (!IsInitMode && !barCheckItem.Checked);
					AdaptMenu(sender, enable, false);
				}
			}
		}

		#endregion

		#region idLayoutParam_InfoHorizontalSplitter

		/// <summary>
		/// Same enable rule, applied to the parameter-with-info layout item.
		/// </summary>
		void OnidLayoutParam_InfoUpdateUI(Object sender, EventArgs e)
		{
			UICommand command = sender as UICommand;
			if (command != null)
			{
				DevExpress.XtraBars.BarCheckItem barCheckItem = command.MenuItem as DevExpress.XtraBars.BarCheckItem;
				if (barCheckItem != null)
				{
					bool enable = (!IsInitMode && !barCheckItem.Checked);
					AdaptMenu(sender, enable, false);
				}
			}
		}

		#endregion

		#region idLayoutParam_PlausiHorizontalSplitter

		/// <summary>
		/// Same enable rule, applied to the parameter-with-plausibility layout item.
		/// </summary>
		void OnidLayoutParam_PlausiUpdateUI(Object sender, EventArgs e)
		{
			UICommand command = sender as UICommand;
			if (command != null)
			{
				DevExpress.XtraBars.BarCheckItem barCheckItem = command.MenuItem as DevExpress.XtraBars.BarCheckItem;
				if (barCheckItem != null)
				{
					bool enable = (!IsInitMode && !barCheckItem.Checked);
					AdaptMenu(sender, enable, false);
				}
			}
		}

		#endregion

		#region idLayoutParam_Info_PlausiHorizontalSplitter

		/// <summary>
		/// Same enable rule, applied to the parameter, info and plausibility layout item.
		/// </summary>
		void OnidLayoutParam_Info_PlausiUpdateUI(Object sender, EventArgs e)
		{
			UICommand command = sender as UICommand;
			if (command != null)
			{
				DevExpress.XtraBars.BarCheckItem barCheckItem = command.MenuItem as DevExpress.XtraBars.BarCheckItem;
				if (barCheckItem != null)
				{
					bool enable = (!IsInitMode && !barCheckItem.Checked);
					AdaptMenu(sender, enable, false);
				}
			}
		}

		#endregion
		#endregion

		#endregion

		#region HelpMenu

		#region ID_HELP_CONTENT

		/// <summary>
		/// Help content depends only on init mode and not on any check state. It is passed true as
		/// the last AdaptMenu argument, where the layout items pass false.
		/// </summary>
		void OnidHelpContentUpdateUI(Object sender, EventArgs e)
		{
			AdaptMenu(sender, !IsInitMode, true);
		}

		#endregion

		#endregion

		#endregion

		#region Operations

		/// <summary>
		/// Only the first operation is recorded. If an operation is already running, the new one is
		/// dropped and only the command states are refreshed. Example: with ResetDisplay running,
		/// BeginUserOperation(SpecialCurve) leaves _UserOperation as ResetDisplay. Passing None
		/// does nothing at all, not even a refresh.
		/// </summary>
		private void BeginUserOperation(UserOperations op)
		{
			if (op != UserOperations.None)
			{
				if (_UserOperation == UserOperations.None)
				{
					_UserOperation = op;
					UICommandManager.UpdateCommands();
				}
				else
				{
					UICommandManager.UpdateCommands();
				}
			}
		}

		/// <summary>
		/// Clears the running operation only for the three cases below. Any other value, including
		/// None, stays as it is, but commands are still refreshed so enable states follow the
		/// current progress.
		/// </summary>
		private void EndUserOperation()
		{
			switch (_UserOperation)
			{
				case UserOperations.ResetDisplay:
				case UserOperations.ToggleDynAlgo:
				case UserOperations.SpecialCurve:
					_UserOperation = UserOperations.None;
					UICommandManager.UpdateCommands();
					break;
				default:
					UICommandManager.UpdateCommands();
					break;
			}
		}

		#endregion

		#region Message-Receivers

		/// <summary>
		/// Asks for the operation mode again only when the service is activated, the set call
		/// succeeded and a proxy exists. The reply is not routed to any callback here.
		/// </summary>
		private void OnSetOperationMode(int requestId, CoDIAException result, params string[] args)
		{
			if (_ServiceActivated && result.IsSuccess() && (UserInteractionProxy != null))
			{
				UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.GetOperationMode, CoDIAException.Success);
			}
		}

		/// <summary>
		/// The dynamic algorithm toggle is applied only when the toolbar has a check item with that
		/// id and the proxy is an envelope-curve proxy. InitDiagram runs in every case, after the
		/// toggle.
		/// </summary>
		private void OnInitDiagram(ReadSettingsEventArgs args)
		{
			if (ToolBar != null)
			{
				DevExpress.XtraBars.BarCheckItem dynAlgo = ToolBar.GetItemById("idToggleDynAlgo") as DevExpress.XtraBars.BarCheckItem;
				if (dynAlgo != null)
				{
					IEcUserInteractionProxy ecUserInteractionProxy = UserInteractionProxy as IEcUserInteractionProxy;
					if (ecUserInteractionProxy != null)
					{
						ToggleDynAlgo(dynAlgo);
					}
				}
			}

			envelopeCurveDisplay.InitDiagram(args);
		}

		/// <summary>
		/// On success, the read settings' range is replaced by the proxy's initially read lower and
		/// upper bounds. The values are narrowed to float, and a new BoReadSettingsValue built from
		/// them is written back. OnWriteReadSettings then ends the operation once the write
		/// answers. On failure or missing settings, the operation ends here at once.
		/// </summary>
		private void OnResetReadRanges(ReadSettingsEventArgs args)
		{
			if (args.Result.IsSuccess() && args.ReadSettings != null)
			{
				IBoReadSettingsValue readSettings = args.ReadSettings;
				if (readSettings != null)
				{
					IEcUserInteractionProxy ecUserInteractionProxy = UserInteractionProxy as IEcUserInteractionProxy;
					if (ecUserInteractionProxy != null)
					{
						readSettings.Value.ReadRangeLower = (float)ecUserInteractionProxy.InitiallyReadRangeLower;
						readSettings.Value.ReadRangeUpper = (float)ecUserInteractionProxy.InitiallyReadRangeUpper;

						UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SetBoReadSettingsValue, CoDIAException.Success, new ResultEventHandler(OnWriteReadSettings), new BoReadSettingsValue(readSettings.Value));
					}
				}
			}
			else
			{
				EndUserOperation();
			}
		}

		/// <summary>
		/// Ends the running operation whatever the write result was, so a failed write still
		/// releases the command states.
		/// </summary>
		private void OnWriteReadSettings(int requestId, CoDIAException result, params string[] args)
		{
			EndUserOperation();
		}

		/// <summary>
		/// Switches the diagram view using TankTraces from the proxy's current read settings,
		/// whether or not the request succeeded. It then ends the operation.
		/// </summary>
		private void OnToggleDynAlgoView(int requestId, CoDIAException result, params string[] args)
		{
			IEcUserInteractionProxy ecUserInteractionProxy = UserInteractionProxy as IEcUserInteractionProxy;
			if (ecUserInteractionProxy != null)
			{
				envelopeCurveDisplay.ToggleViewMode(ecUserInteractionProxy.BoReadSettingsValue.Value.TankTraces);
			}

			EndUserOperation();
		}

		/// <summary>
		/// A successful reply must carry a U32Value. Its number is not read here; it only triggers
		/// a request for the current record, which UpdateSequentialRecord handles. A successful
		/// reply without a U32 count resets the display and ends the operation. A failed reply ends
		/// the operation and clears both status bar indicators.
		/// </summary>
		private void UpdateSequentialRecordCount(int requestId, CoDIAException result, CoDIAValue data, params string[] args)
		{
			if (result.IsSuccess())
			{
				if (data != null && data is U32Value)
				{
					IEcUserInteractionProxy ecUserInteractionProxy = UserInteractionProxy as IEcUserInteractionProxy;
					if (ecUserInteractionProxy != null)
					{
						UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.GetSequentialBoRecordValue, CoDIAException.Success, new CoDIAValueReaderCallback(UpdateSequentialRecord), ecUserInteractionProxy.GetCurrentRecordNumber());
					}
				}
				else
				{
					// The false argument is passed as given to ResetDisplay; this path still ends
					// the operation afterwards.
					ResetDisplay(false);
					EndUserOperation();
				}
			}
			else
			{
				// Ending the operation comes first; the progress bar is then set to -1 and the
				// communication flag to false.
				EndUserOperation();

				// reset progress bar
				StatusBar.UpdateOperationProgressBarItem(-1);
				// reset communication in progress
				StatusBar.UpdateCommunicationInProgressBarItem(false);
			}
		}

		/// <summary>
		/// Unlike UpdateSequentialRecordCount, the reply data is not checked for a U32 count. On
		/// failure the status bar indicators are not reset here. Success requests the current
		/// record with UpdateInitialSequentialRecord as the callback, so the first record also sets
		/// the initial display range.
		/// </summary>
		private void UpdateInitialSequentialRecordCount(int requestId, CoDIAException result, CoDIAValue data, params string[] args)
		{
			if (result.IsSuccess())
			{
				IEcUserInteractionProxy ecUserInteractionProxy = UserInteractionProxy as IEcUserInteractionProxy;
				if (ecUserInteractionProxy != null)
				{
					UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.GetSequentialBoRecordValue, CoDIAException.Success, new CoDIAValueReaderCallback(UpdateInitialSequentialRecord), ecUserInteractionProxy.GetCurrentRecordNumber());
				}
			}
			else
			{
				ResetDisplay(false);
				EndUserOperation();
			}
		}

		/// <summary>
		/// The normal record update runs first, including its error text, status bar reset and
		/// possible end of the operation. Only then is the range adjusted.
		/// </summary>
		private void UpdateInitialSequentialRecord(int requestId, CoDIAException result, CoDIAValue data, params string[] args)
		{
			UpdateSequentialRecord(requestId, result, data, args);

			// Both the X axis and the level axis take the record's XMin and XMax, converted to the
			// display's distance unit. The amplitude bounds keep their previous values. Example
			// with a unit where conversion leaves values unchanged: XMin 0.5 and XMax 20 give
			// EchoLower = LevelLower = 0.5 and EchoUpper = LevelUpper = 20.
			if (result.IsSuccess() && (data as IBoRecordValue) != null)
			{
				BoRecord record = (data as IBoRecordValue).Value;
				DiagramDisplayRange range = _DisplayData.DisplayRange;
				range.EchoLower = (float)GUIHelper.GetValueInDistanceUnit(envelopeCurveDisplay.XUnit, record.Info.XMin);
				range.EchoUpper = (float)GUIHelper.GetValueInDistanceUnit(envelopeCurveDisplay.XUnit, record.Info.XMax);
				range.LevelLower = range.EchoLower;
				range.LevelUpper = range.EchoUpper;
				// The edited range is stored back before it is saved as the initial range, so both
				// hold the new bounds.
				_DisplayData.DisplayRange = range;
				_DisplayData.SetInitDisplayRange(_DisplayData.DisplayRange);
				// Arguments follow the order lower X, lower amplitude, upper X, upper amplitude.
				envelopeCurveDisplay.ChangeDisplayRange(_DisplayData.DisplayRange.EchoLower, _DisplayData.DisplayRange.AmplitudeLower, _DisplayData.DisplayRange.EchoUpper, _DisplayData.DisplayRange.AmplitudeUpper);
			}
		}

		/// <summary>
		/// The error text is cleared on success and set to the result message on failure, before
		/// anything else. The five display groups update only for a non-null BoRecord; other data
		/// types leave the display unchanged.
		/// </summary>
		private void UpdateSequentialRecord(int requestId, CoDIAException result, CoDIAValue data, params string[] args)
		{
			envelopeCurveDisplay.UpdateEnvelopeCurveError(result.IsSuccess() ? string.Empty : result.Message);

			if (result.IsSuccess())
			{
				if (data != null && data is IBoRecordValue)
				{
					BoRecord record = (data as IBoRecordValue).Value;
					if (record != null)
					{
						envelopeCurveDisplay.UpdateParameterList(record);
						envelopeCurveDisplay.UpdateCurves(record);
						envelopeCurveDisplay.UpdateDeviceDataGroup(record);
						envelopeCurveDisplay.UpdateCurveDataGroup(record);
						envelopeCurveDisplay.UpdateNoticeGroup(record);
					}
				}
			}
			// The operation ends only when the proxy reports that the read/write sequence is not
			// OK, not running, and record stepping has not started. While a sequence or stepping
			// is active, the operation stays in place.
			IEcUserInteractionProxy ecUserInteractionProxy = UserInteractionProxy as IEcUserInteractionProxy;
			if ((ecUserInteractionProxy != null) && (!ecUserInteractionProxy.IsReadingWritingSequenceOk &&
				!ecUserInteractionProxy.IsReadWriteSequenceRunning && !ecUserInteractionProxy.IsRecordSteppingStarted))
			{
				// sequence Reading or Writing: All cases
				this.EndUserOperation();
			}

			// reset progress bar
			StatusBar.UpdateOperationProgressBarItem(-1);
			// reset communication in progress
			StatusBar.UpdateCommunicationInProgressBarItem(false);
		}

		/// <summary>
		/// UpdateCurves returns whether a map may be used for this record. For the map vector
		/// curve, a true value starts curve editing and shows and adapts that curve. A false value
		/// switches to predefined edit mode and shows an info message if modal dialogs are
		/// permitted. For the ideal echo curve, that curve is shown and adapted. Any other special
		/// id only updates the curves.
		/// </summary>
		private void UpdateSpecialRecord(SpecialRecordEventArgs args)
		{
			envelopeCurveDisplay.UpdateEnvelopeCurveError(args.Result.IsSuccess() ? string.Empty : args.Result.Message);

			if (args.Result.IsSuccess() && args.Record != null)
			{
				BoRecord record = args.Record.Value;
				if (record != null)
				{
					bool allowMap = envelopeCurveDisplay.UpdateCurves(record);
					IEcUserInteractionProxy ecUserInteractionProxy = UserInteractionProxy as IEcUserInteractionProxy;
					if (ecUserInteractionProxy != null)
					{
						if (record.SpecialId.Equals(ecUserInteractionProxy.GetMapVectorCurveId().UniqueId))
						{
							if (allowMap)
							{
								envelopeCurveDisplay.StartEditCurve();
								envelopeCurveDisplay.SetCurveItemVisibility(ecUserInteractionProxy.GetMapVectorCurveId().UniqueId, true);
								envelopeCurveDisplay.AdaptDisplayCurves(true, ecUserInteractionProxy.GetMapVectorCurveId().UniqueId);
							}
							else
							{
								envelopeCurveDisplay.PredefinedEditMode(true);
								if (UserInteractionProxy.IsModalDialogPermit)
								{
									UserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_ShowMessageBox, CoDIAException.Success, null, -1,
										EnvelopeCurveResources.Localization.MessageBoxes.Captions.InfoCaption, EnvelopeCurveResources.Localization.MessageBoxes.Infos.CreateMapFirst,
										 InputDialogIcon.Information, InputDialogButtons.OK, InputDialogButton.Button1);
								}
							}
						}
						else if (record.SpecialId.Equals(ecUserInteractionProxy.GetIdealEchoCurveId().UniqueId))
						{
							envelopeCurveDisplay.SetCurveItemVisibility(ecUserInteractionProxy.GetIdealEchoCurveId().UniqueId, true);
							envelopeCurveDisplay.AdaptDisplayCurves(true, ecUserInteractionProxy.GetIdealEchoCurveId().UniqueId);
						}
					}
				}
			}

			// Reached on success, failure and null records alike, so the special-curve operation
			// is always closed.
			EndUserOperation();
		}

		private void OnCursorAppearanceChanged(object sender, EventArgs args)
		{
			envelopeCurveDisplay.UpdateCursorGroup();
		}

		/// <summary>
		/// Only changes coming from a DiagramControl are forwarded. The display configuration
		/// object is changed in place and then sent with no sender and no callback. The mapping is
		/// echo to X, amplitude to EcY and level to TtY.
		/// </summary>
		private void OnZoomChanged(object sender, EventArgs args)
		{
			if (sender is DiagramControl)
			{
				IEcUserInteractionProxy ecUserInteractionProxy = UserInteractionProxy as IEcUserInteractionProxy;
				if (ecUserInteractionProxy != null)
				{
					BoDisplayConfig config = ecUserInteractionProxy.DisplayConfiguration as BoDisplayConfig;
					if (config != null)
					{
						config.DisplayRange.XMin = _DisplayData.DisplayRange.EchoLower;
						config.DisplayRange.XMax = _DisplayData.DisplayRange.EchoUpper;
						config.DisplayRange.EcYMin = _DisplayData.DisplayRange.AmplitudeLower;
						config.DisplayRange.EcYMax = _DisplayData.DisplayRange.AmplitudeUpper;
						config.DisplayRange.TtYMin = _DisplayData.DisplayRange.LevelLower;
						config.DisplayRange.TtYMax = _DisplayData.DisplayRange.LevelUpper;
						ecUserInteractionProxy.SendMessage(null, (int)EnvelopeCurveGUIActionIds.SetDisplayConfigValue, CoDIAException.Success, null, config);
					}
				}
			}
		}

		/// <summary>
		/// Same forwarding as for zoom, but for grid position and distance. The echo, amplitude and
		/// level grid values map to the X, EcY and TtY fields.
		/// </summary>
		private void OnGridChanged(object sender, EventArgs args)
		{
			if (sender is DiagramControl)
			{
				IEcUserInteractionProxy ecUserInteractionProxy = UserInteractionProxy as IEcUserInteractionProxy;
				if (ecUserInteractionProxy != null)
				{
					BoDisplayConfig config = ecUserInteractionProxy.DisplayConfiguration as BoDisplayConfig;
					if (config != null)
					{
						config.GridSettings.XGridPos = _DisplayData.GridSettings.EchoPos;
						config.GridSettings.XGridDist = _DisplayData.GridSettings.EchoDist;
						config.GridSettings.EcYGridPos = _DisplayData.GridSettings.AmplitudePos;
						config.GridSettings.EcYGridDist = _DisplayData.GridSettings.AmplitudeDist;
						config.GridSettings.TtYGridPos = _DisplayData.GridSettings.LevelPos;
						config.GridSettings.TtYGridDist = _DisplayData.GridSettings.LevelDist;
						ecUserInteractionProxy.SendMessage(null, (int)EnvelopeCurveGUIActionIds.SetDisplayConfigValue, CoDIAException.Success, null, config);
					}
				}
			}
		}

		/// <summary>
		/// Acts only once the move has finished (started false). The cancel flag lets the display
		/// keep or discard the move.
		/// </summary>
		private void OnCurveMoving(bool started, string curveId, bool isCanceled)
		{
			if (started == false)
			{
				envelopeCurveDisplay.CurveMoving(curveId, isCanceled);
			}
		}

		/// <summary>
		/// Acts only when the zoom rectangle is finished. If a limit was exceeded in X, Y or both,
		/// an exclamation is shown when modal dialogs are permitted, and the method returns without
		/// refreshing commands. Any other direction value refreshes the commands.
		/// </summary>
		private void OnZoomRectChanged(bool started, ZoomDirection directionExceeded)
		{
			if (started == false)
			{
				switch (directionExceeded)
				{
					case ZoomDirection.XY:
						if (UserInteractionProxy.IsModalDialogPermit)
						{
							UserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_ShowMessageBox, CoDIAException.Success, null, -1, EnvelopeCurveResources.Common.MsgBox.Captions.EnvelopeCurveCaption,
								EnvelopeCurveResources.Localization.MessageBoxes.Exclamations.ExceededBothDirections, InputDialogIcon.Exclamation, InputDialogButtons.OK, InputDialogButton.Button1);
						}
						return;
					case ZoomDirection.X:
						if (UserInteractionProxy.IsModalDialogPermit)
						{
							UserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_ShowMessageBox, CoDIAException.Success, null, -1, EnvelopeCurveResources.Common.MsgBox.Captions.EnvelopeCurveCaption,
								EnvelopeCurveResources.Localization.MessageBoxes.Exclamations.ExceededXDirection, InputDialogIcon.Exclamation, InputDialogButtons.OK, InputDialogButton.Button1);
						}
						return;
					case ZoomDirection.Y:
						if (UserInteractionProxy.IsModalDialogPermit)
						{
							UserInteractionProxy.SendMessage(this, (int)GUIRequestIDs.GUIReqId_ShowMessageBox, CoDIAException.Success, null, -1, EnvelopeCurveResources.Common.MsgBox.Captions.EnvelopeCurveCaption,
								EnvelopeCurveResources.Localization.MessageBoxes.Exclamations.ExceededYDirection, InputDialogIcon.Exclamation, InputDialogButtons.OK, InputDialogButton.Button1);
						}
						return;
					default:
						break;
				}
				UICommandManager.UpdateCommands();
			}
		}

		/// <summary>
		/// for EnvelopeCurveExtension focus indictaion
		/// </summary>
		private void OnGotFocus(object sender, EventArgs e)
		{
			// Calls the form's own OnGotFocus(EventArgs), not this handler, so a child gaining
			// focus raises the form's GotFocus event.
			this.OnGotFocus(e);
		}

		/// <summary>
		/// for EnvelopeCurveExtension focus indictaion
		/// </summary>
		private void OnLostFocus(object sender, EventArgs e)
		{
			// Calls the form's own OnLostFocus(EventArgs), so a child losing focus raises the
			// form's LostFocus event.
			this.OnLostFocus(e);
		}

		/// <summary>
		/// A null argument starts at the form itself. The walk is depth-first over the whole
		/// control tree and attaches handlers to every descendant but not to the starting control.
		/// Calling it twice attaches the handlers twice. Controls added later are not covered
		/// unless it is called again.
		/// </summary>
		private void SubscribeFocusControl(Control ctrl)
		{
			if (ctrl == null)
			{
				ctrl = this;
			}
			foreach (Control child in ctrl.Controls)
			{
				child.GotFocus += new EventHandler(this.OnGotFocus);
				child.LostFocus += new EventHandler(this.OnLostFocus);
				// recursive call
				this.SubscribeFocusControl(child);
			}
		}

		/// <summary>
		/// Mirrors SubscribeFocusControl over the same tree. Removing with a new delegate works
		/// because delegates with the same target and method compare equal. Each call removes one
		/// subscription per child.
		/// </summary>
		private void UnsubscribeFocusControl(Control ctrl)
		{
			if (ctrl == null)
			{
				ctrl = this;
			}
			foreach (Control child in ctrl.Controls)
			{
				child.GotFocus -= new EventHandler(this.OnGotFocus);
				child.LostFocus -= new EventHandler(this.OnLostFocus);
				// recursive call
				this.UnsubscribeFocusControl(child);
			}
		}

		#endregion
	}
}
