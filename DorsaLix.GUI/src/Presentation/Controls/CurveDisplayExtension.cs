/*
 * Specializes a base curve display for envelope curves. It swaps in its own diagram and curve-list
 * controls and turns incoming records into curves, markers and tank traces. It keeps the curve
 * tree, the parameter tree, the cursor, curve and device groups and an incident list in step with
 * the user-interaction proxy. Nearly every hook fetches that proxy through GetUserInterface and
 * does nothing when it is not the envelope-curve kind, and changes go back as SendMessage
 * callbacks. InitDiagram sets _IsInitialized, which the list-building hooks depend on, so
 * OnInitialize runs it before InitControls and UpdateCurveSetList. Map-vector editing runs as
 * StartEditCurve, then StopEditCurve, then HandleCurveEditingEnded.
 */
namespace DorsaLix.GUI.Presentation.Controls {
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;

	using CoDIA.BasicDataTypes;
	using CoDIA.Extension.EDDDataTypes;
	using CoDIA.Extension.EDDDataTypes.List;
	using CoDIA.Extension.EDDDataTypes.ListItem;
	using CoDIA.Infrastructure;
	using CoDIA.Infrastructure.Exceptions;
	using CoDIA.Infrastructure.Localization;
	using CoDIA.Infrastructure.Logging;
	using CoDIA.Services.Application.UserInteraction.MessagingService;

	using DevExpress.XtraBars;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraLayout;
	using DevExpress.XtraTreeList.Nodes;

	using PrireLin.BaseLib.CALTEZO.Diagram;
	using PrireLin.BaseLib.CALTEZO.Diagram.Common;
	using PrireLin.BaseLib.CALTEZO.Diagram.Curve;
	using PrireLin.BaseLib.CALTEZO.Diagram.Data;
	using PrireLin.BaseLib.CALTEZO.Diagram.OperationControl;
	using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
	using PrireLin.BaseLib.GUI;
	using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer;
	using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;
	using PrireLin.BaseLib.GUI.Core;
	using PrireLin.BaseLib.GUI.Interfaces;
	using PrireLin.BaseLib.GUI.Presentation;
	using PrireLin.BaseLib.GUI.Presentation.Interfaces;
	using PrireLin.BaseLib.GUI.PresentationModel;
	using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
	using PrireLin.DataTypes.EC.Enumerations;
	using PrireLin.DataTypes.EC.Implementations;
	using PrireLin.DataTypes.EC.Interfaces;
	using PrireLin.ResultTypes;
	using PrireLin.ResultTypes.Interfaces;

	using DorsaLix.GUI;
	using DorsaLix.GUI.Core.Interfaces;
	using DorsaLix.GUI.Presentation.Interfaces;
	using DorsaLix.GUI.PresentationModel;
	using DorsaLix.GUI.PresentationModel.Interfaces;

	public class CurveDisplayExtension : CurveDisplay, ISupportLanguage {
		/// <summary>
		/// Callback that StopEditCurve stores and HandleCurveEditingEnded passes along with the
		/// WriteSpecialRecord message. While it is null, an uncanceled edit end writes nothing
		/// back, so StopEditCurve must store it before the diagram can raise the editing-ended
		/// event.
		/// </summary>
		private ResultEventHandler _WriteSpecialRecordCallback;

		public CurveDisplayExtension() {
			InitializeComponent();
		}

		/// <summary>
		/// Copies the incident combo content to the clipboard. ProcessDialogKey also calls this
		/// when the C key is pressed.
		/// </summary>
		public void CopyIncidentsInfoClipboard() {
			cboIncidents.Copy2Clipboard();
		}

		/// <summary>
		/// keyData carries modifier bits, so only the bare C key equals Keys.C. Ctrl+C arrives as
		/// Keys.C | Keys.Control and goes to the base. Returning true marks the key as consumed.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData) {
			bool result;

			try {
				switch (keyData) {
					case Keys.C:
						result = true;
						CopyIncidentsInfoClipboard();
						break;

					default:
						result = base.ProcessDialogKey(keyData);
						break;
				}
			}
			catch (Exception) {
				// If the copy throws, the key is handed to normal dialog processing instead of
				// being consumed.
				result = base.ProcessDialogKey(keyData);
			}

			return result;
		}

