/*
 * Builds a status bar on BarControlBase with nine bar items for connection state, communication
 * activity, data source, dataset validity, direct edit mode, device diagnosis, user role and
 * operation progress, and redraws each on request from the user interaction proxy's current state.
 * The constructor runs InitializeComponent, stores the validation flag, registers the control and
 * then calls InitializeItems, which creates, registers, orders and configures every item. Each
 * Update method changes glyph, caption or hint inside a BeginUpdate/EndUpdate pair. The
 * communication icon is animated through the static _Switcher, whose parity picks one of two
 * images, and its two methods queue themselves onto the UI thread with BeginInvoke when called
 * from another thread.
 */
namespace PrireLin.BaseLib.GUI.Controls {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Globalization;
	
	using CoDIA.Infrastructure.DesignByContract;
	using CoDIA.Infrastructure;
	using CoDIA.Infrastructure.Logging;
	using DevExpress.XtraBars;
	using PrireLin.BaseLib.GUI.Presentation.Interfaces;
	using PrireLin.BaseLib.GUI.Interfaces.Enumerations;
	using PrireLin.BaseLib.GUI.Presentation.BarComponents;
	using CoDIA.Extension.DataTypes;

	/// <summary>
	/// Defining the possibilities for a StatusBar.
	/// </summary>
	internal class StatusBarStub : BarControlBase,
		PrireLin.BaseLib.GUI.Interfaces.IStatusBar,
		PrireLin.BaseLib.GUI.Interfaces.IBarControl,
		PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces.IBaseControl,
		PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces.ITestAutomation {
		/// <summary>
		/// Static, so one counter is shared by every instance; InvokeStateIconDispatcher raises it
		/// while communication is enabled, UpdateCommunicationInProgressBarItem(false) sets it back
		/// to 0, and only its parity is read.
		/// </summary>
		private static int _Switcher = 0;
		/// <summary>
		/// Stays null until the end of InitializeItems, where it is pointed at
		/// _CommunicationInProgressBarItem; InvokeStateIconDispatcher skips its work while this is
		/// null.
		/// </summary>
		private BarStaticItemExtension _AnimatedItem = null;
		private BarStaticItemExtension _ConnectionStateBarItem = null;
		private BarStaticItemExtension _CommunicationInProgressBarItem = null;
		private BarStaticItemExtension _DataSourceBarItem = null;
		private BarStaticItemExtension _SecondDataSourceBarItem = null;
		private BarStaticItemExtension _DatasetStateBarItem = null;
		private BarStaticItemExtension _DirectEditModeBarItem = null;
		private BarStaticItemExtension _DeviceDiagnosisStatusBarItem = null;
		private BarStaticItemExtension _UserRoleBarItem = null;
		private BarEditItemExtension _OperationProgressBarItem = null;
		/// <summary>
		/// When false, UpdateSecondDataSourceBarItem ignores the state it is given and always shows
		/// the empty image with no hint.
		/// </summary>
		private bool _ShowValidation;
		private RepositoryItemExtensionProgressBar _OperationStatusBarProgressBar = null;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="StatusBarStub"/> class.
		/// </summary>
		/// <param name="presentationLayer">The presentation layer.</param>
		/// <param name="images">The images.</param>
		/// <param name="showValidation">Show the validation icon</param>
		public StatusBarStub(IPresentationBase presentationLayer, DevExpress.Utils.ImageCollection images, bool showValidation):base(presentationLayer, BarType.StatusBar, images) {
			// InitializeComponent runs first so name and size are set before the items are added;
			// InitializeItems comes last because it needs _ShowValidation stored and uses
			// BarManager and Bar from the base class.
			InitializeComponent();
			_ShowValidation = showValidation;
			// Adds the control itself to the same container that receives each item and the
			// progress repository item in InitializeItems.
			components.Add(this);
			// InitializeItems is virtual and called from the constructor, so an override runs
			// before the body of any derived constructor and cannot rely on fields that body sets.
			InitializeItems();
		}
	
		#region Additional methods
		
		/// <summary>
		/// Creates the eight static items, the progress edit item and its progress bar repository
		/// item, adds each to components, then to BarManager and to the bar's links, and finally
		/// sets every item's Id, name, glyph, border, paint style and sizing. The last step sets
		/// _AnimatedItem, which the communication icon methods need.
		/// </summary>
		protected virtual void InitializeItems() {
			_ConnectionStateBarItem = new BarStaticItemExtension();
			components.Add(_ConnectionStateBarItem);
			_CommunicationInProgressBarItem = new BarStaticItemExtension();
			components.Add(_CommunicationInProgressBarItem);
			_DataSourceBarItem = new BarStaticItemExtension();
			components.Add(_DataSourceBarItem);
			_SecondDataSourceBarItem = new BarStaticItemExtension();
			components.Add(_SecondDataSourceBarItem);
			_DatasetStateBarItem = new BarStaticItemExtension();
			components.Add(_DatasetStateBarItem);
			_DirectEditModeBarItem = new BarStaticItemExtension();
			components.Add(_DirectEditModeBarItem);
			_DeviceDiagnosisStatusBarItem = new BarStaticItemExtension();
			components.Add(_DeviceDiagnosisStatusBarItem);
			_UserRoleBarItem = new BarStaticItemExtension();
			components.Add(_UserRoleBarItem);
			_OperationProgressBarItem = new BarEditItemExtension();
			components.Add(_OperationProgressBarItem);
			_OperationStatusBarProgressBar = new RepositoryItemExtensionProgressBar();
			components.Add(_OperationStatusBarProgressBar);

			// 
			// barManager.Items
			// 
			BarManager.Items.AddRange(new BarItem[] {
														_ConnectionStateBarItem,
														_CommunicationInProgressBarItem,
														_DataSourceBarItem,
														_SecondDataSourceBarItem,
														_DatasetStateBarItem,
														_DirectEditModeBarItem,
														_DeviceDiagnosisStatusBarItem,
														_UserRoleBarItem,
														_OperationProgressBarItem});
			// Ids 1 to 9 are assigned below, so MaxItemId equals the highest one; a new item needs
			// a new Id and a raised MaxItemId.
			BarManager.MaxItemId = 9;
			// 
			// barManager.RepositoryItems
			// 
			BarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											_OperationStatusBarProgressBar});
			// 
			// bar.LinksPersistInfo
			// 
			Bar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
																	new LinkPersistInfo(_ConnectionStateBarItem),
																	new LinkPersistInfo(_CommunicationInProgressBarItem, true),
																	new LinkPersistInfo(_DataSourceBarItem, true),
																	new LinkPersistInfo(_SecondDataSourceBarItem, true),
																	new LinkPersistInfo(_DatasetStateBarItem, true),
																	new LinkPersistInfo(_DirectEditModeBarItem, true),
																	new LinkPersistInfo(_DeviceDiagnosisStatusBarItem, true),
																	new LinkPersistInfo(_UserRoleBarItem, true),
																	new LinkPersistInfo(_OperationProgressBarItem, true)});
			// 
			// _ConnectionStateBarItem
			// 
			_ConnectionStateBarItem.Id = 1;
			_ConnectionStateBarItem.Name = "ConnectionStateBarItem";
			// Every item begins with the common empty image, so the bar has its layout before any
			// Update method has run.
			_ConnectionStateBarItem.Glyph = (Image) (GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Common.Empty));
			_ConnectionStateBarItem.TextAlignment = System.Drawing.StringAlignment.Near;
			_ConnectionStateBarItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			_ConnectionStateBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// Spring lets this item take the free width of the bar; the user role item also uses
			// Spring, so the two share whatever the fixed-size items leave.
			_ConnectionStateBarItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
			// 
			// _CommunicationInProgressBarItem
			// 
			_CommunicationInProgressBarItem.Id = 2;
			_CommunicationInProgressBarItem.Name = "CommunicationInProgressBarItem";
			_CommunicationInProgressBarItem.Glyph = (Image) (GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Common.Empty));
			_CommunicationInProgressBarItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			_CommunicationInProgressBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
			// With AutoSize None the item keeps a fixed width, so the animated glyph switching
			// between images does not shift the items beside it.
			_CommunicationInProgressBarItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
			// 			
			// _DataSourceBarItem
			// 
			_DataSourceBarItem.Id = 3;
			_DataSourceBarItem.Name = "DataSourceBarItem";
			_DataSourceBarItem.Glyph = (Image) (GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Common.Empty));
			_DataSourceBarItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			_DataSourceBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
			_DataSourceBarItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
			// 			
			// _SecondDataSourceBarItem
			// 
			_SecondDataSourceBarItem.Id = 4;
			_SecondDataSourceBarItem.Name = "SecondDataSourceBarItem";
			_SecondDataSourceBarItem.Glyph = (Image) (GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Common.Empty));
			_SecondDataSourceBarItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			_SecondDataSourceBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
			_SecondDataSourceBarItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
			// 			
			// _DatasetStateBarItem
			// 
			_DatasetStateBarItem.Id = 5;
			_DatasetStateBarItem.Name = "DatasetStateBarItem";
			_DatasetStateBarItem.Glyph = (Image) (GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Common.Empty));
			_DatasetStateBarItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			_DatasetStateBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
			_DatasetStateBarItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
			// 
			// _DirectEditModeBarItem
			// 
			_DirectEditModeBarItem.Id = 6;
			_DirectEditModeBarItem.Name = "DeviceDirectChangesBarItem";
			_DirectEditModeBarItem.Glyph = (Image) (GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Common.Empty));
			_DirectEditModeBarItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			_DirectEditModeBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
			_DirectEditModeBarItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
			// 
			// _DeviceDiagnosisStatusBarItem
			//
			_DeviceDiagnosisStatusBarItem.Id = 7;
			_DeviceDiagnosisStatusBarItem.Name = "DeviceDiagnosisStatusBarItem";
			_DeviceDiagnosisStatusBarItem.Glyph = (Image) (GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Common.Empty));
			_DeviceDiagnosisStatusBarItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			_DeviceDiagnosisStatusBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
			_DeviceDiagnosisStatusBarItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
			// 
			// _UserRoleBarItem
			// 
			_UserRoleBarItem.Id = 8;
			_UserRoleBarItem.Caption = string.Empty;
			_UserRoleBarItem.Name = "UserRoleBarItem";
			_DeviceDiagnosisStatusBarItem.Glyph = (Image) (GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Common.Empty));
			_UserRoleBarItem.TextAlignment = System.Drawing.StringAlignment.Near;
			_UserRoleBarItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			_UserRoleBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
			_UserRoleBarItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
			// 
			// _OperationStatusBarItem
			// 
			_OperationProgressBarItem.Id = 9;
			// The progress bar only displays a value; CanOpenEdit false keeps the editor from
			// being opened on the bar.
			_OperationProgressBarItem.CanOpenEdit = false;
			_OperationProgressBarItem.AutoFillWidth = true;
			_OperationProgressBarItem.Caption = string.Empty;
			_OperationProgressBarItem.Name = "OperationStatusBarItem";
			// Hidden at start; UpdateOperationProgressBarItem shows it for any value other than
			// -1.
			_OperationProgressBarItem.Visibility = BarItemVisibility.Never;
			// Binds the repository progress bar created above as the editor that paints this
			// item's EditValue.
			_OperationProgressBarItem.Edit = _OperationStatusBarProgressBar;
			_OperationProgressBarItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			_OperationProgressBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
			// 
			// _OperationStatusBarItemEdit
			// 
			_OperationStatusBarProgressBar.Name = "OperationStatusBarProgressBar";
			_OperationStatusBarProgressBar.ShowTitle  = true;
			// ShowTitle draws the value as text on the bar; Step 1 moves it by one unit per step.
			_OperationStatusBarProgressBar.Step = 1;

			// The animated item is an alias for the communication item, so glyph changes made
			// through either field reach the same bar item.
			_AnimatedItem = _CommunicationInProgressBarItem;
		}

		/// <summary>
		/// Sets the control's name and a default size of 624 by 24 pixels; layout is suspended so
		/// the two changes cause a single layout pass.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// StatusBarStub
			// 
			this.Name = "StatusBarStub";
			this.Size = new System.Drawing.Size(624, 24);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Both delegates let the Update methods queue themselves onto the UI thread through
		/// BeginInvoke with a matching signature.
		/// </summary>
		private delegate void InvokeStateIconDispatcherDelegate();
		private delegate void UpdateCommunicationInProgressBarItemDelegate(bool communicationEnable);

		/// <summary>
		/// Advances the communication icon by one frame: when online it flips between two images
		/// while communication is enabled, otherwise shows the empty image. It is reached from
		/// UpdateCommunicationInProgressBarItem(true) and queues itself onto the UI thread when
		/// called from another thread.
		/// </summary>
		private void InvokeStateIconDispatcher() {
			try {
				// Without a window handle, or once disposed, BeginInvoke cannot be used, so the
				// call does nothing in those states.
				if (IsHandleCreated && !IsDisposed) {
					if (InvokeRequired) {
						// BeginInvoke returns at once without waiting, so the frame is drawn later
						// on the UI thread, which repeats the checks before drawing.
						BeginInvoke(new InvokeStateIconDispatcherDelegate(InvokeStateIconDispatcher));
					}
					else if (_AnimatedItem != null) {
					
						// let the bar recognize two updates between drawing 
						_AnimatedItem.BeginUpdate();
						// select the Icon
						if (GetUserInterface().UserInteractionProxy.IsOnline) {
							// Adds 1 only while communication is enabled, so the glyph flips on
							// each call then and stays put otherwise. Example: after a reset
							// _Switcher is 0; the next enabled call makes it 1, odd, so
							// CommunicationState2 is shown; the call after makes it 2, even, so
							// CommunicationState1.
							_Switcher = _Switcher + (GetUserInterface().UserInteractionProxy.IsCommunicationEnabled ? 1 : 0);
							_AnimatedItem.Glyph = ((_Switcher % 2) == 0 ?
								GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmCommunicationState.CommunicationState1) :
								GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmCommunicationState.CommunicationState2));
						}
						else {
							// Offline the icon is blanked and _Switcher is left unchanged.
							_AnimatedItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Common.Empty);
						}
						_AnimatedItem.EndUpdate();
					}
				}
			}
			catch( Exception communicationIconException ) {
				// The failure is logged with the exception message, then rethrown with throw; so
				// the caller still sees the original exception and stack.
				LogTrace.Method.TerminateAbnormal(this, "InvokeTimerDispatcher", communicationIconException.Message);
				throw;
			}
		}
	
		/// <summary>
		/// Updates the connection state bar item.
		/// </summary>
		public void UpdateConnectionStateBarItem() {
			// let the bar recognize two updates between drawing 
			_ConnectionStateBarItem.BeginUpdate();
			// Each case first resets the communication icon through
			// UpdateCommunicationInProgressBarItem(false), which sets _Switcher to 0. Unlike that
			// method, this one has no InvokeRequired check of its own.
			switch (GetUserInterface().UserInteractionProxy.ConnectionState) {
				// For Online and OnlineCommunicating only the communication icon is reset; glyph,
				// caption and hint of the connection item keep whatever the last other state set.
				case EConnectionState.Online:
				case EConnectionState.OnlineCommunicating:
					UpdateCommunicationInProgressBarItem(false);
					break;
				case EConnectionState.Connecting:
					UpdateCommunicationInProgressBarItem(false);
					// The remaining states each set glyph, caption and tooltip from their own
					// image and string resources.
					_ConnectionStateBarItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmConnectionState.Connecting);
					_ConnectionStateBarItem.Caption = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmConnectionStates.ConnectingCaption);
					_ConnectionStateBarItem.Hint = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmConnectionStates.ConnectingTooltip);
					break;
				case EConnectionState.Connected:
					UpdateCommunicationInProgressBarItem(false);
					_ConnectionStateBarItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmConnectionState.Connected);
					_ConnectionStateBarItem.Caption = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmConnectionStates.ConnectedCaption);
					_ConnectionStateBarItem.Hint = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmConnectionStates.ConnectedTooltip);
					break;
				case EConnectionState.DisconnectedDisturbed:
					UpdateCommunicationInProgressBarItem(false);
					_ConnectionStateBarItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmConnectionState.DisconnectedDisturbed);
					_ConnectionStateBarItem.Caption = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmConnectionStates.DisturbedCaption);
					_ConnectionStateBarItem.Hint = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmConnectionStates.DisconnectedDisturbedTooltip);
					break;
				case EConnectionState.Disconnecting:
					UpdateCommunicationInProgressBarItem(false);
					_ConnectionStateBarItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmConnectionState.Disconnecting);
					_ConnectionStateBarItem.Caption = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmConnectionStates.DisconnectingCaption);
					_ConnectionStateBarItem.Hint = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmConnectionStates.DisconnectingTooltip);
					break;
				case EConnectionState.Disconnected:
					UpdateCommunicationInProgressBarItem(false);
					_ConnectionStateBarItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmConnectionState.Disconnected);
					_ConnectionStateBarItem.Caption = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmConnectionStates.DisconnectedCaption);
					_ConnectionStateBarItem.Hint = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmConnectionStates.DisconnectedTooltip);
					break;
				default:
					// Any state not listed is passed to DbC.Fail with its value in the message; if
					// that call returns, the connection item keeps its previous glyph and text.
					DbC.Fail(this, string.Format("The DtmConnectionState value is unknown: {0}.", GetUserInterface().UserInteractionProxy.ConnectionState));
					break;
			}
			_ConnectionStateBarItem.EndUpdate();
		}
		/// <summary>
		/// With false, resets the animation: _Switcher goes to 0 and the icon shows
		/// CommunicationState1 when online or the empty image when offline. With true it advances
		/// one frame through InvokeStateIconDispatcher. Like that method, it does nothing without a
		/// window handle or after dispose, and queues itself onto the UI thread when needed.
		/// </summary>
		public void UpdateCommunicationInProgressBarItem(bool communicationEnable) {
			if (this.IsHandleCreated && !this.IsDisposed) {
				if (InvokeRequired) {
					// The bool is boxed into the argument array, so the queued call gets the value
					// current at this moment.
					BeginInvoke(new UpdateCommunicationInProgressBarItemDelegate(UpdateCommunicationInProgressBarItem), new object[] { communicationEnable });
				}
				else {
					if (!communicationEnable) {
						// Resetting to 0 makes the first enabled frame after a reset odd and so
						// show CommunicationState2, which differs from the State1 shown here, so
						// the change is visible at once.
						_Switcher = 0;
						// let the bar recognize two updates between drawing 
						_AnimatedItem.BeginUpdate();
						_AnimatedItem.Glyph = GetUserInterface().UserInteractionProxy.IsOnline ?
							GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmCommunicationState.CommunicationState1) :
							GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Common.Empty);
						_AnimatedItem.EndUpdate();
					}
					else {
						InvokeStateIconDispatcher();
					}
				}
			}
		}

		public void UpdateDataSourceBarItem(bool locked) {
			// let the bar recognize two updates between drawing 
			_DataSourceBarItem.BeginUpdate();
			// Online selects the device images and strings, offline the dataset ones; locked picks
			// the locked variant of either, giving four glyph and hint pairs.
			if (GetUserInterface().UserInteractionProxy.IsOnline) {
				_DataSourceBarItem.Glyph = locked ? GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmDataSource.DeviceLocked) : GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmDataSource.Device);
				_DataSourceBarItem.Hint = locked ? GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmDataSource.DeviceLocked) : GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmDataSource.Device);
			}
			else {
				_DataSourceBarItem.Glyph = locked ? GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmDataSource.DatasetLocked) : GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmDataSource.Dataset);
				_DataSourceBarItem.Hint = locked ? GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmDataSource.DatasetLocked) : GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmDataSource.Dataset);
			}
			_DataSourceBarItem.EndUpdate();
		}

		/// <summary>
		/// Shows the dataset validity of the second data source, or nothing when validation display
		/// was turned off at construction.
		/// </summary>
		public void UpdateSecondDataSourceBarItem(DtmDatasetState state) {
			_SecondDataSourceBarItem.BeginUpdate();
			if (_ShowValidation) {
				switch (state) {
					// An unmodified valid dataset needs no marker, so glyph and hint are cleared
					// just as when validation is off.
					case DtmDatasetState.UnmodifiedValid:
						_SecondDataSourceBarItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Common.Empty);
						_SecondDataSourceBarItem.Hint = string.Empty;
						break;
					case DtmDatasetState.ModifiedValid:
						_SecondDataSourceBarItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmDatasetState.ValidModified);
						_SecondDataSourceBarItem.Hint = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmDatasetState.ValidModified);
						break;
					case DtmDatasetState.ModifiedInvalid:
						_SecondDataSourceBarItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmDatasetState.InvalidModified);
						_SecondDataSourceBarItem.Hint = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmDatasetState.InvalidModified);
						break;
					default:
						// A state not listed is passed to DbC.Fail with its value; if that call
						// returns, the item keeps its previous glyph and hint.
						DbC.Fail(this, string.Format("The DtmDatasetState value is unknown: {0}.", state));
						break;

				}
			}
			else {
				_SecondDataSourceBarItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Common.Empty);
				_SecondDataSourceBarItem.Hint = string.Empty;
			}
			_SecondDataSourceBarItem.EndUpdate();
		}
		
		/// <summary>
		/// Shows the direct mode image and hint when directMode is true; false clears both to the
		/// empty image and an empty hint.
		/// </summary>
		public void UpdateDirectEditModeBarItem(bool directMode) {
			_DirectEditModeBarItem.BeginUpdate();
			_DirectEditModeBarItem.Glyph = directMode ? GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmDeviceState.DirectMode) : GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.Common.Empty);
			_DirectEditModeBarItem.Hint = directMode ? GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmDeviceState.DirectMode) : string.Empty;
			_DirectEditModeBarItem.EndUpdate();
		}

		public void UpdateUserRoleBarItem() {
			// Any role not listed below keeps this placeholder, and unlike the other Update
			// methods an unlisted value does not reach DbC.Fail.
			string role = "--";
			string message = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmStatusBarItems.UserRole);
			switch (GetUserInterface().UserInteractionProxy.UserRole) {
				case DtmUserRole.Observer:
					role = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.UserRoleTitles.Observer);
					break;
				case DtmUserRole.Operator:
					role = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.UserRoleTitles.Operator);
					break;
				case DtmUserRole.Maintenance:
					role = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.UserRoleTitles.Maintenance);
					break;
				case DtmUserRole.PlanningEngineer:
					role = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.UserRoleTitles.PlanningEngineer);
					break;
			}
			_UserRoleBarItem.BeginUpdate();
			// Caption is the user role label, a space, then the role title; for an unlisted role
			// it ends in the placeholder, for example the label followed by " --".
			_UserRoleBarItem.Caption = string.Format("{0} {1}", message, role);
			_UserRoleBarItem.EndUpdate();
		}

		/// <summary>
		/// -1 hides the progress item and any other value shows it, including values outside 0 to
		/// 100, since none is range-checked. The value is always written as invariant culture text,
		/// so 42 becomes "42" and -1 is still written as "-1" while hidden.
		/// </summary>
		public void UpdateOperationProgressBarItem(int percent) {
			// render the operation progress bar item
			_OperationProgressBarItem.BeginUpdate();
			_OperationProgressBarItem.Visibility = (-1 == percent ? BarItemVisibility.Never : BarItemVisibility.Always);
			_OperationProgressBarItem.EditValue = percent.ToString(CultureInfo.InvariantCulture);
			// The caption is refreshed from resources on every call, not only when the item is
			// first shown.
			_OperationProgressBarItem.Caption = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DtmStatusBarItems.OperationInProgress);
			_OperationProgressBarItem.EndUpdate();
		}

		/// <summary>
		/// Maps the proxy's device diagnosis state to one status image and its matching hint
		/// string; each listed state has its own resource pair.
		/// </summary>
		public void UpdateDeviceDiagnosisStatusBarItem() {
			_DeviceDiagnosisStatusBarItem.BeginUpdate();
			switch (GetUserInterface().UserInteractionProxy.DeviceDiagnosisState) {
				case DeviceDiagnosisStatus.Failure:
					_DeviceDiagnosisStatusBarItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmStatus.Failure);
					_DeviceDiagnosisStatusBarItem.Hint = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DeviceDiagnosisStatus.Failure);
					break;
				case DeviceDiagnosisStatus.FunctionalCheck:
					_DeviceDiagnosisStatusBarItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmStatus.FunctionalCheck);
					_DeviceDiagnosisStatusBarItem.Hint = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DeviceDiagnosisStatus.FunctionalCheck);
					break;
				case DeviceDiagnosisStatus.OffSpecification:
					_DeviceDiagnosisStatusBarItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmStatus.OffSpecification);
					_DeviceDiagnosisStatusBarItem.Hint = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DeviceDiagnosisStatus.OffSpecification);
					break;
				case DeviceDiagnosisStatus.MaintenanceRequired:
					_DeviceDiagnosisStatusBarItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmStatus.MaintenanceRequired);
					_DeviceDiagnosisStatusBarItem.Hint = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DeviceDiagnosisStatus.MaintenanceRequired);
					break;
				case DeviceDiagnosisStatus.OutputSignalsValid:
					_DeviceDiagnosisStatusBarItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmStatus.OutputSignalValid);
					_DeviceDiagnosisStatusBarItem.Hint = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DeviceDiagnosisStatus.OutputSignalValid);
					break;
				case DeviceDiagnosisStatus.DiagnosisDectivated:
					_DeviceDiagnosisStatusBarItem.Glyph = GetUserInterface().UserInteractionProxy.ResourceManager.GetImage(GuiBaseImageResources.DtmStatus.DiagnosisDeactivated);
					_DeviceDiagnosisStatusBarItem.Hint = GetUserInterface().UserInteractionProxy.ResourceManager.GetString(GuiResources.DeviceDiagnosisStatus.DiagnosisDeactivated);
					break;
				default:
					// A diagnosis state not listed is passed to DbC.Fail with its value; if that
					// call returns, the item keeps its previous glyph and hint.
					DbC.Fail(this, string.Format("The DeviceDiagnosisStatus value is unknown: {0}.", GetUserInterface().UserInteractionProxy.DeviceDiagnosisState));
					break;

			}
			_DeviceDiagnosisStatusBarItem.EndUpdate();
		}
		#endregion
	}
}
