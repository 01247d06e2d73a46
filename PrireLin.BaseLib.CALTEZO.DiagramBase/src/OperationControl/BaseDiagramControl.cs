namespace PrireLin.BaseLib.CALTEZO.DiagramBase.OperationControl {
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
	using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
	using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
	using PrireLin.BaseLib.CALTEZO.DiagramBase.PresentationLayer;
	using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
	using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
	using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

	/// <summary>
	/// The <c cref='PrireLin.BaseLib.CALTEZO.DiagramBase.OperationControl.BaseDiagramControl'/> class is the base class
	/// for diagram controls.
	/// </summary>
	public class BaseDiagramControl : UserControl {

		#region Fields

		/// <summary>
		/// The core owned by the control.
		/// </summary>
		protected IBaseDiagramCore					_Core;

		/// <summary>
		/// Position where the left mouse button was pressed.
		/// </summary>
		protected Point								_MouseLeftDownPosition;

		/// <summary>
		/// Position where the left mouse button was released.
		/// </summary>
		protected Point								_MouseLeftUpPosition;

		/// <summary>
		/// Section armed for zoom rect spawning.
		/// </summary>
		protected BaseSectionView					_ZoomRectSpawningSection;

		/// <summary>
		/// X scales affected by zoom rect spawning.
		/// </summary>
		protected ICollection						_ZoomRectSpawningXScales;

		/// <summary>
		/// Y scales affected by zoom rect spawning.
		/// </summary>
		protected ICollection						_ZoomRectSpawningYScales;

		/// <summary>
		/// Section armed for range spawning.
		/// </summary>
		protected BaseSectionView					_RangeSpawningSection;

		/// <summary>
		/// Scale domains affected by range spawning.
		/// </summary>
		protected ArrayList							_RangeSpawningScaleDomains;

		/// <summary>
		/// Tool tip shown over the control.
		/// </summary>
		protected ToolTip							_ToolTip;

		/// <summary>
		/// Indicates whether the left mouse button is pressed.
		/// </summary>
		protected bool								_MouseLeftPressed = false;

		/// <summary>
		/// Identifier of the ongoing interaction, empty if none.
		/// </summary>
		protected string							_InteractionId = "";

		/// <summary>
		/// Indicates whether the ongoing interaction was escaped.
		/// </summary>
		protected bool								_InteractionEscaped = false;

		#endregion

#		region Construction and Destruction

		/// <summary>
		/// Default constructor.
		/// </summary>
		public BaseDiagramControl() {
			// CreateCore is virtual and runs from here, so an override executes before a derived
			// constructor body. It must not rely on state that body sets.
			Initialize(true);
		}

		/// <summary>
		/// Performs instance initialization, must be called by the derived class construction.
		/// </summary>
		/// <param name="withBaseCore">
		/// Indicates whether the base diagram core should be created and delegates hooked up. A 
		/// derived class typically passes a value of <c>false</c> and instead reinitializes the
		/// delegates after the custom diagram core is created.
		/// </param>
		public void Initialize(bool withBaseCore) {

			// double buffer the painting
			SetStyle(ControlStyles.DoubleBuffer, true);

			// paint everything in the paint message
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			// redraw on resize
			SetStyle(ControlStyles.ResizeRedraw, true);

			// we paint the control ourselves
			SetStyle(ControlStyles.UserPaint, true);

			// init instance variables
			_MouseLeftPressed = false;
			_MouseLeftDownPosition = Point.Empty;
			// This tool tip is disposed and set to null in Dispose(true).
			_ToolTip = new ToolTip();

			// hook up to core
			if (withBaseCore)
				 InitCoreDelegates(CreateCore());

		}

		/// <summary>
		/// Initializes delegates to the core.
		/// </summary>
		/// <param name="core">Reference core to setup delegates for.</param>
		protected void InitCoreDelegates(IBaseDiagramCore core) {
			// Each subscription here must match an unsubscription in Dispose. Removing a new
			// delegate works because delegates compare equal by target and method.
			_Core = core;
			_Core.ScaleManager.ScaleChangeValidation +=	new ScaleManagerScaleChangeValidationHandler(HandleScaleChangeValidation);
			_Core.ScaleManager.ScalesChanged += new ScaleManagerScalesChangedHandler(HandleScalesChanged);
			_Core.CursorManager.CursorAdded += new CursorManagerCursorAddedHandler(HandleCursorAdded);
			_Core.CursorManager.CursorRemoved += new CursorManagerCursorRemovedHandler(HandleCursorRemoved);
			_Core.CursorManager.CurrentCursorChanged += new CursorManagerCurrentCursorChangedHandler(HandleCurrentCursorChanged);
		}

		/// <summary>
		/// Destructor to ensure that the core is finalized is finalized on time.
		/// </summary>
		~BaseDiagramControl() {
			// On the finalizer path disposing is false, so the tool tip and core are never touched
			// from the finalizer thread.
			Dispose(false);	// See visual studio template "Conditional Finalization Pattern"
		}

		/// <summary>
		/// Overridden to release core delegates appropriately.
		/// </summary>
		protected override void Dispose(bool disposing) {

			if (disposing) {

				// release the tool tip
				if (_ToolTip != null) {
					_ToolTip.Dispose();
					_ToolTip = null;
				}

				// release delegates and core
				if (_Core != null) {
					_Core.ScaleManager.ScaleChangeValidation -=	new ScaleManagerScaleChangeValidationHandler(HandleScaleChangeValidation);
					_Core.ScaleManager.ScalesChanged -= new ScaleManagerScalesChangedHandler(HandleScalesChanged);
					_Core.CursorManager.CursorAdded -= new CursorManagerCursorAddedHandler(HandleCursorAdded);
					_Core.CursorManager.CursorRemoved -= new CursorManagerCursorRemovedHandler(HandleCursorRemoved);
					_Core.CursorManager.CurrentCursorChanged -= new CursorManagerCurrentCursorChangedHandler(HandleCurrentCursorChanged);
					// The control owns the core and disposes it. Afterwards Core is null: Model,
					// ViewModel and CurrentCursor throw, while ScaleManager and CursorManager
					// return null.
					_Core.Dispose();
					_Core = null;
				}
			}

			base.Dispose(disposing);
		}

		#endregion

		/// <summary>
		/// The <c cref='PrireLin.BaseLib.CALTEZO.DiagramBase.PresentationLayer.IBaseDiagramCore'/> instance owned by the
		/// diagram control.
		/// </summary>
		[
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public IBaseDiagramCore						Core {
			get {
				return _Core;
			}
		}

		/// <summary>
		/// The <c cref='PrireLin.BaseLib.CALTEZO.DiagramBase.OperationControl.BaseDiagramControl'/> instance owns its core,
		/// given that this method is overridden to customize the type of owned core.
		/// </summary>
		/// <returns>The owned core instance.</returns>
		protected virtual IBaseDiagramCore			CreateCore() {
			// Override to supply a derived core. Its managers must be non-null, because
			// InitCoreDelegates subscribes to them straight away.
			return new BaseDiagramCore();
		}

		/// <summary>
		/// Forwards the request to the core.
		/// </summary>
		[
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public BaseModelRoot						Model {
			get {
				// This property dereferences Core without a check. It throws while no core is set,
				// for example after Initialize(false) and before InitCoreDelegates.
				return Core.Model;
			}
		}

		/// <summary>
		/// The control forwards redraw requests to the operating system only.
		/// </summary>
		protected virtual void						HandleRedrawRequest(BaseRootView sender) {
			// Invalidate() posts a paint message to paint the entire client
			// area that is invalid. Update() immediately draws the client area.
			// We want the affect of Update() here, so that the animation
			// performance is optimized (system query only controls screen conditions when
			// appropriate).
			this.Invalidate();
			// A synchronous Update is forced only while the left button is down, so the rubber
			// band or range bar follows the mouse. Otherwise paints are left to coalesce.
			if (_MouseLeftPressed)
				 this.Update();
		}

		/// <summary>
		/// Forwards the request to the core.
		/// </summary>
		[
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public BaseRootViewModel					ViewModel {
			get {
				return Core.ViewModel;
			}
		}

		#region Scales

		/// <summary>
		/// Gives listeners the chance to alter or veto a scale change.
		/// </summary>
		public event ScaleChangeValidationHandler	ScaleChangeValidation;

		/// <summary>
		/// Announces that scales have changed.
		/// </summary>
		public event ScalesChangedHandler			ScalesChanged;

		/// <summary>
		/// Forwards the request to the core.
		/// </summary>
		[
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public BaseScaleManager						ScaleManager {
			get {
				// This property yields null rather than throwing while no core is set.
				BaseScaleManager scaleManager = null;
				if (Core != null)
					scaleManager = Core.ScaleManager;
				return scaleManager;
			}
		}

		/// <summary>
		/// Implements a chance to veto the change.
		/// </summary>
		protected virtual void						HandleScaleChangeValidation(BaseScaleManager sender, ref bool rejected, Hashtable ranges, Hashtable grids, Hashtable units) {

			// We don't care about exception here because this is not an interface member, silent failure may actually
			// be tolerable, and in addition the owner of this event must be prepared to handle this rule appropriately
			// to accomodate exceptions from other sources.
			try {
				// If the listener chain throws, the assignment never happens and rejected keeps
				// the value the scale manager passed in. The exception is swallowed.
				rejected = !(OnScaleChangeValidation(ranges,grids,units));
			} catch {
			}
		}

		/// <summary>
		/// Implements a chance to alter grids based on range changes.
		/// </summary>
		protected virtual void						HandleScalesChanged(BaseScaleManager sender, Hashtable scaleChanges) {

			// We don't care about exception here because this is not an interface member, silent failure may actually
			// be tolerable, and in addition the owner of this event must be prepared to handle this rule appropriately
			// to accomodate exceptions from other sources.
			try {
				OnScalesChanged(scaleChanges);
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// Handles the validation request.
		/// </summary>
		/// <returns><c>false</c> if veto, <c>true</c> if allow change.</returns>
		protected virtual bool						OnScaleChangeValidation(Hashtable ranges, Hashtable grids, Hashtable units) {
			
			// if nobody is interested we just allow it

			if (ScaleChangeValidation == null)
				 return true;

			// verify grid and range objects and convert them
			// to scale indexed hash table

			Hashtable rangesByIndex = new Hashtable();
			// Listeners see the tables keyed by UniqueId, not by scale object. Two scales sharing
			// a UniqueId make Add throw, which the handler above swallows.
			foreach (DictionaryEntry pair in ranges) {
				BaseScale scale = ((BaseScale)(pair.Key));
				rangesByIndex.Add(scale.UniqueId,pair.Value);
			}

			Hashtable gridsByIndex = new Hashtable();
			foreach (DictionaryEntry pair in grids) {
				BaseScale scale = ((BaseScale)(pair.Key));
				gridsByIndex.Add(scale.UniqueId,pair.Value);
			}

			Hashtable unitsByIndex = new Hashtable();
			foreach (DictionaryEntry pair in units) {
				BaseScale scale = ((BaseScale)(pair.Key));
				unitsByIndex.Add(scale.UniqueId,pair.Value);
			}

			// invoke the caller

			ScaleChangeValidationEventArgs eventArgs = new ScaleChangeValidationEventArgs(rangesByIndex,gridsByIndex,unitsByIndex);
			ScaleChangeValidation(this,eventArgs);

			// if the call has taken any actions, we must set the changed values back, and avoid
			// postprocessing, and avoid any automatic scaling again

			if (eventArgs.IsRejected)
				 return false;

			// commit the changes

			foreach (BaseScale scale in new ArrayList(ranges.Keys)) {
				// Values are read back by UniqueId. A listener must keep every key in the tables
				// it was given, because a missing key writes null back for that scale.
				ScaleRange range = (ScaleRange)(rangesByIndex[scale.UniqueId]);
				ranges[scale] = range;
			}

			foreach (BaseScale scale in new ArrayList(grids.Keys)) {
				ScaleGrid grid = (ScaleGrid)(gridsByIndex[scale.UniqueId]);
				grids[scale] = grid;
			}

			foreach (BaseScale scale in new ArrayList(units.Keys)) {
				string unit = (string)(unitsByIndex[scale.UniqueId]);
				units[scale] = unit;
			}

			// return success

			return true;
		}

		/// <summary>
		/// Handles the request to alter scales automatically.
		/// </summary>
		protected virtual void						OnScalesChanged(Hashtable scaleChanges) {

			// if nobody is interested then get out fast
			
			if (ScalesChanged == null)
				 return;

			// wrap the scales with the unique identifiers

			Hashtable scaleChangesByIndex = new Hashtable();
			// Every value must be a ScaleChange. A cast failure throws into HandleScalesChanged,
			// which swallows it.
			foreach (DictionaryEntry pair in scaleChanges) {
				scaleChangesByIndex.Add(((BaseScale)(pair.Key)).UniqueId,((ScaleChange)(pair.Value)));
			}

			// notify the caller

			ScalesChangedEventArgs eventArgs = new ScalesChangedEventArgs(scaleChangesByIndex);
			ScalesChanged(this,eventArgs);
		}

		#endregion

		#region Grids

		/// <summary>
		/// Indicates whether the grids are automatically scaled at appropriate scale changes.
		/// </summary>
		public bool									AutoScaleGrid {
			get {
				return _Core.Settings.AutoScaleGrid;
			}
			set {
				_Core.Settings.AutoScaleGrid = value;
			}
		}

		#endregion

		#region Cursors

		/// <summary>
		/// Announces that a cursor has changed,
		/// see <c>OnCursorModified</c> for a general description of this delegate.
		/// </summary>
		public event CursorModifiedHandler				CursorModified;

		/// <summary>
		/// Announces that the current cursor has changed,
		/// see <c>OnCurrentCursorChanged</c> for a general description of this delegate.
		/// </summary>
		public event CurrentCursorChangedHandler		CurrentCursorChanged;

		/// <summary>
		/// Forwards the request to the core.
		/// </summary>
		[
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public BaseCursorManager						CursorManager {
			get {
				if (Core != null) {
					return Core.CursorManager;
				}
				else {
					return null;
				}
			}
		}

		/// <summary>
		/// Forwards the request to the core.
		/// </summary>
		[
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual string							CurrentCursor {
			get {
				// An empty string stands for "no current cursor". The setter accepts it and clears
				// the cursor.
				BaseCursor currentCursor = Core.CursorManager.CurrentCursor;
				if (currentCursor == null) {
					return "";
				}
				else {
					return currentCursor.UniqueId;
				}
			}
			set {
				if (value == null) {
					// The reported parameter name is "cursorId", not "value".
					throw new System.ArgumentNullException("cursorId");
				}
				BaseCursor setToVisible;
				if (value.Length == 0) {
					setToVisible = null;
				}
				else {
					setToVisible = Core.CursorManager.LookupCursor(value);
					if (setToVisible == null) {
						// An unknown id throws and leaves the current cursor unchanged.
						throw new System.ArgumentException("Invalid cursor ID.","cursorId");
					}
				}
				Core.CursorManager.CurrentCursor = setToVisible;
			}
		}

		/// <summary>
		/// Add delegates to monitor the cursor.
		/// </summary>
		/// <param name="sender">Sender that generated the event.</param>
		/// <param name="addedCursor">Reference to cursor that was added.</param>
		protected virtual void							HandleCursorAdded(BaseCursorManager sender, BaseCursor addedCursor) {
			try {
				// These per-cursor hooks are undone in HandleCursorRemoved. Only cursors added
				// after InitCoreDelegates get them.
				addedCursor.VisibleChanged += new CursorVisibleChangedHandler(this.HandleCursorVisibleChanged);
				addedCursor.PositionChanged += new CursorPositionChangedHandler(this.HandleCursorPositionChanged);
				addedCursor.ActiveChanged += new CursorActiveChangedHandler(this.HandleCursorActiveChanged);
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// Remove delegates from the cursor.
		/// </summary>
		/// <param name="sender">Sender that generated the event.</param>
		/// <param name="removedCursor">Reference to cursor that was removed.</param>
		protected virtual void							HandleCursorRemoved(BaseCursorManager sender, BaseCursor removedCursor) {
			try {
				removedCursor.VisibleChanged -= new CursorVisibleChangedHandler(this.HandleCursorVisibleChanged);
				removedCursor.PositionChanged -= new CursorPositionChangedHandler(this.HandleCursorPositionChanged);
				removedCursor.ActiveChanged -= new CursorActiveChangedHandler(this.HandleCursorActiveChanged);
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// Delegate handler for current cursor changed.
		/// </summary>
		/// <param name="sender">Sender that generated the event.</param>
		protected virtual void							HandleCurrentCursorChanged(BaseCursorManager sender) {
			try {
				OnCurrentCursorChanged();
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// View changed events from cursor.
		/// </summary>
		/// <param name="sender">Sender that generated the event.</param>
		protected virtual void							HandleCursorVisibleChanged(BaseCursor sender) {
			try {
				// The strings "Visible", "Position" and "Active" reach listeners through
				// CursorModifiedEventArgs. Renaming them changes what subscribers receive.
				OnCursorModified(sender,"Visible");
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// Position changed events from cursor.
		/// </summary>
		/// <param name="sender">Sender that generated the event.</param>
		protected virtual void							HandleCursorPositionChanged(BaseCursor sender) {
			try {
				OnCursorModified(sender,"Position");
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// Active changed events from cursor.
		/// </summary>
		/// <param name="sender">Sender that generated the event.</param>
		protected virtual void							HandleCursorActiveChanged(BaseCursor sender) {
			try {
				OnCursorModified(sender,"Active");
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// Notifies the caller that the current cursor has changed.
		/// </summary>
		protected virtual void							OnCurrentCursorChanged() {
			if (CurrentCursorChanged != null) {
				// No cursor is passed. Listeners read CurrentCursor to learn which one is current,
				// with "" meaning none.
				CurrentCursorChanged(this,new System.EventArgs());
			}
		}

		/// <summary>
		/// Notifies the caller that a cursor has changed.
		/// </summary>
		/// <param name="cursor">Reference to the cursor that changed.</param>
		/// <param name="property">String representation of the changed property.</param>
		protected virtual void							OnCursorModified(BaseCursor cursor, string property) {
			if (CursorModified != null) {
				// Listeners get the cursor's UniqueId, not the cursor object.
				CursorModified(this,new CursorModifiedEventArgs(cursor.UniqueId,property));
			}
		}

		#endregion

		#region Monochrome

		/// <summary>
		/// Forwards the request to the core.
		/// </summary>
		public bool										Monochrome {
			get {
				return Core.Monochrome;
			}
			set {
				Core.Monochrome = value;
			}
		}

		#endregion

		#region Overrides

		/// <summary>
		/// This method is invoked when the control's window handle is created.
		/// Creates the device drivers that will draw to the window.
		/// </summary>
		/// <param name="eventArgs">Action parameters.</param>
		protected override void							OnHandleCreated(System.EventArgs eventArgs) {
			try {
				// The view is built for the display against this window. A handle can be recreated
				// in WinForms, so building here and disposing in OnHandleDestroyed may pair up
				// more than once.
				Graphics pad = this.CreateGraphics();
				_Core.BuildView(RenderDeviceKind.Display,pad);
				// This hook is removed in OnHandleDestroyed before the view is disposed.
				_Core.View.RedrawRequest += new RootViewRedrawRequestHandler(HandleRedrawRequest);
				// HandleCreated listeners (values kept for the control until it has a window) run once the view exists
				base.OnHandleCreated(eventArgs);
				ProcessHandleCreated();
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// This method is invoked when the control's window handle is destroyed.
		/// We release the device drivers that draw into the window.
		/// </summary>
		/// <param name="e">Action parameters.</param>
		protected override void							OnHandleDestroyed(System.EventArgs e) {
			try {
				ProcessHandleDestroyed();
				// The check skips release when no view exists.
				if (_Core.View != null) {
					_Core.View.RedrawRequest -= new RootViewRedrawRequestHandler(HandleRedrawRequest);
					_Core.DisposeView();
				}
				base.OnHandleDestroyed(e);
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// Load notification.
		/// </summary>
		/// <param name="eventArgs">Action parameters.</param>
		protected override void							OnLoad(System.EventArgs eventArgs) {
			try {
				base.OnLoad(eventArgs);
				// Load follows handle creation, so the view exists when it is sized here.
				_Core.View.Size = this.Size;
				ProcessLoad();
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// Resize notification.
		/// </summary>
		/// <param name="eventArgs">Action parameters.</param>
		protected override void							OnResize(System.EventArgs eventArgs) {
			try {
				base.OnResize(eventArgs);
				// Resize can arrive before the handle exists, while no view has been built yet.
				if (this.IsHandleCreated) {
					_Core.View.Size = this.Size;
				}
				ProcessResize();
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// This method is invoked when the control needs to repaint.
		/// The update handlers for the control's panels are called to repaint.
		/// </summary>
		/// <param name="eventArgs">Action parameters.</param>
		protected override void							OnPaint(PaintEventArgs eventArgs) {

			try {
				// The view renders from the client origin into the double-buffered graphics.
				_Core.View.Render(eventArgs.Graphics,new Point(0,0));
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// This method is invoked when the control recesves the Windows Input
		/// Focus. We recesve it to process the interactions such as arrow keys.
		/// </summary>
		/// <param name="eventArgs">Action parameters.</param>
		protected override void							OnGotFocus(System.EventArgs eventArgs) {
			try {
				base.OnGotFocus(eventArgs);
				ProcessGotFocus();
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// This method is invoked when the control loses the Windows Input
		/// Focus.
		/// </summary>
		/// <param name="eventArgs">Action parameters.</param>
		protected override void							OnLostFocus(System.EventArgs eventArgs) {
			try {
				base.OnLostFocus(eventArgs);
				ProcessLostFocus();
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// Handles OnHandleCreated event, derived classes usually overide this method.
		/// </summary>
		protected virtual void							ProcessHandleCreated() {
		}

		/// <summary>
		/// Handles OnHandleDestroyed event, derived classes usually overide this method.
		/// </summary>
		protected virtual void							ProcessHandleDestroyed() {
		}

		/// <summary>
		/// Handles OnResize event, derived classes usually overide this method.
		/// </summary>
		protected virtual void							ProcessResize() {
		}

		/// <summary>
		/// Handles OnLoad event, derived classes usually overide this method.
		/// </summary>
		protected virtual void							ProcessLoad() {
		}

		/// <summary>
		/// Handles OnGotFocus event, derived classes usually overide this method.
		/// </summary>
		protected virtual void							ProcessGotFocus() {
		}

		/// <summary>
		/// Handles OnLostFocus event, derived classes usually overide this method.
		/// </summary>
		protected virtual void							ProcessLostFocus() {
		}

		/// <summary>
		/// This method is invoked when a mouse button is pressed over the control.
		/// A left press records its position and starts the drag gesture.
		/// </summary>
		/// <param name="e">Event arguments.</param>
		protected override void							OnMouseDown(MouseEventArgs e) {
			try {
				base.OnMouseDown(e);
				if (e.Button == MouseButtons.Left) {
					this.Focus();
					_MouseLeftPressed = true;
					_MouseLeftDownPosition = new Point(e.X,e.Y);
					ProcessLeftMouseDown();
				}
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// This method is invoked when a mouse button is released over the control.
		/// A left release ends the drag gesture (commits a zoom rect or range).
		/// </summary>
		/// <param name="e">Event arguments.</param>
		protected override void							OnMouseUp(MouseEventArgs e) {
			try {
				base.OnMouseUp(e);
				if (e.Button == MouseButtons.Left && _MouseLeftPressed) {
					_MouseLeftUpPosition = new Point(e.X,e.Y);
					ProcessLeftMouseUp();
					_MouseLeftPressed = false;
				}
			} catch (System.Exception) {
				_MouseLeftPressed = false;
			}
		}

		/// <summary>
		/// This method is invoked when the mouse moves over the control.
		/// We put it to work to detect the drag gesture.
		/// </summary>
		/// <param name="e">Event arguments.</param>
		protected override void							OnMouseMove(MouseEventArgs e) {
			try {
				base.OnMouseMove(e);
				if (_MouseLeftPressed) {
					// While the left button is held, moves drive the interaction and tool tips are
					// not updated.
					ProcessLeftMouseMove(new Point(e.X,e.Y));
				}
				else {
					string tipText = _Core.View.QueryToolTipText(new Point(e.X,e.Y));
					if (tipText == null || tipText.Length == 0) {
						// Deactivating hides the tip wherever the view reports no text.
						_ToolTip.Active = false;
					}
					else {
						// The text is reset only when it differs, so moving within one region does
						// not reassign it on every move.
						if (_ToolTip.GetToolTip(this) != tipText) {
							_ToolTip.SetToolTip(this,tipText);
						}
						if (_ToolTip.Active == false) {	// need to do this to trigger the pop-up
							_ToolTip.Active = true;
						}
					}
				}
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// This method is invoked when the mouse is double clicked.
		/// It forwards the double click to derived classes.
		/// </summary>
		/// <param name="e">Event arguments.</param>
		protected override void							OnDoubleClick(System.EventArgs e) {
			try {
				base.OnDoubleClick(e);
				ProcessDoubleClick();
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// Responds to the left mouse button press down.
		/// </summary>
		protected virtual void							ProcessLeftMouseDown() {

			// Arm zoom rect if neither control nor shift key is pressed

			if ((ModifierKeys & (Keys.Control|Keys.Shift)) == 0)
				 this.ArmZoomRectSpawning();

			// Arm range if control and shift keys are pressed

			if ((ModifierKeys & (Keys.Control|Keys.Shift)) == (Keys.Control|Keys.Shift))
				 this.ArmRangeSpawning();
		}

		/// <summary>
		/// Responds to mouse move events.
		/// </summary>
		/// <returns><c>true</c> if handled, <c>false</c> if not handled.</returns>
		protected virtual bool							ProcessLeftMouseMove(Point point) {

			// something already going on

			if (_InteractionId.Length != 0) {
				// After Escape, moves are swallowed until the button is released. The escaped
				// interaction is not redrawn, and no new one starts in the same drag.
				if (!_InteractionEscaped) {
					this.InteractionMove(point);
				}

				// Event was handled
				return true;
			}

			// spawn zoom rect

			if (this.StartZoomRectSpawning(point)) {
				// This id must match the cases in InteractionMove, CommitInteraction and
				// CancelInteraction. An id with no case is silently ignored there.
				const string id = "SpawnZoomRect";
				_InteractionId = id;

				// Event was handled
				return true;
			}

			// spawn range

			if (this.StartRangeSpawning(point)) {
				const string id = "SpawnRange";
				_InteractionId = id;

				// Event was handled
				return true;
			}

			// Event not handled
			return false;
		}

		/// <summary>
		/// Responds to mouse button released up.
		/// </summary>
		/// <returns><c>true</c> if handled, <c>false</c> if not handled.</returns>
		protected virtual bool							ProcessLeftMouseUp() {
			if (_InteractionId.Length != 0) {
				// Mouse up is swallowed whenever an interaction was running, whether it was
				// committed or escaped.
				this.EndInteraction();

				// Event was swallowed
				return true;
			}

			// Event not handled
			return false;
		}

		/// <summary>
		/// Handles the double click event.
		/// </summary>
		protected virtual void							ProcessDoubleClick() {
		}

		/// <summary>
		/// This method is invoked when a key is pressed with the control
		/// having the focus. We use it to process the interactions with
		/// the up/down, left/right, and escape key.
		/// </summary>
		/// <param name="eventArgs">Action parameters.</param>
		protected override void							OnKeyDown(KeyEventArgs eventArgs) {
			try {
				// Marking the event handled keeps the key from being processed further.
				if (this.ProcessKey(eventArgs.KeyData)) {
					eventArgs.Handled = true;
				}
				else {
					base.OnKeyDown(eventArgs);
				}
			} catch (System.Exception) {
				// If ProcessKey throws, the key still goes to the base handler.
				base.OnKeyDown(eventArgs);
			}
		}

		/// <summary>
		/// This method is invoked when a key is pressed with the control
		/// having the focus. Some systems do not invoke the OnKeyDown method
		/// for arrow keys, so to make this work on all systems we override
		/// this method to make sure we get them.
		/// </summary>
		/// <param name="keyData">Key being pressed.</param>
		/// <returns><c>true</c> if handled, <c>false</c> if not handled.</returns>
		protected override bool							ProcessDialogKey(Keys keyData) {
			try {
				// Arrow keys reach ProcessDialogKey as dialog keys that would move focus.
				// Returning true consumes the key, so the same press is not also raised through
				// OnKeyDown and stepped twice.
				if (this.ProcessKey(keyData)) {
					return true;
				}
				else {
					return base.ProcessDialogKey(keyData);
				}
			} catch (System.Exception) {
				return base.ProcessDialogKey(keyData);
			}
		}

		#endregion

		/// <summary>
		/// Processes that key press that the control changed.
		/// </summary>
		/// <param name="keyData">Data containing keys pressed.</param>
		/// <returns><c>true</c> if key was consumed, else <c>false</c>.</returns>
		protected virtual bool							ProcessKey(Keys keyData) {

			// The switch matches the full KeyData. With a modifier held, such as Shift+Left, no
			// case matches and the key is left to the base class.
			switch (keyData) {
				case Keys.Left:
					return this.ProcessLeftKey();
				case Keys.Right:
					return this.ProcessRightKey();
				case Keys.Up:
					return this.ProcessUpKey();
				case Keys.Down:
					return this.ProcessDownKey();
				case Keys.Escape:
					return this.ProcessEscapeKey();
			}

			// Event not handled
			return false;
		}

		/// <summary>
		/// Responds to the left key being pressed, it causes the current cursor
		/// to decrement its x step.
		/// </summary>
		/// <returns><c>true</c> if consumed event, <c>false</c> if not.</returns>
		protected virtual bool							ProcessLeftKey() {

			// filter out illogical cases

			BaseCursor cursor = _Core.CursorManager.CurrentCursor;
			// With no current cursor the key is still reported as consumed, so arrows never move
			// focus away from the diagram.
			if (cursor == null)
				 return true;

			// determine the new value of the cursor

			BaseSectionView section = _Core.GetCursorHomeSection(cursor);
			// One press moves one pixel. The position is snapped through an integer pixel and
			// converted back to world units. If 0..100 spans 200 px, each press moves the cursor
			// 0.5 units.
			int x = section.XWorldToPixel(cursor.XScale,cursor.Position.X);
			x--;
			float worldX = section.XPixelToWorld(cursor.XScale,x);
			cursor.Position = new PointF(worldX,cursor.Position.Y);

			// Event was consumed
			return true;
		}

		/// <summary>
		/// Responds to the right key being pressed, it causes the current cursor
		/// to increment its x step.
		/// </summary>
		/// <returns><c>true</c> if consumed event, <c>false</c> if not.</returns>
		protected virtual bool							ProcessRightKey() {

			// filter out illogical cases
			BaseCursor cursor = _Core.CursorManager.CurrentCursor;
			if (cursor == null)
				 return true;

			// determine the new value of the cursor
			BaseSectionView section = _Core.GetCursorHomeSection(cursor);
			int x = section.XWorldToPixel(cursor.XScale,cursor.Position.X);
			x++;
			float worldX = section.XPixelToWorld(cursor.XScale,x);
			cursor.Position = new PointF(worldX,cursor.Position.Y);

			// Event was consumed
			return true;
		}

		/// <summary>
		/// Responds to the up key being pressed, it causes the current cursor
		/// to decrement its y step.
		/// </summary>
		/// <returns><c>true</c> if consumed event, <c>false</c> if not.</returns>
		protected virtual bool							ProcessUpKey() {

			// filter out illogical cases
			BaseCursor cursor = _Core.CursorManager.CurrentCursor;
			if (cursor == null)
				 return true;

			// determine the new value of the cursor
			BaseSectionView section = _Core.GetCursorHomeSection(cursor);
			int y = section.YWorldToPixel(cursor.YScale,cursor.Position.Y);
			y--;
			float worldY = section.YPixelToWorld(cursor.YScale,y);
			cursor.Position = new PointF(cursor.Position.X,worldY);

			// Event was consumed
			return true;
		}

		/// <summary>
		/// Responds to the down key being pressed, it causes the current cursor
		/// to increment its y step.
		/// </summary>
		/// <returns><c>true</c> if consumed event, <c>false</c> if not.</returns>
		protected virtual bool							ProcessDownKey() {

			// filter out illogical cases
			BaseCursor cursor = _Core.CursorManager.CurrentCursor;
			if (cursor == null)
				 return true;

			// determine the new value of the cursor
			BaseSectionView section = _Core.GetCursorHomeSection(cursor);
			int y = section.YWorldToPixel(cursor.YScale,cursor.Position.Y);
			y++;
			float worldY = section.YPixelToWorld(cursor.YScale,y);
			cursor.Position = new PointF(cursor.Position.X,worldY);

			// Event was consumed
			return true;
		}

		/// <summary>
		/// Responds to the escape key being pressed, it causes the currently interation to be cancelled.
		/// </summary>
		/// <returns><c>true</c> if consumed event, <c>false</c> if not.</returns>
		protected virtual bool							ProcessEscapeKey() {

			// interaction ongoing

			if (_InteractionId.Length != 0) {

				// cancel interaction

				this.EscapeInteraction();

				// Event was consumed
				return true;
			}

			// Event not handled, not even consumed
			return false;
		}

		/// <summary>
		/// Manages the application special effects during a mouse interaction.
		/// </summary>
		protected virtual void							InteractionMove(Point point) {
			switch (_InteractionId) {
				// Ids with no case here are ignored.
				case "SpawnZoomRect":
					this.SpawnZoomRect(point);
					break;
				case "SpawnRange":
					this.SpawnRange(point);
					break;
			}
		}

		/// <summary>
		/// Actually escapes the current interaction.
		/// </summary>
		protected virtual void							EscapeInteraction() {
			// Escape is idempotent. The interaction is only marked escaped if cancelling
			// succeeded. Its id stays set until mouse up, so moves stay swallowed.
			if (_InteractionId.Length == 0)
				 return;
			if (_InteractionEscaped)
				 return;
			if (!(this.CancelInteraction()))
				 return;
			_InteractionEscaped = true;
		}

		/// <summary>
		/// Wraps up the current interaction.
		/// </summary>
		protected virtual void							EndInteraction() {
			if (_InteractionId.Length == 0)
				 return;
			// Commit runs before the id is cleared, because CommitInteraction dispatches on the
			// id.
			if (!_InteractionEscaped)
				this.CommitInteraction();
			_InteractionId = "";
			_InteractionEscaped = false;
		}

		/// <summary>
		/// Manages the committing operations during each interaction type.
		/// </summary>
		protected virtual void							CommitInteraction() {
			// Ids with no case here are ignored.
			switch (_InteractionId) {
				case "SpawnZoomRect":
					this.CommitZoomRectSpawning();
					break;
				case "SpawnRange":
					this.CommitRangeSpawning();
					break;
			}
		}

		/// <summary>
		/// Manages the cancelling operation during each interaction type.
		/// </summary>
		/// <returns><c>true</c> if cancelled, <c>false</c> if not.</returns>
		protected virtual bool							CancelInteraction() {
			switch (_InteractionId) {
				case "SpawnZoomRect":
					return this.CancelZoomRectSpawning();
				case "SpawnRange":
					return this.CancelRangeSpawning();
			}
			// An unknown interaction reports false, so EscapeInteraction does not mark it escaped.
			return false;
		}

		/// <summary>
		/// Informs the caller that zoom rect spawning has started.
		/// </summary>
		public event	ZoomRectSpawningStartedHandler	ZoomRectSpawningStarted;
		/// <summary>
		/// Informs the caller that a zoom rect was spawned.
		/// </summary>
		public event	ZoomRectSpawningEndedHandler	ZoomRectSpawningEnded;

		/// <summary>
		/// Prepares a section for zoom rect spawning.
		/// </summary>
		protected virtual void						ArmZoomRectSpawning() {

			// find hit section

			BaseSectionView hitSection = null;
			// The first visible section whose content holds the press point wins. ChildViews order
			// decides between overlapping sections.
			foreach (BaseSectionView section in _Core.View.ChildViews) {
				if (section.ViewModel.IsVisible && _Core.View.IsPointInContent(section,_MouseLeftDownPosition)) {
					hitSection = section;
					break;
				}
			}

			// nothing hit at all ?

			if (hitSection == null) {
				_ZoomRectSpawningSection = null;
				_ZoomRectSpawningXScales = null;
				_ZoomRectSpawningYScales = null;
				return;
			}

			// hit section cannot spawn ?

			ICollection xScales,yScales;
			// The base implementation always refuses, so zoom rects only appear when a derived
			// class overrides CanSpawnZoomRectInSection.
			if (!(this.CanSpawnZoomRectInSection(hitSection,out xScales,out yScales))) {
				_ZoomRectSpawningSection = null;
				_ZoomRectSpawningXScales = null;
				_ZoomRectSpawningYScales = null;
				return;
			}

			// we've got hit section

			_ZoomRectSpawningSection = hitSection;
			_ZoomRectSpawningXScales = xScales;
			_ZoomRectSpawningYScales = yScales;
		}

		/// <summary>
		/// Determines, in a derived class, whether a section can spawn a zoom rect.
		/// </summary>
		/// <param name="section">Section hit.</param>
		/// <param name="xScales">X scale array to update.</param>
		/// <param name="yScales">Y scale array to update.</param>
		/// <returns><c>true</c> if yes, else <c>false</c> if not.</returns>
		protected virtual bool						CanSpawnZoomRectInSection(BaseSectionView section, out ICollection xScales, out ICollection yScales) {
			xScales = null;
			yScales = null;
			return false;
		}

		/// <summary>
		/// Responds to mouse move beginning to actually spawn the zoom rect.
		/// </summary>
		/// <returns><c>true</c> if started, else <c>false</c> if not.</returns>
		protected virtual bool						StartZoomRectSpawning(Point point) {

			// button must be pressed

			if (!_MouseLeftPressed)
				 return false;

			// there must be a section

			if (_ZoomRectSpawningSection == null)
				 return false;

			// cursor must have moved at least 5 pixels

			if (System.Math.Abs(point.X - _MouseLeftDownPosition.X) < 5 || System.Math.Abs(point.Y - _MouseLeftDownPosition.Y) < 5)
				 return false;

			// start up

			Point anchorPoint = _Core.View.PointToContentRelative(_ZoomRectSpawningSection,_MouseLeftDownPosition);
			// The anchor is reported in content-relative coordinates of the armed section.
			this.OnZoomRectSpawningStarted(anchorPoint);

			// Spawning started
			return true;
		}

		/// <summary>
		/// Responds to mouse move during actual zoom rect spawning.
		/// </summary>
		protected virtual void						SpawnZoomRect(Point point) {

			// anything ?

			if (!_MouseLeftPressed)
				 return;

			// clip point to section extents

			point.X = System.Math.Max(point.X,_ZoomRectSpawningSection.ContentArea.Left);
			// The moving corner is clamped to the section's ContentArea so the band never leaves
			// the section.
			point.X = System.Math.Min(point.X,_ZoomRectSpawningSection.ContentArea.Right);
			point.Y = System.Math.Max(point.Y,_ZoomRectSpawningSection.ContentArea.Top);
			point.Y = System.Math.Min(point.Y,_ZoomRectSpawningSection.ContentArea.Bottom);

			// align rectangle corners

			Point rubberPoint = Util.TopLeftPoint(_MouseLeftDownPosition,point);
			// Only the corner is converted to content-relative coordinates. The size is the same
			// in both coordinate systems.
			rubberPoint = this._Core.View.PointToContentRelative(_ZoomRectSpawningSection,rubberPoint);
			Size rubberSize = new Size(System.Math.Abs(point.X - _MouseLeftDownPosition.X),System.Math.Abs(point.Y - _MouseLeftDownPosition.Y));

			// actual drawing

			_ZoomRectSpawningSection.Content.SetRubberBand(new Rectangle(rubberPoint,rubberSize));
		}

		/// <summary>
		/// Responds to commit the zoom rect, covers all applicable scales.
		/// </summary>
		protected virtual void						CommitZoomRectSpawning() {

			// get the rectangular extents

			Point start = _Core.View.PointToContentRelative(_ZoomRectSpawningSection,_MouseLeftDownPosition);
			// Both corners are content-relative, matching the coordinates the pixel-to-world
			// conversions below expect.
			Point end = _Core.View.PointToContentRelative(_ZoomRectSpawningSection,_MouseLeftUpPosition);

			// command the content to clear the band

			_ZoomRectSpawningSection.Content.ClearRubberBand();

			// build a collection of range values for those applicable left/right sides

			Hashtable newRanges = new Hashtable();

			// process all applicable x scales

			if (_ZoomRectSpawningXScales != null) {
				// Null entries are allowed in the scale collections and are skipped.
				foreach (BaseScale xScale in _ZoomRectSpawningXScales) {

					// skip empty entries

					if (xScale == null)
						 continue;

					// extract the left-right limits

					float fromValue = _ZoomRectSpawningSection.XPixelToWorld(xScale,start.X);
					float toValue = _ZoomRectSpawningSection.XPixelToWorld(xScale,end.X);

					// make up the range

					ScaleRange newRange = new ScaleRange(System.Math.Min(fromValue,toValue),System.Math.Max(fromValue,toValue));

					// commit range addition

					newRanges.Add(xScale,newRange);
				}
			}

			// process all applicable y scales

			if (_ZoomRectSpawningYScales != null) {
				foreach (BaseScale yScale in _ZoomRectSpawningYScales) {

					// skip empty entries

					if (yScale == null)
						 continue;

					// extract the top-bottom limits

					float fromValue = _ZoomRectSpawningSection.YPixelToWorld(yScale,start.Y);
					float toValue = _ZoomRectSpawningSection.YPixelToWorld(yScale,end.Y);

					// make up the range

					ScaleRange newRange = new ScaleRange(System.Math.Min(fromValue,toValue),System.Math.Max(fromValue,toValue));

					// commit range addition

					newRanges.Add(yScale,newRange);
				}
			}

			// change ranges

			_Core.ScaleManager.ChangeRanges(newRanges,true);

			// get final points

			Size rectSize = new Size(end.X - start.X,end.Y - start.Y);
			this.OnZoomRectSpawningEnded(new Rectangle(start,rectSize));
		}
		
		/// <summary>
		/// Responds to cancel the zoom rect, covers all applicable scales.
		/// </summary>
		protected virtual bool						CancelZoomRectSpawning() {
			// This is only reached after StartZoomRectSpawning succeeded, which required a
			// non-null armed section.
			_ZoomRectSpawningSection.Content.ClearRubberBand();
			this.OnZoomRectSpawningCanceled();
			return true;
		}

		/// <summary>
		/// Informs any interested listeners that zoom rect spawning is about to be started.
		/// </summary>
		/// <param name="point">Point to start from.</param>
		protected virtual void						OnZoomRectSpawningStarted(Point point) {
			if (ZoomRectSpawningStarted != null)
				ZoomRectSpawningStarted(this,new ZoomRectSpawningStartedEventArgs(point));
		}

		/// <summary>
		/// Informs any interested listeners that a zoom rect was spawned.
		/// </summary>
		/// <param name="area">Rectangular area of zoom rect.</param>
		protected virtual void						OnZoomRectSpawningEnded(Rectangle area) {
			if (ZoomRectSpawningEnded != null)
				ZoomRectSpawningEnded(this,new ZoomRectSpawningEndedEventArgs(area));
		}

		/// <summary>
		/// Informs any interested listeners that zoom rect spawning was canceled.
		/// </summary>
		protected virtual void						OnZoomRectSpawningCanceled() {
			// A cancel raises the Ended event with parameterless arguments. Listeners tell a
			// cancel from a finished zoom rect by those arguments.
			if (ZoomRectSpawningEnded != null)
				ZoomRectSpawningEnded(this,new ZoomRectSpawningEndedEventArgs());
		}

		/// <summary>
		/// Informs the caller that range spawning has started.
		/// </summary>
		public event	RangeSpawningStartedHandler		RangeSpawningStarted;
		/// <summary>
		/// Informs the caller that a range was spawned.
		/// </summary>
		public event	RangeSpawningEndedHandler		RangeSpawningEnded;

		/// <summary>
		/// Prepares a section for range spawning.
		/// </summary>
		protected virtual void						ArmRangeSpawning() {
			
			// find hit section

			BaseSectionView hitSection = null;
			foreach (BaseSectionView section in _Core.View.ChildViews) {
				if (section.ViewModel.IsVisible && _Core.View.IsPointInContent(section,_MouseLeftDownPosition)) {
					hitSection = section;
					break;
				}
			}

			// nothing hit at all ?

			if (hitSection == null) {
				_RangeSpawningSection = null;
				_RangeSpawningScaleDomains = null;
				return;
			}

			// hit section cannot spawn ?

			ArrayList scaleDomains;
			if (!(this.CanSpawnRangeInSection(hitSection,out scaleDomains))) {
				_RangeSpawningSection = null;
				_RangeSpawningScaleDomains = null;
				return;
			}

			// we've got hit section

			_RangeSpawningSection = hitSection;
			_RangeSpawningScaleDomains = scaleDomains;
		}

		/// <summary>
		/// Determines, in a derived class, whether a section can spawn a range.
		/// </summary>
		/// <param name="section">Section hit.</param>
		/// <param name="scaleDomains">Domain scale array to update.</param>
		/// <returns><c>true</c> if yes, else <c>false</c> if not.</returns>
		protected virtual bool						CanSpawnRangeInSection(BaseSectionView section, out ArrayList scaleDomains) {
			scaleDomains = null;
			return false;
		}

		/// <summary>
		/// Responds to mouse move initially to start the range going.
		/// </summary>
		/// <returns><c>true</c> if started, else <c>false</c> if not.</returns>
		protected virtual bool						StartRangeSpawning(Point point) {

			// button must be pressed

			if (!_MouseLeftPressed)
				 return false;

			// there must be a section

			if (_RangeSpawningSection == null)
				 return false;

			// cursor must have moved at least 5 pixels

			if (System.Math.Abs(point.X - _MouseLeftDownPosition.X) < 5)
				 return false;

			// start up

			int start = _Core.View.XToContentRelative(_RangeSpawningSection,_MouseLeftDownPosition.X);
			// Unlike zoom rects, this event is raised inline rather than through a virtual On
			// method.
			if (RangeSpawningStarted != null)
				 RangeSpawningStarted(this,new RangeSpawningStartedEventArgs(start));

			// Spawning started
			return true;
		}

		/// <summary>
		/// Responds to move during actual range spawn.
		/// </summary>
		protected virtual void						SpawnRange(Point point) {

			// anything ?

			if (!_MouseLeftPressed)
				 return;

			// get positions

			int start = _Core.View.XToContentRelative(_RangeSpawningSection,_MouseLeftDownPosition.X);
			int end = _Core.View.XToContentRelative(_RangeSpawningSection,point.X);

			// order in case of right to left

			if (start < end) {
				_RangeSpawningSection.Content.SetRangeBar(start,end);
			}
			else {
				_RangeSpawningSection.Content.SetRangeBar(end,start);
			}
		}

		/// <summary>
		/// Responds to commit the range, covers all applicable scales.
		/// </summary>
		protected virtual void						CommitRangeSpawning() {

			// get the positions

			int start = _Core.View.XToContentRelative(_RangeSpawningSection,_MouseLeftDownPosition.X);
			if (start < 0)
				 start = 0;
			int end = _Core.View.XToContentRelative(_RangeSpawningSection,_MouseLeftUpPosition.X);
			// End is clamped to 0..Width. With a width of 300 and a release at content x 350, end
			// becomes 300.
			if (end < 0)
				 end = 0;
			else if (end > _RangeSpawningSection.ContentArea.Width)
				 end = _RangeSpawningSection.ContentArea.Width;

			// order in case of right to left

			if (start > end) {
				// The swap makes the event report start <= end whatever the drag direction.
				int swap = start;
				start = end;
				end = swap;
			}

			// command the content to clear the band

			_RangeSpawningSection.Content.ClearRangeBar();

			// announce steup

			if (RangeSpawningEnded != null)
				RangeSpawningEnded(this,new RangeSpawningEndedEventArgs(start,end));
		}
		
		/// <summary>
		/// Responds to cancel the range, covers all applicable scales.
		/// </summary>
		protected virtual bool						CancelRangeSpawning() {

			// command the content to clear the band

			_RangeSpawningSection.Content.ClearRangeBar();

			// announce steup

			if (RangeSpawningEnded != null)
				RangeSpawningEnded(this,new RangeSpawningEndedEventArgs());

			// silently pass

			return true;
		}

		#region Printing

		/// <summary>
		/// Draws the entire drawing onto the specified graphics device context at the specified
		/// rectangular area, using a printer created for the current view model.
		/// </summary>
		/// <param name="pad">Graphics device context to print to.</param>
		/// <param name="targetArea">Target rectangular area on the graphics device context to print the image to.</param>
		public virtual void								Print(Graphics pad, Rectangle targetArea) {
			// A fresh printer is bound to the current view model for each call and disposed
			// afterwards.
			using (BaseDiagramPrinter printer = this.CreatePrinter(_Core.ViewModel)) {
					printer.Print(pad,targetArea);
			}
		}

		/// <summary>
		/// This method provides the derived class the opportunity to override the type of diagram printer being
		/// used. A printer is always associated with the current interior state of the diagram (its view model),
		/// because it borrows heavily from it.
		/// </summary>
		/// <param name="viewModel">View model to associate the printer with.</param>
		/// <returns>Newly created diagram printer (disposable).</returns>
		protected virtual BaseDiagramPrinter			CreatePrinter(BaseRootViewModel viewModel) {
			// Override to print with a derived printer type. The caller disposes the result.
			return new BaseDiagramPrinter(viewModel);
		}

		#endregion

	}

}