		protected override Image OnImageError() {
			// The base image is the fallback. A failed lookup anywhere in the chain (no
			// presentation, no proxy, missing resource) only logs and leaves the base image in
			// place.
			Image image = base.OnImageError();

			try {
				image = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Icons.Tree.Error16);
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "OnImageError", e.Message);
			}

			return image;
		}

		protected override Image OnImageWarning() {
			// Works like OnImageError, but with the warning icon.
			Image image = base.OnImageWarning();

			try {
				image = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Icons.Tree.Warning16);
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "OnImageWarning", e.Message);
			}

			return image;
		}

		protected override Image OnImageSuccess() {
			// Works like OnImageError, but with the success icon.
			Image image = base.OnImageSuccess();

			try {
				image = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Icons.Tree.Success16);
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "OnImageSuccess", e.Message);
			}

			return image;
		}

		protected override void OnInitDiagramControl() {
			// Replaces the base diagram with the envelope-curve diagram. The ParentControl link
			// gives that diagram a reference back to this display.
			diagramControl = new EnvelopeCurveDiagram();

			(diagramControl as EnvelopeCurveDiagram).ParentControl = this;
		}

		protected override void OnInitCurveListControl() {
			// Replaces the base curve list with the envelope-curve list, whose CheckCurve and
			// IsChecked are used throughout this class.
			treeListCurveData = new EnvelopeCurveListControl();
		}

		protected override void ResetCursors() {
			// Turns both cursors off, one after the other. Each cursor is handled only when its
			// "off" menu check item exists. The cursor's curve binding is cleared to an empty id
			// and rebound, the off item is checked, and its click is fired so the presentation
			// runs its own cursor-off handling. StartEditCurve and HandleCurveEditingEnded also
			// call this.
			BarCheckItem bci = GetUserInterface().MenuBar.GetItemById("idCursorOneOff") as BarCheckItem;

			if (bci != null) {
				//cursor1 off
				_Data.Cursor1.CurveID = string.Empty;
				// Binding to the now-empty CurveID detaches the cursor from whatever curve it
				// followed before.
				BindCursorToCurve(_Data.Cursor1.CursorNumber, _Data.Cursor1.CurveID);

				bci.Checked = true;
				// Setting Checked alone does not run the menu action, so the click is fired
				// explicitly.
				GetUserInterface().FireClickCursorOff(bci);
			}

			bci = GetUserInterface().MenuBar.GetItemById("idCursorTwoOff") as BarCheckItem;

			if (bci != null) {
				//cursor2 off
				_Data.Cursor2.CurveID = string.Empty;
				BindCursorToCurve(_Data.Cursor2.CursorNumber, _Data.Cursor2.CurveID);

				bci.Checked = true;
				GetUserInterface().FireClickCursorOff(bci);
			}
		}

		protected override void ResetCurveSetList() {
			// Reapplies the check state of every curve node from its DisplayMode. ALWAYS becomes
			// checked and any other mode except NEVER becomes unchecked. NEVER curves have no node
			// in the list, so they are skipped. Then the ideal-echo and map-vector curves are
			// hidden and removed from the display configuration, whatever their mode said.
			if (_IsInitialized) {
				IEcUserInteractionProxy ecUserInteractionProxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

				if (ecUserInteractionProxy != null) {
					BoCurveSetDescData curveSetDescData = ecUserInteractionProxy.BoCurveSetDescDataValue.Value;

					if (curveSetDescData != null) {
						// Nested scan: each curve description is compared with every node. Every
						// node's Tag is treated as a BoCurveDescData, which OnUpdateCurveSetList
						// guarantees for the nodes it creates.
						foreach (BoCurveDescData data in curveSetDescData.Curves) {
							//set check state
							foreach (TreeListNode node in treeListCurveData.Nodes) {
								if (data.UniqueId.Equals((node.Tag as BoCurveDescData).UniqueId)) {
									if (data.DisplayMode != BoCurveDisplayMode.NEVER) {
										CheckState state = (data.DisplayMode == BoCurveDisplayMode.ALWAYS) ? CheckState.Checked : CheckState.Unchecked;

										treeListCurveData.CheckCurve(node, state);
									}
								}
							}
						}

						// These two special curves are always switched off on reset. For example,
						// a map-vector curve with DisplayMode ALWAYS is first checked above, then
						// hidden here and dropped from config.Curves.
						SetCurveItemVisibility(ecUserInteractionProxy.GetIdealEchoCurveId().UniqueId, false);
						AdaptDisplayCurves(false, ecUserInteractionProxy.GetIdealEchoCurveId().UniqueId);
						SetCurveItemVisibility(ecUserInteractionProxy.GetMapVectorCurveId().UniqueId, false);
						AdaptDisplayCurves(false, ecUserInteractionProxy.GetMapVectorCurveId().UniqueId);
					}
				}
			}
		}

		protected override void ResetCurveDataGroup() {
			// Puts the curve-data group back to placeholders. The record label shows current/total
			// from the proxy, for example "0/25", and the timestamp and third value show dashes.
			// The incident combo is emptied. Each tooltip is set to the same text as its label so
			// that truncated text can still be read.
			IEcUserInteractionProxy ecUserInteractionProxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;
			
			if (ecUserInteractionProxy != null) {
				labelControlGroupCurveDataValue1.Text = string.Format(CultureInfo.InvariantCulture, "{0}/{1}", ecUserInteractionProxy.GetCurrentRecordNumber(), ecUserInteractionProxy.GetRecordTotal());
				_toolTip.SetToolTip(labelControlGroupCurveDataValue1, labelControlGroupCurveDataValue1.Text);
				labelControlGroupCurveDataValue2.Text = "--:--:--";
				_toolTip.SetToolTip(labelControlGroupCurveDataValue2, labelControlGroupCurveDataValue2.Text);
				labelControlGroupCurveDataValue3.Text = "--";
				_toolTip.SetToolTip(labelControlGroupCurveDataValue3, labelControlGroupCurveDataValue3.Text);
				
				cboIncidents.Clear();
			}
		}

		/// <summary>
		/// Draws a record and returns whether it produced anything. It returns false when the proxy
		/// is missing, the conversion gives null, or there are no curves. For a FULL record the
		/// curves, tank trace and markers are drawn and the result stays true. A SPECIAL record is
		/// drawn as a global curve on top of the current record. Any other record type returns true
		/// without drawing.
		/// </summary>
		protected override bool AddCurves(IRecord record) {
			bool result = false;
			IEcUserInteractionProxy ecUserInteractionProxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

			if (ecUserInteractionProxy != null) {
				CurveData[] curves = DataTypeConverter.ConvertRecordToCurve(record);

				if (curves != null) {
					result = curves.Length > 0;

					if (result) {
						switch (record.UIType) {
							case RecordType.FULL:
								TankTraceData[] tankTrace;
								bool ok;
								#region code
								// The ok flag from the tank-trace conversion is passed to the
								// diagram only when a trace array was produced. A null trace
								// selects the AddRecord overload without trace data.
								tankTrace = DataTypeConverter.ConvertRecordToTankTrace(record, out ok);

								if (tankTrace == null) {
									diagramControl.AddRecord(record.SeqNumber, curves, record.TankTraceInformation);
								}
								else {
									diagramControl.AddRecord(record.SeqNumber, curves, tankTrace, record.TankTraceInformation, ok);
								}

								try {
									// The reference-curve timestamp is written into the layer
									// named "crvRef". Any failure here, such as missing UIInfo or
									// no such layer, is ignored so that drawing continues.
									string layerName = "crvRef";
									diagramControl.SetEcLayerInfoText(layerName, record.UIInfo.RefCurveTimeStampString);
								}
								catch (Exception) {
								}

								MarkerData[] markers = DataTypeConverter.ConvertRecordToMarker(record);

								// Gates are added to the marker levels only when a tank trace
								// exists, because they come from UITankTraceSet.
								if (tankTrace != null) {
									this.AddGateToMrkLevel(markers, record.UITankTraceSet);
								}

								// Existing markers are removed before the new set is applied, so
								// markers from the previous record do not pile up.
								diagramControl.Core.Model.Content.MarkerSet.RemoveAllMarkers();
								diagramControl.SetMarkers(markers);
								diagramControl.CurrentRecord = record.SeqNumber;

								//special curve Vis
								foreach (CurveData data in curves) {
									foreach (TreeListNode node in treeListCurveData.Nodes) {
										if ((node.Tag as BoCurveDescData).UniqueId.Equals(data.UniqueId)) {
											diagramControl.ShowEcLayer(data.UniqueId, treeListCurveData.IsChecked(node));
										}
									}
								}

								break;
								#endregion
							case RecordType.SPECIAL:
								// A special curve needs at least two points in Points1. A single
								// point or an empty curve makes the result false and nothing is
								// drawn.
								result = curves[0].Points1.Length > 1;

								if (result) {
									// When the diagram is not in overlapping mode, the current
									// regular record is redrawn through the base first. The result
									// then becomes that base result, and the special curve is
									// still loaded afterwards.
									if (!diagramControl.IsOverlapping) {
										if (ecUserInteractionProxy.BoRecordValue != null) {
											result = base.AddCurves(ecUserInteractionProxy.BoRecordValue.Value);
										}
									}

									// Only one global curve is kept. The previous one is cleared
									// before curves[0] is loaded and shown.
									diagramControl.Core.Model.Content.ClearGlobalCurves();
									diagramControl.LoadGlobalCurve(curves[0]);
									base.ShowCurve(curves[0].UniqueId);
								}

								break;
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Removes parameter nodes that no longer apply while keeping valid ones and their
		/// positions. Phase one swaps the Tag of each node whose parameter has quality VALID,
		/// TEST_VALID or DEVICE_VALID in the record for its id string. Phase two deletes every node
		/// still tagged with an IParameter. Phase three puts the parameter object back on nodes
		/// whose string tag is a key in record.Parameters. Example: valid parameter P1 and invalid
		/// P2 leave only P1's node.
		/// </summary>
		protected override void CleanParameterList(IRecord record) {
			if (_IsInitialized) {
				//restore tags to record parameters
				if (record != null && record.UICustomParameters != null) {
					foreach (IParameter parameter in record.UICustomParameters) {
						if (parameter != null) {
							switch (parameter.UIQuality) {
								case ParameterQuality.TEST_VALID:
								case ParameterQuality.VALID:
								case ParameterQuality.DEVICE_VALID:
									#region code
									foreach (TreeListNode node in treeListParameterData.Nodes) {
										IParameter dummy = node.Tag as IParameter;

										if (dummy != null && dummy.UniqueId.Equals(parameter.UniqueId)) {
											// Replacing the object with its UniqueId string
											// protects this node from the deletion pass, which
											// only removes nodes whose Tag is an IParameter.
											node.Tag = dummy.UniqueId;
											break;
										}
									}
									break;
									#endregion
							}
						}
					}
				}

				//remove all parameter nodes from treelist
				bool result;

				// Deleting a node while enumerating Nodes would invalidate the enumerator. Each
				// pass therefore deletes one node, breaks, and starts over until a pass finds
				// nothing to delete.
				do {
					result = false;

					foreach (TreeListNode node in treeListParameterData.Nodes) {
						if (node.Tag is IParameter) {
							treeListParameterData.DeleteNode(node);
							result = true;
							break;
						}
					}
				} while (result);

				//restore parameters
				if (record != null && record.UICustomParameters != null) {
					// Runs only when custom parameters exist, but looks up node tags in
					// record.Parameters. A string tag whose key is absent stays a plain string.
					foreach (TreeListNode node in treeListParameterData.Nodes) {
						if (node.Tag is string && record.Parameters.ContainsKey(node.Tag as string)) {
							node.Tag = record.Parameters[node.Tag as string] as IParameter;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the check state of the node whose curve id matches. It returns false when no
		/// node matches or the lookup throws, and only the first match counts.
		/// </summary>
		protected override bool OnIsCurveChecked(string curveId) {
			bool result = false;

			try {
				foreach (TreeListNode node in treeListCurveData.Nodes) {
					BoCurveDescData curveDesc = node.Tag as BoCurveDescData;

					if (curveDesc != null && curveDesc.UniqueId.Equals(curveId)) {
						result = treeListCurveData.IsChecked(node);
						break;
					}
				}
			}
			catch (Exception e) {
				result = false;

				LogTrace.Method.TerminateAbnormal(this, "IsCurveChecked", e.Message);
			}

			return result;
		}

		/// <summary>
		/// Brings the whole display back to its start state. UpdateJustAfterConnect is sent first.
		/// The resets then run in this order: zoom, cursors, diagram, notice group, cursor group,
		/// device group, curve list, parameter list, curve data group. Last, the envelope-curve
		/// error text is cleared by sending an empty string. Any exception stops the remaining
		/// steps and is only logged.
		/// </summary>
		protected override void OnReset(bool full) {
			try {
				IEcUserInteractionProxy userInteractionProxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

				if (userInteractionProxy != null) {
					userInteractionProxy.SendMessage(null, (int)EnvelopeCurveCallback.UpdateJustAfterConnect, CoDIAException.Success, new object[] { });

					//reset zoom
					ResetZoom();

					//cursor off
					ResetCursors();

					//diagramm
					ResetDiagram();

					//notice grp
					ResetNoticeGroup();

					//cursor grp
					ResetCursorGroup();

					//device grp
					ResetDeviceGroup();

					//curve list
					ResetCurveSetList();

					//parameter list
					ResetParameterList();

					//curve data grp
					ResetCurveDataGroup();

					//ec error message
					UpdateEnvelopeCurveError(string.Empty);
				}
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "OnReset", e.Message);
			}
		}

		protected override void OnInitialize() {
			try {
				// The empty argument array selects InitDiagram's first branch, which builds the
				// diagram from the proxy's curve-set description and sets _IsInitialized.
				// InitControls and UpdateCurveSetList rely on that state, so the call must come
				// first.
				InitDiagram(new ReadSettingsEventArgs[] { });

				InitControls();

				UpdateCurveSetList();

				//set focus
				treeListCurveData.Focus();

				// Registers the notice command. The handler names OnsimpleNotice and
				// OnsimpleNoticeUpdateUI match the "simpleNotice" command name given here.
				GetUserInterface().AddCommand(this, this, "simpleNotice");
				// OnContextMenuPopup is attached to the diagram's grid context menu, so its items
				// can change while a curve is being edited.
				GetUserInterface().InitContextMenu("idGridContext", diagramControl, new EventHandler(OnContextMenuPopup));
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "OnInitialize", e.Message);
			}
		}

		/// <summary>
		/// Appends nodes only for curves that are not in the list yet, so it can be called
		/// repeatedly. Curves with DisplayMode NEVER get no node. ALWAYS curves start checked and
		/// the others unchecked. Each new node's check state is also written into the display
		/// configuration through AdaptDisplayCurves.
		/// </summary>
		protected override void OnUpdateCurveSetList() {
			try {
				if (_IsInitialized) {
					IEcUserInteractionProxy userInteractionProxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

					if (userInteractionProxy != null) {
						// Unbound-load brackets batch the appends into one list refresh. An
						// exception before EndUnboundLoad is only logged and leaves the list in
						// load mode.
						treeListCurveData.BeginUnboundLoad();

						#region visible curves
						BoCurveSetDescData stateDescData = userInteractionProxy.BoCurveSetDescDataValue.Value;

						if (stateDescData != null) {
							foreach (BoCurveDescData curveDescData in stateDescData.Curves) {
								bool curveExist = false;

								//test for parent curve
								foreach (TreeListNode curNode in treeListCurveData.Nodes) {
									if (curveDescData.UniqueId.Equals((curNode.Tag as BoCurveDescData).UniqueId)) {
										curveExist = true;
										break;
									}
								}

								//new curve to display
								if (!curveExist) {
									if (curveDescData.DisplayMode != BoCurveDisplayMode.NEVER) {
										#region parent curve
										CheckState state = (curveDescData.DisplayMode == BoCurveDisplayMode.ALWAYS) ? CheckState.Checked : CheckState.Unchecked;

										// Node columns are an empty first cell, the curve label
										// and the check state. The Tag holds the whole
										// description, which later lookups cast back.
										TreeListNode node = treeListCurveData.AppendNode(new object[] { string.Empty, curveDescData.Label, state }, null);

										node.Tag = curveDescData;
										node.HasChildren = false;

										//diagram

										AdaptDisplayCurves((state == CheckState.Checked), curveDescData.UniqueId);
										#endregion
									}
								}
							}
						}
						#endregion

						treeListCurveData.EndUnboundLoad();
					}
				}
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "OnUpdateCurveSetList", e.Message);
			}
		}

		/// <summary>
		/// After the base update, adds or refreshes one node per custom parameter. A parameter
		/// without a node gets one only when its quality is DEVICE_VALID, TEST_VALID or VALID. A
		/// parameter that already has a node gets its indicator, name and value cells refreshed.
		/// When a parameter has no label, or its label resolves to empty text, it is shown as
		/// TEST_INVALID with the name "TEST_INVALID_&lt;id&gt;".
		/// </summary>
		protected override void OnUpdateParameterList(IRecord record) {
			try {
				base.OnUpdateParameterList(record);

				if (_IsInitialized) {
					IEcUserInteractionProxy userInteractionProxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

					if (userInteractionProxy != null && record != null && record.UICustomParameters != null) {
						//read service parameters
						int index = -1;

						// The foreach casts every custom parameter to BoParameter, so an entry of
						// another IParameter type would throw. That exception is caught and logged
						// below, and the rest of the list is then skipped.
						foreach (BoParameter parameter in record.UICustomParameters) {
							++index;

							TreeListNode parameterNode = null;

							foreach (TreeListNode node in treeListParameterData.Nodes) {
								if (node.Tag is IParameter && parameter.UniqueId.Equals((node.Tag as IParameter).UniqueId)) {
									parameterNode = node;
									break;
								}
							}

							if (parameterNode == null) {
								switch (parameter.UIQuality) {
									case ParameterQuality.DEVICE_VALID:
									case ParameterQuality.TEST_VALID:
									case ParameterQuality.VALID:
										#region new parameters
										treeListParameterData.BeginUpdate();

										// A new node starts with a quality indicator and a generic
										// reading label built from the id. The label cell is
										// overwritten below once a translated label is found.
										parameterNode = treeListParameterData.AppendNode(new object[] { 
											string.Format(CultureInfo.InvariantCulture, userInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Common.Reading.DeviceParameterQuality), parameter.UIQuality),
										  string.Format(CultureInfo.InvariantCulture,
											userInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Common.Reading.ReadingCurveParameterLabel), parameter.UniqueId),
											string.Empty }, null);
										parameterNode.Tag = parameter;
										parameterNode.HasChildren = false;

										// SetNodeIndex and EndUpdate run inside the same update
										// bracket as the append, so the node appears once, already
										// in place.
										treeListParameterData.SetNodeIndex(parameterNode, index);
										treeListParameterData.EndUpdate();

										//parameter label
										if (parameter.HasLabel) {
											string value = userInteractionProxy.ResourceManager.GetString(parameter.Label.ResourceNamespace, parameter.Label.Id, parameter.Label.Uuid, string.Empty, string.Empty);

											if (!GuiHelper.IsNullOrEmptyString(value)) {
												parameterNode.SetValue(colParamIndicator, string.Format(CultureInfo.InvariantCulture,
													userInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Common.Reading.DeviceParameterQuality), parameter.UIQuality));
												
												// With _TranslateIdToLabel off, the name cell keeps
												// the generic id-based text even when a translated
												// label exists.
												if (CurveDisplay._TranslateIdToLabel) {
													parameterNode.SetValue(colParamName, value);
												}
											}
											else {
												parameterNode.SetValue(colParamIndicator, string.Format(CultureInfo.InvariantCulture,
													userInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Common.Reading.DeviceParameterQuality), CaParameterQuality.TEST_INVALID));
												parameterNode.SetValue(colParamName, string.Format(CultureInfo.InvariantCulture, "{0}_{1}", CaParameterQuality.TEST_INVALID, parameter.UniqueId));
											}

											//parameter value
											if (parameter.IsEnumeration && parameter.Enumeration != null) {
												string dummy = userInteractionProxy.ResourceManager.GetString(parameter.Enumeration.ResourceNamespace, parameter.Enumeration.Id, parameter.Enumeration.Uuid, string.Empty, string.Empty);
												parameterNode.SetValue(colParamValue, dummy);
											}
											else {
												UpdateValueColumn(parameterNode);
											}
										}
										else {
											parameterNode.SetValue(colParamIndicator, string.Format(CultureInfo.InvariantCulture, userInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Common.Reading.DeviceParameterQuality), CaParameterQuality.TEST_INVALID));
											parameterNode.SetValue(colParamName, string.Format(CultureInfo.InvariantCulture, "{0}_{1}", CaParameterQuality.TEST_INVALID, parameter.UniqueId));
										}
										break;
										#endregion
								}
							}
							else {
								if (parameter.HasLabel) {
									string value = userInteractionProxy.ResourceManager.GetString(parameter.Label.ResourceNamespace, parameter.Label.Id, parameter.Label.Uuid, string.Empty, string.Empty);

									if (!GuiHelper.IsNullOrEmptyString(value)) {
										string dummy = string.Format(CultureInfo.InvariantCulture, userInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Common.Reading.DeviceParameterQuality), parameter.UIQuality);
										// Existing cells are compared before writing so that
										// unchanged values cause no redraw. A cell whose value is
										// not a string gives null here, and the Equals call then
										// throws into the catch.
										string dummyNode = parameterNode.GetValue(colParamIndicator) as string;

										if (!dummyNode.Equals(dummy)) {
											parameterNode.SetValue(colParamIndicator, dummy);
										}

										if (CurveDisplay._TranslateIdToLabel) {
											dummyNode = parameterNode.GetValue(colParamName) as string;

											if (!dummyNode.Equals(value)) {
												parameterNode.SetValue(colParamName, value);
											}
										}
									}
									else {
										parameterNode.SetValue(colParamIndicator, string.Format(CultureInfo.InvariantCulture, userInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Common.Reading.DeviceParameterQuality), CaParameterQuality.TEST_INVALID));
										parameterNode.SetValue(colParamName, string.Format(CultureInfo.InvariantCulture, "{0}_{1}", CaParameterQuality.TEST_INVALID, parameter.UniqueId));
									}

									if (parameter.IsEnumeration && parameter.Enumeration != null) {
										string dummy = userInteractionProxy.ResourceManager.GetString(parameter.Enumeration.ResourceNamespace, parameter.Enumeration.Id, parameter.Enumeration.Uuid, string.Empty, string.Empty);
										string dummyNode = parameterNode.GetValue(colParamValue) as string;

										if (!dummyNode.Equals(dummy)) {
											parameterNode.SetValue(colParamValue, dummy);
										}
									}
									else {
										UpdateValueColumn(parameterNode);
									}
								}
								else {
									parameterNode.SetValue(colParamIndicator, string.Format(CultureInfo.InvariantCulture, userInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Common.Reading.DeviceParameterQuality), CaParameterQuality.TEST_INVALID));
									parameterNode.SetValue(colParamName, string.Format(CultureInfo.InvariantCulture, "{0}_{1}", CaParameterQuality.TEST_INVALID, parameter.UniqueId));
								}
							}
						}
					}
				}
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "UpdateParameterList", e.Message);
			}
		}

		/// <summary>
		/// Fills the curve-data group from the record's info. While record stepping runs, the first
		/// label shows current(count)/sequence-index(total), for example "3(10)/57(200)". Otherwise
		/// it shows sequence-index/total, for example "57/200". The timestamp uses the invariant
		/// "G" format. The third label reads "&gt; 100h" whenever the proxy's record count is above
		/// zero, and dashes otherwise.
		/// </summary>
		protected override void OnUpdateCurveDataGroup(IRecord record) {
			try {
				IEcUserInteractionProxy userInteractionProxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

				if (userInteractionProxy != null && record != null) {
					IRecordInfo info = record.UIInfo;

					if (info != null) {
						if (userInteractionProxy.IsRecordSteppingStarted) {
							labelControlGroupCurveDataValue1.Text = string.Format(CultureInfo.InvariantCulture, "{0}({1})/{2}({3})",
								userInteractionProxy.GetCurrentRecordNumber(), userInteractionProxy.GetRecordCount(),
								record.SeqIndex, userInteractionProxy.GetRecordTotal());
						}
						else {
							labelControlGroupCurveDataValue1.Text = string.Format(CultureInfo.InvariantCulture, "{0}/{1}",
								record.SeqIndex, userInteractionProxy.GetRecordTotal());
						}
						// Update forces an immediate repaint, so the labels change visibly even
						// when records arrive in a quick sequence.
						labelControlGroupCurveDataValue1.Update();
						_toolTip.SetToolTip(labelControlGroupCurveDataValue1, labelControlGroupCurveDataValue1.Text);
						labelControlGroupCurveDataValue2.Text = info.TimeStamp.ToString("G", CultureInfo.InvariantCulture);
						labelControlGroupCurveDataValue2.Update();
						_toolTip.SetToolTip(labelControlGroupCurveDataValue2, labelControlGroupCurveDataValue2.Text);
						labelControlGroupCurveDataValue3.Text = (userInteractionProxy.GetRecordCount() > 0) ? "> 100h" : "--";
						labelControlGroupCurveDataValue3.Update();
						_toolTip.SetToolTip(labelControlGroupCurveDataValue3, labelControlGroupCurveDataValue3.Text);
					}
				}
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "UpdateCurveDataGroup", e.Message);
			}
		}

		/// <summary>
		/// Writes tag, name and serial number into device slot 0 and sends the record's device
		/// state to the proxy as an UpdateDeviceState message instead of drawing it here.
		/// </summary>
		protected override void OnUpdateDeviceDataGroup(IRecord record) {
			try {
				IEcUserInteractionProxy userInteractionProxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

				if (userInteractionProxy != null && record != null) {
					IRecordInfo info = record.UIInfo;

					if (info != null) {
						UpdateDeviceTag(0, info.TagName);
						UpdateDeviceName(0, info.DeviceName);
						UpdateSerialNumber(0, info.SerialNumber);
						userInteractionProxy.SendMessage(null, (int)EnvelopeCurveCallback.UpdateDeviceState, CoDIAException.Success, new object[] { info.State });
					}
				}
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "UpdateDeviceDataGroup", e.Message);
			}
		}

		/// <summary>
		/// Rebuilds the cursor labels. A visible cursor shows "&lt;curve label&gt;  x [xunit] y
		/// [yunit]" with two decimals in the current culture. A free cursor uses the localized
		/// CursorFree label and checks the matching "free" menu item. A bound cursor takes the
		/// label of its curve and syncs the dynamic menu checks. Hidden cursors show "--". The
		/// difference label needs both cursors visible.
		/// </summary>
		protected override void OnUpdateCursorGroup() {
			try {
				IPresentationBase presentation = GetUserInterface();
				IEcUserInteractionProxy userInteractionProxy = presentation.UserInteractionProxy as IEcUserInteractionProxy;

				if (userInteractionProxy != null) {
					BoCurveSetDescData dummy = userInteractionProxy.BoCurveSetDescDataValue.Value;

					if (dummy != null) {
						//cursor1
						if (_Data.Cursor1.IsVisible) {
							string curveLabel = userInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Localization.MenuCaptions.CursorFree);

							// For a bound cursor the curve's label is found by id. If no curve
							// matches, the label stays CursorFree and no menu is adapted.
							if (!_Data.Cursor1.IsFree) {
								//search cursor curve
								foreach (BoCurveDescData curveDescData in dummy.Curves) {
									if (curveDescData.UniqueId.Equals(_Data.Cursor1.CurveID)) {
										curveLabel = curveDescData.Label;

										//adapt context menu
										(presentation as IEnvelopCurvePresentation).AdaptDynamicCursorMenuSection(MenuAction.CURSOR_MENU_ADD, _Data.Cursor1.CursorNumber, false);

										//free off
										BarCheckItem bci = presentation.MenuBar.GetItemById("idCursorOneFree") as BarCheckItem;

										if (bci != null) {
											bci.Checked = false;

											foreach (string uniqueId in presentation.MenuBar.GetDynamicDescriptions(curveDescData.UniqueId, new int[] { _Data.Cursor1.CursorNumber })) {
												bci = presentation.MenuBar.GetItemById(uniqueId) as BarCheckItem;

												if (bci != null) {
													string dummyUniqueId = presentation.MenuBar.GetDynamicUniqueId(_Data.Cursor1.CursorNumber, bci.Id);

													bci.Checked = _Data.Cursor1.CurveID.Equals(dummyUniqueId);
												}
											}
										}

										break;
									}
								}
							}
							else {
								(presentation as IEnvelopCurvePresentation).AdaptDynamicCursorMenuSection(MenuAction.CURSOR_MENU_ADD, _Data.Cursor1.CursorNumber, false);

								BarItem item = presentation.MenuBar.GetItemById("idCursorOneFree");
								(item as BarCheckItem).Checked = true;
							}

							labelControlGroupCursorValue1.Text = string.Format(NumberFormatInfo.CurrentInfo, "<{0}>  {1:0.00} [{2}] {3:0.00} [{4}]", curveLabel, _Data.Cursor1.Position.X, _Data.XUnit, _Data.Cursor1.Position.Y, _Data.YUnit);
						}
						else {
							labelControlGroupCursorValue1.Text = "--";
						}

						//cursor2
						if (_Data.Cursor2.IsVisible) {
							// Cursor 2 follows the same steps as cursor 1, using its own "free"
							// item.
							string curveLabel = userInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Localization.MenuCaptions.CursorFree);

							if (!_Data.Cursor2.IsFree) {
								//search cursor curve
								foreach (BoCurveDescData curveDescData in dummy.Curves) {
									if (curveDescData.UniqueId.Equals(_Data.Cursor2.CurveID)) {
										curveLabel = curveDescData.Label;

										//adapt context menu
										(presentation as IEnvelopCurvePresentation).AdaptDynamicCursorMenuSection(MenuAction.CURSOR_MENU_ADD, _Data.Cursor2.CursorNumber, false);

										//free off
										BarCheckItem bci = presentation.MenuBar.GetItemById("idCursorTwoFree") as BarCheckItem;

										if (bci != null) {
											bci.Checked = false;

											foreach (string uniqueId in presentation.MenuBar.GetDynamicDescriptions(curveDescData.UniqueId, new int[] { _Data.Cursor2.CursorNumber })) {
												bci = presentation.MenuBar.GetItemById(uniqueId) as BarCheckItem;

												if (bci != null) {
													string dummyUniqueId = presentation.MenuBar.GetDynamicUniqueId(_Data.Cursor2.CursorNumber, bci.Id);

													bci.Checked = _Data.Cursor2.CurveID.Equals(dummyUniqueId);
												}
											}
										}

										break;
									}
								}
							}
							else {
								(presentation as IEnvelopCurvePresentation).AdaptDynamicCursorMenuSection(MenuAction.CURSOR_MENU_ADD, _Data.Cursor2.CursorNumber, false);

								BarItem item = presentation.MenuBar.GetItemById("idCursorTwoFree");
								(item as BarCheckItem).Checked = true;
							}

							labelControlGroupCursorValue2.Text = string.Format(NumberFormatInfo.CurrentInfo, "<{0}>  {1:0.00} [{2}] {3:0.00} [{4}]", curveLabel, _Data.Cursor2.Position.X, _Data.XUnit, _Data.Cursor2.Position.Y, _Data.YUnit);
						}
						else {
							labelControlGroupCursorValue2.Text = "--";
						}
					}
				}

				//cursor diff
				if (_Data.Cursor1.IsVisible && _Data.Cursor2.IsVisible) {
					// The difference is cursor 1 minus cursor 2. Example: X 12.50 and 10.00 with Y
					// 3.00 and 4.25 give "2.50 [xunit] -1.25 [yunit]".
					float xDiff = _Data.Cursor1.Position.X - _Data.Cursor2.Position.X;
					float yDiff = _Data.Cursor1.Position.Y - _Data.Cursor2.Position.Y;

					labelControlGroupCursorValue3.Text = string.Format(NumberFormatInfo.CurrentInfo, "{0:0.00} [{1}] {2:0.00} [{3}]", xDiff, _Data.XUnit, yDiff, _Data.YUnit);
				}
				else {
					labelControlGroupCursorValue3.Text = "--";
				}

				// Tooltips are refreshed even when the proxy is missing, so they always match the
				// label text, stale or not.
				_toolTip.SetToolTip(labelControlGroupCursorValue1, labelControlGroupCursorValue1.Text);
				_toolTip.SetToolTip(labelControlGroupCursorValue2, labelControlGroupCursorValue2.Text);
				_toolTip.SetToolTip(labelControlGroupCursorValue3, labelControlGroupCursorValue3.Text);
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "UpdateCursorGroup", e.Message);
			}
		}

		/// <summary>
		/// Checks the node for the curve and shows its layer according to the resulting state,
		/// which is read back from the list rather than taken from state.
		/// </summary>
		protected override void OnCheckCurve(string curveId, CheckState state) {
			foreach (TreeListNode node in treeListCurveData.Nodes) {
				BoCurveDescData curveDescData = node.Tag as BoCurveDescData;

				if (curveDescData != null && curveDescData.UniqueId.Equals(curveId)) {
					treeListCurveData.CheckCurve(node, state);
					diagramControl.ShowEcLayer(curveId, treeListCurveData.IsChecked(node));
				}
			}
		}

		/// <summary>
		/// Passes the record comment to the base notice group. A null record or info leaves the
		/// notices unchanged.
		/// </summary>
		protected override void OnUpdateNoticeGroup(IRecord record) {
			try {
				if (record != null) {
					IRecordInfo info = record.UIInfo;

					if (info != null) {
						base.UpdateNoticeGroup(info.Comment);
					}
				}
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "UpdateNoticeGroup", e.Message);
			}
		}

		/// <summary>
		/// Applies a named layout. The three switch handlers toggle their panel, so each is called
		/// only when the current hidden flag differs from the target. Targets: idLayoutAll shows
		/// all three; idLayoutDiag shows only the diagram; idLayoutDiag_Param shows diagram and
		/// lists; idLayoutDiag_Info shows diagram and groups; idLayoutParam shows only the lists;
		/// idLayoutParam_Info shows lists and groups. Unknown ids change nothing.
		/// </summary>
		protected override void OnRecalcLayout(int id) {
			if (id == GetUserInterface().MenuBar.GetId("idLayoutAll")) {
				//La_dia + La_lists + La_grps
				if (_LayoutControlDisplayHidden) {
					simpleButtonSwitchDiagram_Click(null, null);
				}

				if (_LayoutControlListsHidden) {
					simpleButtonSwitchLists_Click(null, null);
				}

				if (_LayoutControlGroupsHidden) {
					simpleButtonSwitchGroups_Click(null, null);
				}
			}
			else if (id == GetUserInterface().MenuBar.GetId("idLayoutDiag")) {
				//La_dia 
				if (_LayoutControlDisplayHidden) {
					simpleButtonSwitchDiagram_Click(null, null);
				}

				if (!_LayoutControlListsHidden) {
					simpleButtonSwitchLists_Click(null, null);
				}

				if (!_LayoutControlGroupsHidden) {
					simpleButtonSwitchGroups_Click(null, null);
				}
			}
			else if (id == GetUserInterface().MenuBar.GetId("idLayoutDiag_Param")) {
				//La_dia + La_lists 
				if (_LayoutControlDisplayHidden) {
					simpleButtonSwitchDiagram_Click(null, null);
				}

				if (_LayoutControlListsHidden) {
					simpleButtonSwitchLists_Click(null, null);
				}

				if (!_LayoutControlGroupsHidden) {
					simpleButtonSwitchGroups_Click(null, null);
				}
			}
			else if (id == GetUserInterface().MenuBar.GetId("idLayoutDiag_Info")) {
				//La_dia + La_grps
				if (_LayoutControlDisplayHidden) {
					simpleButtonSwitchDiagram_Click(null, null);
				}

				if (!_LayoutControlListsHidden) {
					simpleButtonSwitchLists_Click(null, null);
				}

				if (_LayoutControlGroupsHidden) {
					simpleButtonSwitchGroups_Click(null, null);
				}
			}
			else if (id == GetUserInterface().MenuBar.GetId("idLayoutParam")) {
				//La_lists
				if (!_LayoutControlDisplayHidden) {
					simpleButtonSwitchDiagram_Click(null, null);
				}

				if (_LayoutControlListsHidden) {
					simpleButtonSwitchLists_Click(null, null);
				}

				if (!_LayoutControlGroupsHidden) {
					simpleButtonSwitchGroups_Click(null, null);
				}
			}
			else if (id == GetUserInterface().MenuBar.GetId("idLayoutParam_Info")) {
				//La_lists + La_grps
				if (!_LayoutControlDisplayHidden) {
					simpleButtonSwitchDiagram_Click(null, null);
				}

				if (_LayoutControlListsHidden) {
					simpleButtonSwitchLists_Click(null, null);
				}

				if (_LayoutControlGroupsHidden) {
					simpleButtonSwitchGroups_Click(null, null);
				}
			}
		}

		/// <summary>
		/// Order matters: the layer and display configuration are updated before cursors on a
		/// now-unchecked curve are switched off. The commands are refreshed last, so their enabled
		/// states see the final state.
		/// </summary>
		protected override void OnCurveDataVisibility(TreeListNode node) {
			SetCurveVisibility(node);
			SwitchCursorOff(node);

			GetUserInterface().UICommandManager.UpdateCommands();
		}

		/// <summary>
		/// Enter on the notice button runs the notice command. Handled stops further key
		/// processing; other keys pass through untouched.
		/// </summary>
		protected override void simpleNoticeButton_KeyDown(object sender, KeyEventArgs e) {
			switch (e.KeyCode) {
				case Keys.Enter:
					e.Handled = true;
					OnsimpleNotice(sender, e);
					break;
			}
		}

		/// <summary>
		/// Adds or removes one curve id in the proxy's display configuration and sends
		/// UpdateDisplayConfiguration only when the list changed. Example: Curves ["a","b"] and
		/// checking "c" gives three ids, which differs from two, so the configuration is sent.
		/// Unchecking "x", which is absent, leaves the count at two and sends nothing. Checking an
		/// id already present changes nothing either.
		/// </summary>
		public void AdaptDisplayCurves(bool isChecked, string uniqueId) {
			IEcUserInteractionProxy ecUserInteractionProxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

			if (ecUserInteractionProxy != null) {
				ArrayList curveIds = new ArrayList();

				BoDisplayConfig config = ecUserInteractionProxy.DisplayConfiguration as BoDisplayConfig;

				if (config != null) {
					foreach (string curve in config.Curves) {
						curveIds.Add(curve);
					}

					if (isChecked) {
						if (!curveIds.Contains(uniqueId)) {
							curveIds.Add(uniqueId);
						}
					}
					else if (curveIds.Contains(uniqueId)) {
						curveIds.Remove(uniqueId);
					}

					// A change is detected by comparing counts only. This works because each call
					// adds or removes at most one id.
					if (curveIds.Count != config.Curves.Length) {
						string[] dummy = new string[curveIds.Count];
						dummy.Initialize();

						curveIds.CopyTo(dummy);

						// A new array replaces config.Curves rather than editing it in place, and
						// the whole config object is sent with a null first argument.
						config.Curves = dummy.Clone() as string[];

						ecUserInteractionProxy.SendMessage(null, (int)EnvelopeCurveCallback.UpdateDisplayConfiguration, CoDIAException.Success, new object[] { null, config });
					}
				}
			}
		}

		/// <summary>
		/// The text is wrapped as an unlocalized string, so it is shown as given and not looked up
		/// as a resource. Passing string.Empty clears the error, as OnReset does.
		/// </summary>
		public void UpdateEnvelopeCurveError(string dataValue) {
			try {
				GetUserInterface().UserInteractionProxy.SendMessage(null, (int)EnvelopeCurveCallback.UpdateEnvelopeCurveError, CoDIAException.Success, new object[] { new UnlocalizedString(dataValue) });
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "UpdateEnvelopeCurveError", e.Message);
			}
		}

		/// <summary>
		/// Writes the diagram's current global curve with this id into the special record and sends
		/// WriteSpecialRecord with a null callback. An empty UniqueId from FetchGlobalCurve means
		/// there is no such curve, and nothing is sent.
		/// </summary>
		public void CurveMoving(string curveId, bool isCanceled) {
			IEcUserInteractionProxy ecUserInteractionProxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

			if (ecUserInteractionProxy != null) {
				IBoRecordValue value = ecUserInteractionProxy.BoSpecialRecordValue(curveId);

				if (value != null) {
					CurveData data = diagramControl.FetchGlobalCurve(curveId);

					if (!StaticHelper.IsNullOrEmptyString(data.UniqueId)) {
						value.Value.AddCurve(ECDataTypeConverter.ConvertCurveToBoCurve(data));

						GetUserInterface().UserInteractionProxy.SendMessage(null, (int)EnvelopeCurveCallback.WriteSpecialRecord, CoDIAException.Success, new object[] { null, curveId, value });
					}
				}
			}
		}

		/// <summary>
		/// Moves the ideal-echo curve onto the proxy's peak marker and then saves the new position
		/// through CurveMoving. Before initialization, or without an ideal-echo description, it
		/// does nothing.
		/// </summary>
		public void MoveSpecialCurveToPeak() {
			try {
				if (_IsInitialized) {
					IEcUserInteractionProxy ecUserInteractionProxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

					if (ecUserInteractionProxy != null) {
						BoCurveDescData desc = ecUserInteractionProxy.GetIdealEchoCurveId();

						if (desc != null) {
							diagramControl.MoveGlobalCurveToMarker(desc.UniqueId, ecUserInteractionProxy.BoCurveSetDescDataValue.Value.PeakMarker);
							CurveMoving(desc.UniqueId, false);
						}
					}
				}
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "MoveSpecialCurveToPeak", e.Message);
			}
		}

		/// <summary>
		/// Finds the list item whose value, as text, equals the proxy's DeviceStateValue and passes
		/// it to the private overload. Only the first match is used, and no match leaves the state
		/// display unchanged.
		/// </summary>
		public void UpdateDeviceState(IEnumItemsList data) {
			IEcUserInteractionProxy ecUserInteractionProxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

			if (ecUserInteractionProxy != null) {
				foreach (IEnumListItem item in data) {
					if (item.Value.ToString().Equals(ecUserInteractionProxy.DeviceStateValue)) {
						UpdateDeviceState(item);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Has two modes. With no arguments it builds the whole diagram from the proxy's curve-set
		/// description: curve, marker and target information, units, the initial display range and
		/// two hidden cursors. It then requests the curve list with InitiallyInitDiagram. With
		/// arguments, only args[0] is used: if its result succeeded and the read range is valid,
		/// the echo range and unit are updated and written back into the display configuration.
		/// </summary>
		public void InitDiagram(params ReadSettingsEventArgs[] args) {
			//diagram init values
			if (args == null || args.Length == 0) {
				IEcUserInteractionProxy ecUserInteractionProxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

				if (ecUserInteractionProxy != null) {
					//data
					try {
						BoCurveSetDescData stateDescData = ecUserInteractionProxy.BoCurveSetDescDataValue.Value;

						if (stateDescData != null) {
							// The arrays are sized from the description, so the three loops fill
							// them index by index.
							CurveInformation[] curveInfos = new CurveInformation[stateDescData.Curves.Length];
							curveInfos.Initialize();

							MarkerInformation[] markerInfos = new MarkerInformation[stateDescData.Markers.Length];
							markerInfos.Initialize();

							TargetInformation[] targetInfos = new TargetInformation[stateDescData.Targets.Length];
							targetInfos.Initialize();

							for (int index = 0; index < stateDescData.Curves.Length; index++) {
								BoCurveDescData curveDescData = stateDescData.Curves[index];

								curveInfos[index].UniqueId = curveDescData.UniqueId;
								curveInfos[index].Color = curveDescData.Color;
								curveInfos[index].IsGlobal = curveDescData.Global;
								curveInfos[index].IsBand = curveDescData.Band;
								curveInfos[index].IsMovable = curveDescData.CanMoveToPeak;
								curveInfos[index].MaxPoints = curveDescData.MaxCurvePoints;
								curveInfos[index].DisplayZOrderKey = curveDescData.DisplayZOrderKey;
								curveInfos[index].DisplayOverlapped = curveDescData.DisplayOverlapped;
							}

							for (int index = 0; index < stateDescData.Markers.Length; index++) {
								BoMarkerDescData markerDescData = stateDescData.Markers[index];

								markerInfos[index].UniqueId = markerDescData.UniqueId;
								markerInfos[index].Color = markerDescData.Color;
								markerInfos[index].Label = markerDescData.Label;
								// The symbol shape is mapped between two enum types by name. A
								// name missing in the target enum makes Enum.Parse throw, which
								// ends up in the catch. The marker kind below is cast by numeric
								// value instead.
								markerInfos[index].SymbolShape = (PrireLin.BaseLib.CALTEZO.DiagramBase.Common.SymbolShape)Enum.Parse(typeof(PrireLin.BaseLib.CALTEZO.DiagramBase.Common.SymbolShape), markerDescData.SymbolShape.ToString());
								markerInfos[index].Type = (PrireLin.BaseLib.CALTEZO.DiagramBase.Common.MarkerType)markerDescData.Kind;
								markerInfos[index].DisplayValue = markerDescData.DisplayValue;
								markerInfos[index].DisplayOppositeEdge = markerDescData.DisplayOppositeEdge;
								markerInfos[index].ToolTipText = markerDescData.Description;
								markerInfos[index].TargetId = markerDescData.RelatedTarget;
							}

							for (int index = 0; index < stateDescData.Targets.Length; index++) {
								BoTargetDescData targetDescData = stateDescData.Targets[index];

								targetInfos[index].UniqueId = targetDescData.UniqueId;
								targetInfos[index].Color = targetDescData.Color;
								targetInfos[index].Label = targetDescData.Label;
								targetInfos[index].SymbolShape = (PrireLin.BaseLib.CALTEZO.DiagramBase.Common.SymbolShape)Enum.Parse(typeof(PrireLin.BaseLib.CALTEZO.DiagramBase.Common.SymbolShape), targetDescData.SymbolShape.ToString());
								targetInfos[index].Kind = (TargetKind)targetDescData.Kind;
								// Targets are always created without a displayed value.
								targetInfos[index].DisplayValue = false;
								targetInfos[index].ToolTipText = targetDescData.Description;
							}

							_Data.YUnit = stateDescData.YUnit;
							_Data.XUnit = ecUserInteractionProxy.InitiallyXUnit;
							// The initial read range lower and upper values are passed twice, with
							// the Y limits between them. The same range is stored as the initial
							// range, so a later zoom reset can return to it.
							_Data.DisplayRange = new DiagramDisplayRange((float)ecUserInteractionProxy.InitiallyReadRangeLower, (float)ecUserInteractionProxy.InitiallyReadRangeUpper, stateDescData.YMin, stateDescData.YMax, (float)ecUserInteractionProxy.InitiallyReadRangeLower, (float)ecUserInteractionProxy.InitiallyReadRangeUpper);
							_Data.SetInitDisplayRange(_Data.DisplayRange);

							ContentInformation contentInformation = new ContentInformation();
							contentInformation.CurveInfos = curveInfos;
							contentInformation.MarkerInfos = markerInfos;
							contentInformation.TargetInfos = targetInfos;

							ScaleInformation scaleInformation = new ScaleInformation();
							scaleInformation.EchoUnit = _Data.XUnit;
							scaleInformation.AmplitudeUnit = _Data.YUnit;
							scaleInformation.LevelUnit = _Data.XUnit;
							scaleInformation.DisplayRange = _Data.DisplayRange;

							// The view mode is switched before LoadInformation, so the information
							// is loaded into the non-toggled view.
							ToggleViewMode(false);

							diagramControl.LoadInformation(contentInformation, scaleInformation);

							// Two cursors are created and immediately hidden with no current
							// cursor. HandleCurveEditingEnded later builds the names as "Cursor"
							// plus CursorNumber, which matches these names when the numbers are 1
							// and 2.
							diagramControl.AddCursor("Cursor1", 1);
							diagramControl.AddCursor("Cursor2", 2);
							diagramControl.CurrentCursor = "";
							diagramControl.CursorManager.ShowCursor("Cursor1", false);
							diagramControl.CursorManager.ShowCursor("Cursor2", false);
							// Content is cleared after loading, so only the layout information
							// stays and records are drawn later by AddCurves.
							diagramControl.ClearContent();
						}
					}
					catch (Exception e) {
						_IsInitialized = false;
						LogTrace.Method.TerminateAbnormal(this, "InitDiagram", e.Message);
					}
					finally {
						_IsInitialized = true;

						//curve set -> curve list ["<sequence>" <typ> <label>]
						ecUserInteractionProxy.SendMessage(null, (int)EnvelopeCurveCallback.UpdateCurveSetList, CoDIAException.Success, new object[] { RequestActions.InitiallyInitDiagram });
					}
				}
			}
			else {
				try {
					// A failed read or a missing ReadSettings leaves range and unit as they were.
					// The initialized flag then follows the result alone.
					if (args[0].Result.IsSuccess() && args[0].ReadSettings != null) {
						IBoReadSettingsValue dummyBoReadSettings = args[0].ReadSettings;

						if (dummyBoReadSettings != null && dummyBoReadSettings.Value.ReadRangeValid) {
							_Data.XUnit = dummyBoReadSettings.Value.XUnit;
							// The range is edited on a local copy and assigned back, so the change
							// reaches _Data whether the range is a value or a reference.
							DiagramDisplayRange dummy = _Data.DisplayRange;
							dummy.EchoLower = dummyBoReadSettings.Value.ReadRangeLower;
							dummy.EchoUpper = dummyBoReadSettings.Value.ReadRangeUpper;
							_Data.DisplayRange = dummy;
							_Data.SetInitDisplayRange(_Data.DisplayRange);

							diagramControl.EchoUnit = _Data.XUnit;
							// The diagram gets the new unit and range; the false argument is
							// passed on to ChangeDisplayRange unchanged.
							diagramControl.ChangeDisplayRange(_Data.DisplayRange, false);

							//serverconfigsettings
							IEcUserInteractionProxy ecUserInteractionProxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

							if (ecUserInteractionProxy != null) {
								BoDisplayConfig dummyConfig = ecUserInteractionProxy.DisplayConfiguration as BoDisplayConfig;

								if (dummyConfig != null) {
									// All three axis ranges and grid settings are copied into the
									// server configuration, not only the changed echo range, so
									// the configuration matches the display in full.
									dummyConfig.DisplayRange.XMin = _Data.DisplayRange.EchoLower;
									dummyConfig.DisplayRange.XMax = _Data.DisplayRange.EchoUpper;
									dummyConfig.DisplayRange.EcYMin = _Data.DisplayRange.AmplitudeLower;
									dummyConfig.DisplayRange.EcYMax = _Data.DisplayRange.AmplitudeUpper;
									dummyConfig.DisplayRange.TtYMin = _Data.DisplayRange.LevelLower;
									dummyConfig.DisplayRange.TtYMax = _Data.DisplayRange.LevelUpper;

									dummyConfig.GridSettings.XGridPos = _Data.GridSettings.EchoPos;
									dummyConfig.GridSettings.XGridDist = _Data.GridSettings.EchoDist;

									dummyConfig.GridSettings.EcYGridPos = _Data.GridSettings.AmplitudePos;
									dummyConfig.GridSettings.EcYGridDist = _Data.GridSettings.AmplitudeDist;

									dummyConfig.GridSettings.TtYGridPos = _Data.GridSettings.LevelPos;
									dummyConfig.GridSettings.TtYGridDist = _Data.GridSettings.LevelDist;

									ecUserInteractionProxy.SendMessage(null, (int)EnvelopeCurveCallback.UpdateDisplayConfiguration, CoDIAException.Success, new object[] { null, dummyConfig });
								}
							}
						}
					}

					// Initialization depends only on whether the read succeeded, even when the
					// range was not valid and nothing was updated.
					_IsInitialized = (args[0].Result.IsSuccess());
				}
				catch (Exception e) {
					_IsInitialized = false;
					LogTrace.Method.TerminateAbnormal(this, "OnInitDiagram", e.Message);
				}
			}
		}

		/// <summary>
		/// Applies a node's check state to its diagram layer and the display configuration. The
		/// data source depends on the curve. The ideal-echo curve uses its special record. The
		/// map-vector curve uses its special record and is shown only while editing. Any other
		/// curve uses the current record. The configuration is changed only when that record really
		/// contains the curve.
		/// </summary>
		private void SetCurveVisibility(TreeListNode node) {
			if (_IsInitialized && node != null && node.Tag is BoCurveDescData) {
				IEcUserInteractionProxy ecUserInteractionProxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

				if (ecUserInteractionProxy != null) {
					IBoRecordValue dummyBoRecord;
					bool check = treeListCurveData.IsChecked(node);

					#region special curve
					// GetIdealEchoCurveId is tested for null before its id is compared, because a
					// curve set may lack that curve. The map-vector check does the same.
					if (ecUserInteractionProxy.GetIdealEchoCurveId() != null && ecUserInteractionProxy.GetIdealEchoCurveId().UniqueId.Equals((node.Tag as BoCurveDescData).UniqueId)) {
						dummyBoRecord = ecUserInteractionProxy.BoSpecialRecordValue((node.Tag as BoCurveDescData).UniqueId);
						diagramControl.ShowEcLayer((node.Tag as BoCurveDescData).UniqueId, check);
					}
					else if (ecUserInteractionProxy.GetMapVectorCurveId() != null && ecUserInteractionProxy.GetMapVectorCurveId().UniqueId.Equals((node.Tag as BoCurveDescData).UniqueId)) {
						dummyBoRecord = ecUserInteractionProxy.BoSpecialRecordValue((node.Tag as BoCurveDescData).UniqueId);
						// The map-vector layer needs both the check mark and an active edit; a
						// checked map vector stays hidden outside editing.
						diagramControl.ShowEcLayer((node.Tag as BoCurveDescData).UniqueId, check && IsEditingCurve);
					}
					else {
						#region rec data curve
						dummyBoRecord = ecUserInteractionProxy.BoRecordValue;
						diagramControl.ShowEcLayer((node.Tag as BoCurveDescData).UniqueId, check);
						#endregion
					}
					#endregion

					if (dummyBoRecord != null) {
						// Example: if the current record lacks curve "c", the layer is still
						// toggled, but "c" is neither added to nor removed from config.Curves.
						CurveData[] curves = DataTypeConverter.ConvertRecordToCurve(dummyBoRecord.Value);

						if (curves != null && curves.Length > 0) {
							foreach (CurveData curve in curves) {
								if ((node.Tag as BoCurveDescData).UniqueId.Equals(curve.UniqueId)) {
									AdaptDisplayCurves(check, curve.UniqueId);
									break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Stores the incident on the combo's Tag and returns the combo text "Severity: Kind" for
		/// an active incident, or an empty string for a cleared or null one. The tooltip adds Kind
		/// and the resolved message plus the error message when an error exists. Without a proxy
		/// the Tag is still set, but the tooltip is left alone.
		/// </summary>
		private string SetPopupEditValues(BoIncident incident) {
			string result = string.Empty;

			((Control)cboIncidents).Tag = incident;

			IEcUserInteractionProxy proxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

			if (proxy != null) {
				if (incident != null && !incident.Cleared) {
					result = string.Format("{0}: {1}", incident.Severity.ToString(), incident.Kind.ToString());

					if (incident.Error != null) {
						string message = proxy.GetIncidentMessage(incident);

						if (!GuiHelper.IsNullOrEmptyString(message)) {
							cboIncidents.TooltipText = string.Format("{0}: {1} - {2}", incident.Kind.ToString(), message, incident.Error.Message);
						}
						else {
							cboIncidents.TooltipText = string.Format("{0}: {1}", incident.Kind.ToString(), incident.Error.Message);
						}
					}
					else {
						cboIncidents.TooltipText = proxy.GetIncidentMessage(incident);
					}
				}
				else {
					cboIncidents.TooltipText = result;
				}
			}

			return result;
		}

		/// <summary>
		/// Chooses a text color by numeric range of the state value, checked in ascending order.
		/// Values below 0x01000000 stay black. Values from 0x01000000 up to, but not including,
		/// 0x02000000 get the first color, those up to 0x08000000 the second, and anything higher
		/// the third. Example: 0x03000000 gets the second color. The text is the localized
		/// description, with DefaultText as fallback.
		/// </summary>
		private void UpdateDeviceState(IEnumListItem data) {
			try {
				Color color = Color.Black;

				if (data.Value >= 0x01000000 && data.Value < 0x02000000) color = Color.FromArgb(0xC0, 0x00, 0x00);
				else if (data.Value >= 0x02000000 && data.Value < 0x08000000) color = Color.FromArgb(0xC4, 0x4F, 0x0F);
				else if (data.Value >= 0x08000000) color = Color.FromArgb(0x8A, 0x87, 0x02);

				string text = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(data.Description.ResourceNamespace, data.Description.Id, data.Description.Uuid, data.Description.DefaultText, null);

				base.UpdateDeviceState(color, text);
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "UpdateDeviceState", e.Message);
			}
		}

		/// <summary>
		/// Every hook goes through this accessor. It yields null when the host presentation is not
		/// the envelope-curve kind, and the member access that follows then throws into the local
		/// catch.
		/// </summary>
		protected IEnvelopCurvePresentation GetUserInterface() {
			return this.UserInterface as IEnvelopCurvePresentation;
		}

		/// <summary>
		/// Restyles, names and sizes the controls. All changes sit between BeginInit/SuspendLayout
		/// and EndInit/ResumeLayout, so layout and initialization run once at the end rather than
		/// after each property.
		/// </summary>
		private void InitializeComponent() {
			((ISupportInitialize)groupControlNotices).BeginInit();
			((Control)groupControlNotices).SuspendLayout();
			((ISupportInitialize)groupControlCurveData).BeginInit();
			((Control)groupControlCurveData).SuspendLayout();
			((ISupportInitialize)groupControlCursorPosition).BeginInit();
			((Control)groupControlCursorPosition).SuspendLayout();
			((ISupportInitialize)groupControlDeviceData).BeginInit();
			((Control)groupControlDeviceData).SuspendLayout();
			((ISupportInitialize)labelControlNotice.Properties).BeginInit();
			((ISupportInitialize)splitContainerControl1).BeginInit();
			((Control)splitContainerControl1).SuspendLayout();
			((ISupportInitialize)treeListParameterData).BeginInit();
			((ISupportInitialize)splitContainerControl2).BeginInit();
			((Control)splitContainerControl2).SuspendLayout();
			((ISupportInitialize)treeListCurveData).BeginInit();
			((ISupportInitialize)styleController).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButtonSwitchLists
			// 
			this.simpleButtonSwitchLists.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.simpleButtonSwitchLists.LookAndFeel.UseDefaultLookAndFeel = false;
			((Control)this.simpleButtonSwitchLists).Name = "simpleButtonSwitchLists";
			// 
			// simpleButtonSwitchGroups
			// 
			this.simpleButtonSwitchGroups.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.simpleButtonSwitchGroups.LookAndFeel.UseDefaultLookAndFeel = false;
			((Control)this.simpleButtonSwitchGroups).Name = "simpleButtonSwitchGroups";
			// 
			// groupControlNotices
			// 
			this.groupControlNotices.LookAndFeel.SkinName = "Black";
			this.groupControlNotices.LookAndFeel.UseDefaultLookAndFeel = false;
			((Control)this.groupControlNotices).Name = "groupControlNotices";
			// 
			// groupControlCurveData
			// 
			this.groupControlCurveData.LookAndFeel.SkinName = "Black";
			this.groupControlCurveData.LookAndFeel.UseDefaultLookAndFeel = false;
			((Control)this.groupControlCurveData).Name = "groupControlCurveData";
			// 
			// groupControlCursorPosition
			// 
			this.groupControlCursorPosition.Appearance.BackColor = Color.Transparent;
			this.groupControlCursorPosition.Appearance.Options.UseBackColor = true;
			this.groupControlCursorPosition.LookAndFeel.SkinName = "Black";
			this.groupControlCursorPosition.LookAndFeel.UseDefaultLookAndFeel = false;
			((Control)this.groupControlCursorPosition).Name = "groupControlCursorPosition";
			// 
			// groupControlDeviceData
			// 
			this.groupControlDeviceData.LookAndFeel.SkinName = "Black";
			this.groupControlDeviceData.LookAndFeel.UseDefaultLookAndFeel = false;
			((Control)this.groupControlDeviceData).Name = "groupControlDeviceData";
			((Control)this.groupControlDeviceData).Size = new Size(260, 112);
			// 
			// labelControlNotice
			// 
			((Control)this.labelControlNotice).Name = "labelControlNotice";
			this.labelControlNotice.Properties.Appearance.BackColor = Color.FromArgb(247, 245, 241);
			this.labelControlNotice.Properties.Appearance.BackColor2 = Color.FromArgb(247, 245, 241);
			this.labelControlNotice.Properties.Appearance.Options.UseBackColor = true;
			// 
			// simpleNoticeButton
			// 
			this.simpleNoticeButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.simpleNoticeButton.LookAndFeel.UseDefaultLookAndFeel = false;
			((Control)this.simpleNoticeButton).Name = "simpleNoticeButton";
			// 
			// labelControlGroupDeviceDataValue4
			// 
			((Control)this.labelControlGroupDeviceDataValue4).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupDeviceDataValue4).ForeColor = Color.Black;
			((Control)this.labelControlGroupDeviceDataValue4).Name = "labelControlGroupDeviceDataValue4";
			((Control)this.labelControlGroupDeviceDataValue4).Size = new Size(142, 22);
			// 
			// labelControlGroupDeviceDataLabel4
			// 
			((Control)this.labelControlGroupDeviceDataLabel4).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupDeviceDataLabel4).Name = "labelControlGroupDeviceDataLabel4";
			// 
			// labelControlGroupDeviceDataValue3
			// 
			((Control)this.labelControlGroupDeviceDataValue3).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupDeviceDataValue3).Name = "labelControlGroupDeviceDataValue3";
			((Control)this.labelControlGroupDeviceDataValue3).Size = new Size(142, 22);
			// 
			// labelControlGroupDeviceDataValue2
			// 
			((Control)this.labelControlGroupDeviceDataValue2).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupDeviceDataValue2).Name = "labelControlGroupDeviceDataValue2";
			((Control)this.labelControlGroupDeviceDataValue2).Size = new Size(142, 22);
			// 
			// labelControlGroupDeviceDataValue1
			// 
			((Control)this.labelControlGroupDeviceDataValue1).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupDeviceDataValue1).Name = "labelControlGroupDeviceDataValue1";
			((Control)this.labelControlGroupDeviceDataValue1).Size = new Size(142, 22);
			// 
			// labelControlGroupDeviceDataLabel3
			// 
			((Control)this.labelControlGroupDeviceDataLabel3).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupDeviceDataLabel3).Name = "labelControlGroupDeviceDataLabel3";
			// 
			// labelControlGroupDeviceDataLabel2
			// 
			((Control)this.labelControlGroupDeviceDataLabel2).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupDeviceDataLabel2).Name = "labelControlGroupDeviceDataLabel2";
			// 
			// labelControlGroupDeviceDataLabel1
			// 
			((Control)this.labelControlGroupDeviceDataLabel1).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupDeviceDataLabel1).Name = "labelControlGroupDeviceDataLabel1";
			// 
			// labelControlGroupCursorLabel2
			// 
			((Control)this.labelControlGroupCursorLabel2).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupCursorLabel2).Name = "labelControlGroupCursorLabel2";
			// 
			// labelControlGroupCursorLabel1
			// 
			((Control)this.labelControlGroupCursorLabel1).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupCursorLabel1).Name = "labelControlGroupCursorLabel1";
			// 
			// labelControlGroupCursorValue4
			// 
			((Control)this.labelControlGroupCursorValue4).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupCursorValue4).Name = "labelControlGroupCursorValue4";
			// 
			// labelControlGroupCursorValue3
			// 
			((Control)this.labelControlGroupCursorValue3).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupCursorValue3).Name = "labelControlGroupCursorValue3";
			// 
			// labelControlGroupCursorValue2
			// 
			((Control)this.labelControlGroupCursorValue2).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupCursorValue2).Name = "labelControlGroupCursorValue2";
			// 
			// labelControlGroupCursorLabel4
			// 
			((Control)this.labelControlGroupCursorLabel4).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupCursorLabel4).Name = "labelControlGroupCursorLabel4";
			// 
			// labelControlGroupCursorLabel3
			// 
			((Control)this.labelControlGroupCursorLabel3).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupCursorLabel3).Name = "labelControlGroupCursorLabel3";
			// 
			// labelControlGroupCursorValue1
			// 
			((Control)this.labelControlGroupCursorValue1).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupCursorValue1).Name = "labelControlGroupCursorValue1";
			// 
			// labelControlGroupCurveDataLabel2
			// 
			((Control)this.labelControlGroupCurveDataLabel2).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupCurveDataLabel2).Name = "labelControlGroupCurveDataLabel2";
			// 
			// labelControlGroupCurveDataValue3
			// 
			((Control)this.labelControlGroupCurveDataValue3).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupCurveDataValue3).Name = "labelControlGroupCurveDataValue3";
			// 
			// labelControlGroupCurveDataValue1
			// 
			((Control)this.labelControlGroupCurveDataValue1).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupCurveDataValue1).Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			((Control)this.labelControlGroupCurveDataValue1).Name = "labelControlGroupCurveDataValue1";
			// 
			// labelControlGroupCurveDataLabel3
			// 
			((Control)this.labelControlGroupCurveDataLabel3).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupCurveDataLabel3).Name = "labelControlGroupCurveDataLabel3";
			// 
			// labelControlGroupCurveDataValue2
			// 
			((Control)this.labelControlGroupCurveDataValue2).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupCurveDataValue2).Name = "labelControlGroupCurveDataValue2";
			// 
			// labelControlGroupCurveDataLabel1
			// 
			((Control)this.labelControlGroupCurveDataLabel1).BackColor = Color.FromArgb(247, 245, 241);
			((Control)this.labelControlGroupCurveDataLabel1).Name = "labelControlGroupCurveDataLabel1";
			// 
			// labelControlCurves
			// 
			((Control)this.labelControlCurves).Name = "labelControlCurves";
			((Control)this.labelControlCurves).Size = new Size(204, 17);
			// 
			// labelControlParameter
			// 
			((Control)this.labelControlParameter).Name = "labelControlParameter";
			((Control)this.labelControlParameter).Size = new Size(204, 17);
			// 
			// colParamValue
			// 
			this.colParamValue.OptionsColumn.AllowEdit = false;
			this.colParamValue.OptionsColumn.AllowMove = false;
			this.colParamValue.OptionsColumn.AllowSort = false;
			this.colParamValue.Width = 50;
			// 
			// colParamName
			// 
			this.colParamName.OptionsColumn.AllowEdit = false;
			this.colParamName.OptionsColumn.AllowMove = false;
			this.colParamName.OptionsColumn.AllowSort = false;
			this.colParamName.Width = 118;
			// 
			// colParamIndicator
			// 
			this.colParamIndicator.OptionsColumn.AllowEdit = false;
			this.colParamIndicator.OptionsColumn.AllowMove = false;
			this.colParamIndicator.OptionsColumn.AllowSize = false;
			this.colParamIndicator.OptionsColumn.AllowSort = false;
			this.colParamIndicator.OptionsColumn.FixedWidth = true;
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			((Control)this.splitContainerControl1).Name = "splitContainerControl1";
			// 
			// splitContainerControl1.Panel1
			// 
			this.splitContainerControl1.Panel1.BorderStyle = BorderStyles.NoBorder;
			((Control)this.splitContainerControl1.Panel1).Controls.Add(this.diagramControl);
			((Control)this.splitContainerControl1.Panel1).Text = "splitContainerControl1_Panel1";
			// 
			// splitContainerControl1.Panel2
			// 
			((Control)this.splitContainerControl1.Panel2).Controls.Add(this.splitContainerControl2);
			((Control)this.splitContainerControl1.Panel2).Text = "splitContainerControl1_Panel2";
			this.splitContainerControl1.SplitterPosition = 550;
			// 
			// treeListParameterData
			// 
			((Control)this.treeListParameterData).Location = new Point(0, 18);
			this.treeListParameterData.LookAndFeel.UseDefaultLookAndFeel = false;
			((Control)this.treeListParameterData).Name = "treeListParameterData";
			this.treeListParameterData.OptionsBehavior.Editable = false;
			this.treeListParameterData.OptionsMenu.EnableColumnMenu = false;
			this.treeListParameterData.OptionsMenu.EnableFooterMenu = false;
			this.treeListParameterData.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeListParameterData.OptionsView.AutoWidth = false;
			this.treeListParameterData.OptionsView.ShowButtons = false;
			this.treeListParameterData.OptionsView.ShowFocusedFrame = false;
			this.treeListParameterData.OptionsView.ShowHorzLines = false;
			this.treeListParameterData.OptionsView.ShowIndentAsRowStyle = true;
			this.treeListParameterData.OptionsView.ShowIndicator = false;
			this.treeListParameterData.OptionsView.ShowRoot = false;
			this.treeListParameterData.OptionsView.ShowVertLines = false;
			((Control)this.treeListParameterData).Size = new Size(211, 202);
			// 
			// splitContainerControl2
			// 
			this.splitContainerControl2.LookAndFeel.UseDefaultLookAndFeel = false;
			((Control)this.splitContainerControl2).Name = "splitContainerControl2";
			// 
			// splitContainerControl2.Panel1
			// 
			this.splitContainerControl2.Panel1.BorderStyle = BorderStyles.NoBorder;
			((Control)this.splitContainerControl2.Panel1).Controls.Add(this.labelControlParameter);
			((Control)this.splitContainerControl2.Panel1).Controls.Add(this.treeListParameterData);
			((Control)this.splitContainerControl2.Panel1).Text = "splitContainerControl2_Panel1";
			// 
			// splitContainerControl2.Panel2
			// 
			this.splitContainerControl2.Panel2.BorderStyle = BorderStyles.NoBorder;
			((Control)this.splitContainerControl2.Panel2).Controls.Add(this.labelControlCurves);
			((Control)this.splitContainerControl2.Panel2).Controls.Add(this.treeListCurveData);
			((Control)this.splitContainerControl2.Panel2).Text = "splitContainerControl2_Panel2";
			((Control)this.splitContainerControl2).Size = new Size(208, 396);
			this.splitContainerControl2.SplitterPosition = 220;
			// 
			// simpleButtonSwitchDiagram
			// 
			this.simpleButtonSwitchDiagram.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.simpleButtonSwitchDiagram.LookAndFeel.UseDefaultLookAndFeel = false;
			((Control)this.simpleButtonSwitchDiagram).Name = "simpleButtonSwitchDiagram";
			// 
			// diagramControl
			// 
			((Control)this.diagramControl).Name = "diagramControl";
			((Control)this.diagramControl).Size = new Size(550, 400);
			// 
			// treeListCurveData
			// 
			((Control)this.treeListCurveData).Name = "treeListCurveData";
			this.treeListCurveData.OptionsBehavior.Editable = false;
			this.treeListCurveData.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeListCurveData.OptionsView.AutoWidth = false;
			this.treeListCurveData.OptionsView.ShowButtons = false;
			this.treeListCurveData.OptionsView.ShowColumns = false;
			this.treeListCurveData.OptionsView.ShowFocusedFrame = false;
			this.treeListCurveData.OptionsView.ShowHorzLines = false;
			this.treeListCurveData.OptionsView.ShowIndentAsRowStyle = true;
			this.treeListCurveData.OptionsView.ShowIndicator = false;
			this.treeListCurveData.OptionsView.ShowRoot = false;
			this.treeListCurveData.OptionsView.ShowVertLines = false;
			((Control)this.treeListCurveData).Size = new Size(211, 153);
			// 
			// styleController
			// 
			this.styleController.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.styleController.LookAndFeel.UseDefaultLookAndFeel = false;
			// 
			// CurveDisplayExtension
			// 
			((Control)this).Name = "CurveDisplayExtension";
			((ISupportInitialize)groupControlNotices).EndInit();
			((Control)groupControlNotices).ResumeLayout(false);
			((ISupportInitialize)groupControlCurveData).EndInit();
			((Control)groupControlCurveData).ResumeLayout(false);
			((ISupportInitialize)groupControlCursorPosition).EndInit();
			((Control)groupControlCursorPosition).ResumeLayout(false);
			((ISupportInitialize)groupControlDeviceData).EndInit();
			((Control)groupControlDeviceData).ResumeLayout(false);
			((ISupportInitialize)labelControlNotice.Properties).EndInit();
			((ISupportInitialize)splitContainerControl1).EndInit();
			((Control)splitContainerControl1).ResumeLayout(false);
			((ISupportInitialize)treeListParameterData).EndInit();
			((ISupportInitialize)splitContainerControl2).EndInit();
			((Control)splitContainerControl2).ResumeLayout(false);
			((ISupportInitialize)treeListCurveData).EndInit();
			((ISupportInitialize)styleController).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Set text according to the specified language.
		/// </summary>
		/// <param name="resourceManager">The resource manager to use.</param>
		/// <param name="cultureInfo">The culture info to use as language.</param>
		public void SetLanguage(IResourceManager resourceManager, CultureInfo cultureInfo) {
			// Only the static captions and label names are translated here. The value labels are
			// filled by the update and reset methods.
			labelControlParameter.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Lists.ParameterLabel);
			colParamName.Caption = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Lists.ParameterNameColumn);
			colParamValue.Caption = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Lists.ParameterValueColumn);
			labelControlCurves.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Lists.CurveLabel);
			groupControlCursorPosition.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Cursor.Caption);
			labelControlGroupCursorLabel1.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Cursor.Cursor1);
			labelControlGroupCursorLabel2.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Cursor.Cursor2);
			labelControlGroupCursorLabel3.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Cursor.Diff);
			labelControlGroupCursorLabel4.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Cursor.IdealEchoDiff);
			groupControlDeviceData.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Device.Caption);
			labelControlGroupDeviceDataLabel1.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Device.Name);
			labelControlGroupDeviceDataLabel2.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Device.Tag);
			labelControlGroupDeviceDataLabel3.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Device.Serial);
			labelControlGroupDeviceDataLabel4.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Device.State);
			groupControlCurveData.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Curve.Caption);
			labelControlGroupCurveDataLabel1.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Curve.Number);
			labelControlGroupCurveDataLabel2.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Curve.Timestamp);
			labelControlGroupCurveDataLabel3.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Curve.RemainingTime);
			groupControlNotices.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.CurveDisplay.Groups.Notice.Caption);
		}
		#region MapVectorEditor
		/// <summary>
		/// Reports whether the diagram is editing a curve. An exception while reading the state
		/// counts as not editing, so callers such as SetCurveVisibility and OnContextMenuPopup can
		/// use it without a try.
		/// </summary>
		public bool IsEditingCurve {
			get {
				try {
					return diagramControl.Editing;
				}
				catch (Exception) {
					return false;
				}
			}
		}

		public void RegisterCurveEditing() {
			try {
				// Subscribes to the end of editing. It should be paired with
				// UnregisterCurveEditing, because each call adds another subscription and the
				// handler would then run once per subscription.
				diagramControl.CurveEditingEnded += new CurveEditingEndedHandler(HandleCurveEditingEnded);
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "RegisterCurveEditing", e.Message);
			}
		}

		public void UnregisterCurveEditing() {
			try {
				// Removing a newly created delegate works because delegates compare equal when
				// their target and method match.
				diagramControl.CurveEditingEnded -= new CurveEditingEndedHandler(HandleCurveEditingEnded);
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "UnregisterCurveEditing", e.Message);
			}
		}

		/// <summary>
		/// Starts editing the map-vector curve. Only CoDIAValue entries of the description's
		/// editing arguments are passed on, unboxed; other entries are dropped. Both cursors are
		/// reset first. The editor is then built around "Cursor1", its incident event is attached,
		/// and it is handed to the diagram.
		/// </summary>
		public void StartEditCurve() {
			try {
				IEcUserInteractionProxy proxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

				if (proxy != null) {
					BoCurveDescData desc = proxy.GetMapVectorCurveId();

					if (desc != null) {
						Hashtable editingArguments = new Hashtable();

						foreach (DictionaryEntry entry in desc.EditingArguments) {
							if (entry.Value is CoDIAValue) {
								editingArguments.Add(entry.Key, (entry.Value as CoDIAValue).BoxedValue);
							}
						}

						ResetCursors();

						_MapVectorEditor = new MapVectorEditor(desc.UniqueId, "Cursor1", editingArguments);
						_MapVectorEditor.IncidentOccurred += new MapVectorEditor.IncidentOccurredHandler(HandleEditIncidentOccurred);
						diagramControl.StartCurveEditing(_MapVectorEditor);
					}
				}
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "StartEditCurve", e.Message);
			}
		}

		/// <summary>
		/// The callback is stored before the diagram is told to stop, so it is already in place if
		/// the editing-ended event fires during this call. canceled is passed through and comes
		/// back as eventArgs.Canceled.
		/// </summary>
		public void StopEditCurve(ResultEventHandler callback, bool canceled) {
			try {
				_WriteSpecialRecordCallback = callback;

				diagramControl.StopCurveEditing(canceled);
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "StopEditCurve", e.Message);
			}
		}

		/// <summary>
		/// Maps incident severity to a tree icon. It returns null when there is no proxy or
		/// resource manager, or when the severity is not INFO, FATAL, ERROR or WARNING.
		/// </summary>
		private Image getIncidentImage(BoIncident obj) {
			IEcUserInteractionProxy proxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;
			IResourceManager resourceManager = null;

			if (proxy != null) {
				resourceManager = proxy.ResourceManager;
			}

			if (resourceManager != null) {
				switch (obj.Severity) {
					case BoIncidentSeverity.INFO: return resourceManager.GetImage(GuiBaseImageResources.Icons.Tree.Info16);
					case BoIncidentSeverity.FATAL: return resourceManager.GetImage(GuiBaseImageResources.Icons.Tree.Fatal16);
					case BoIncidentSeverity.ERROR: return resourceManager.GetImage(GuiBaseImageResources.Icons.Tree.Error16);
					case BoIncidentSeverity.WARNING: return resourceManager.GetImage(GuiBaseImageResources.Icons.Tree.Warning16);
				}
			}

			return null;
		}

		/// <summary>
		/// Appends one row for each incident that is not cleared and makes the combo usable. The
		/// composed text only decides whether a row is added: it tries Kind plus resolved message
		/// plus error message, then Kind plus error message or resolved message, then Kind alone.
		/// The row itself shows severity, the timestamp in the current culture's "G" format, and
		/// the error message or "-".
		/// </summary>
		public void AddIncidentsToList(BoIncidentList incidents) {
			try {
				IEcUserInteractionProxy proxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

				if (proxy != null) {
					foreach (BoIncident incident in incidents.Incidents) {
						string temp;

						if (!incident.Cleared) {
							if (incident.Error != null) {
								string message = proxy.GetIncidentMessage(incident);

								if (!GuiHelper.IsNullOrEmptyString(message)) {
									temp = string.Format("{0}: {1} - {2}", incident.Kind.ToString(), message, incident.Error.Message);
								}
								else {
									temp = string.Format("{0} - {1}", incident.Kind.ToString(), incident.Error.Message);
								}
							}
							else {
								temp = proxy.GetIncidentMessage(incident);

								if (!GuiHelper.IsNullOrEmptyString(temp)) {
									temp = string.Format("{0} - {1}", incident.Kind.ToString(), temp);
								}
							}

							if (GuiHelper.IsNullOrEmptyString(temp)) {
								temp = incident.Kind.ToString();
							}

							if (!GuiHelper.IsNullOrEmptyString(temp)) {
								cboIncidents.AddDataRow(
									new string[] { incident.Severity.ToString(), incident.TimeStamp.ToString("G"), incident.Error == null ? "-" : incident.Error.Message },
									getIncidentImage(incident),
									incident,
									true);

								((Control)cboIncidents).Enabled = true;
								((Control)cboIncidents).Visible = true;
							}
						}
					}

					// Refreshes the combo text and tooltip for the incident currently stored on
					// the Tag by SetPopupEditValues. Without one, the text is left as it was.
					BoIncident dummyIncident = ((Control)cboIncidents).Tag as BoIncident;

					if (dummyIncident != null) {
						((Control)cboIncidents).Text = SetPopupEditValues(dummyIncident);
					}
				}
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "AddIncidentsToList", e.Message);
			}
		}

		/// <summary>
		/// Runs when the diagram ends map-vector editing. It first detaches the incident handler so
		/// that a later editor is not handled twice. It then hides the curve, removes it from the
		/// display configuration, hides and resets both cursors, and refreshes the cursor group. A
		/// canceled edit sends SpecialRecordCanceled. Otherwise the edited curve is written back
		/// with the stored callback. Every exception here is swallowed.
		/// </summary>
		private void HandleCurveEditingEnded(DiagramControl sender, CurveEditingEndedEventArgs eventArgs) {
			try {
				((MapVectorEditor)eventArgs.Editor).IncidentOccurred -= new MapVectorEditor.IncidentOccurredHandler(HandleEditIncidentOccurred);

				IEcUserInteractionProxy proxy = GetUserInterface().UserInteractionProxy as IEcUserInteractionProxy;

				if (proxy != null) {
					string curveId = proxy.GetMapVectorCurveId().UniqueId;

					//close special curve pnl
					SetCurveItemVisibility(curveId, false);

					//treelistcurve uncheck
					AdaptDisplayCurves(false, curveId);

					//diagram specialcurve hide
					diagramControl.ShowEcLayer(curveId, false);

					// Cursors are hidden by name before ResetCursors runs, so they disappear even
					// when the cursor-off menu items do not exist.
					diagramControl.CursorManager.ShowCursor("Cursor" + _Data.Cursor1.CursorNumber, false);
					diagramControl.CursorManager.ShowCursor("Cursor" + _Data.Cursor2.CursorNumber, false);

					//close special curve cursor
					ResetCursors();

					//close special curve cursor pnl
					UpdateCursorGroup();

					if (eventArgs.Canceled) {
						proxy.SendMessage(null, (int)EnvelopeCurveCallback.SpecialRecordCanceled, CoDIAException.Success, new object[] { curveId });
					}
					else {
						IBoRecordValue boRecord = proxy.BoSpecialRecordValue(curveId);

						// Writing back needs both the special record and the callback from
						// StopEditCurve. If either is missing, the edit ends without saving.
						if (boRecord != null && _WriteSpecialRecordCallback != null) {
							CurveData data = diagramControl.FetchGlobalCurve(curveId);

							if (!StaticHelper.IsNullOrEmptyString(data.UniqueId)) {
								boRecord.Value.AddCurve(ECDataTypeConverter.ConvertCurveToBoCurve(data));

								GetUserInterface().UserInteractionProxy.SendMessage(null, (int)EnvelopeCurveCallback.WriteSpecialRecord, CoDIAException.Success, new object[] { _WriteSpecialRecordCallback, curveId, boRecord });
							}
						}
					}
				}
			}
			catch (Exception) {
			}
		}

		/// <summary>
		/// Shows a warning box for an editing rule the user broke, such as deleting the first point
		/// or going past the point limit. Incidents without a mapping get an empty message. No box
		/// is shown while modal dialogs are not permitted.
		/// </summary>
		private void HandleEditIncidentOccurred(MapVectorEditor editor, MapVectorEditor.Incident incident) {
			try {
				if (GetUserInterface().UserInteractionProxy.IsModalDialogPermit) {
					LocalizedString messageText;
					LocalizedString caption = GuiResources.DtmEditMap.EditMap;
					switch (incident) {
						case MapVectorEditor.Incident.DELETE_AT_FIRST: messageText = GuiResources.DtmEditMap.CannotDeleteFirstPoint; break;
						case MapVectorEditor.Incident.INSERT_AT_FIRST: messageText = GuiResources.DtmEditMap.CannotInsertBeforeFirstPoint; break;
						case MapVectorEditor.Incident.RECORDING_NOT_POSSIBLE_AT_MIN_COUNT: messageText = GuiResources.DtmEditMap.DeleteMustLeaveTwoPointsAtLeast; break;
						case MapVectorEditor.Incident.MAX_POINT_COUNT_REACHED: messageText = GuiResources.DtmEditMap.MaxPointCountReached; break;
						case MapVectorEditor.Incident.TOO_CLOSE_INSERT: messageText = GuiResources.DtmEditMap.PointsTooCloseToInsert; break;
						default: messageText = new UnlocalizedString(); break;
					}
					GetUserInterface().UserInteractionProxy.SendMessage(
						null,
						(int)PresentationMessageCallback.ShowMessageBox,
						CoDIAException.Success,
						new object[] { null,
												 -1,
												 caption,
												 messageText,
												 InputDialogIcon.WARNING,
												 InputDialogButtons.OK,
												 InputDialogButton.BUTTON1 });
				}
			}
			catch (Exception e) {
				LogTrace.Method.TerminateAbnormal(this, "HandleEditIncidentOccurred", e.Message);
			}
		}

		private void OnContextMenuPopup(object sender, EventArgs args) {
			// While editing, the map-edit popup section is added to the grid context menu. Passing
			// null outside editing leaves only the standard items.
			GetUserInterface().AdaptContextMenu("idGridContext", IsEditingCurve ? new string[] { "idMapEditPopupContext" } : null);
		}
		#endregion
		#region transferred from envelopecurvepresentation

		/// <summary>
		/// Enables the notice command only when every condition holds: idle mode, initialized,
		/// modal dialogs permitted, at least one record, user access permitted, recorder running,
		/// and operation state MANUAL_CONFIG or GUIDED_CONFIG. If any one fails, the button is
		/// disabled.
		/// </summary>
		private void OnsimpleNoticeUpdateUI(object sender, EventArgs e) {
			IEnvelopCurvePresentation presentation = this.GetUserInterface();

			if (presentation != null) {
				IEcUserInteractionProxy ecUserInteractionProxy = presentation.UserInteractionProxy as IEcUserInteractionProxy;

				if (ecUserInteractionProxy != null) {
					PrireLin.BaseLib.GUI.Presentation.UICommand uiCommand = sender as UICommand;

					if (uiCommand != null) {
						bool enabled = presentation.IsIdleMode;
						enabled = enabled && base.IsInitialized;
						enabled = enabled && ecUserInteractionProxy.IsModalDialogPermit;
						enabled = enabled && (ecUserInteractionProxy.GetRecordCount() != 0);
						enabled = enabled && presentation.IsUserAccessPermitted;
						enabled = enabled && ((RecorderState.RUN == ecUserInteractionProxy.RecorderState));
						enabled = enabled && ((BoOperationState.MANUAL_CONFIG == ecUserInteractionProxy.OperationState) || (BoOperationState.GUIDED_CONFIG == ecUserInteractionProxy.OperationState));

						uiCommand.Button.Enabled = enabled;
					}
				}
			}
		}

		private void OnsimpleNotice(object sender, EventArgs e) {
			// Routes the notice action through the "idNotices" menu item, so the button and the
			// menu run the same handler.
			GetUserInterface().MenuBar.DelegateMenuClickById("idNotices");
		}

		#endregion
		#region cursor
		/// <summary>
		/// After a curve is unchecked, each cursor bound to it is switched off. This is done only
		/// while a current cursor exists. For each cursor, the dynamic menu items for this curve
		/// are scanned. When a checked item resolves to this curve id, the cursor's "off" item is
		/// checked and both its check and click actions are delegated, which runs the normal
		/// cursor-off path. Checked curves are left alone.
		/// </summary>
		private void SwitchCursorOff(TreeListNode node) {
			if (!treeListCurveData.IsChecked(node)) {
				string curveId = ((node.Tag as BoCurveDescData).UniqueId);

				if (this.diagramControl.CursorManager.CurrentCursor != null) {
					string controlTag = "idCursorOneOff";

					//cursor1
					foreach (string menuId in this.GetUserInterface().MenuBar.GetDynamicDescriptions(curveId, new int[] { this._Data.Cursor1.CursorNumber })) {
						BarCheckItem control = this.GetUserInterface().MenuBar.GetItemById(menuId) as BarCheckItem;

						if (control != null) {
							string values = this.GetUserInterface().MenuBar.GetDynamicUniqueId(_Data.Cursor1.CursorNumber, control.Id);

							if (curveId.Equals(values)) {
								if (control.Checked) {
									BarCheckItem offControl = this.GetUserInterface().MenuBar.GetItemById(controlTag) as BarCheckItem;

									if (offControl != null) {
										offControl.Checked = true;
										this.GetUserInterface().MenuBar.DelegateMenuCheckById(controlTag);

										//cursor off
										this.GetUserInterface().MenuBar.DelegateMenuClickById(controlTag);
									}
								}
							}
						}
					}

					// Cursor 2 repeats the cursor 1 scan with its own "off" item, so both cursors
					// are handled independently even when bound to the same curve.
					controlTag = "idCursorTwoOff";

					//cursor2
					foreach (string menuId in this.GetUserInterface().MenuBar.GetDynamicDescriptions(curveId, new int[] { this._Data.Cursor2.CursorNumber })) {
						BarCheckItem control = this.GetUserInterface().MenuBar.GetItemById(menuId) as BarCheckItem;

						if (control != null) {
							string values = this.GetUserInterface().MenuBar.GetDynamicUniqueId(_Data.Cursor2.CursorNumber, control.Id);

							if (curveId.Equals(values)) {
								if (control.Checked) {
									BarCheckItem offControl = this.GetUserInterface().MenuBar.GetItemById(controlTag) as BarCheckItem;

									if (offControl != null) {
										offControl.Checked = true;
										this.GetUserInterface().MenuBar.DelegateMenuCheckById(controlTag);

										//cursor off
										this.GetUserInterface().MenuBar.DelegateMenuClickById(controlTag);
									}
								}
							}
						}
					}
				}
			}
		}
		#endregion
	}
}
