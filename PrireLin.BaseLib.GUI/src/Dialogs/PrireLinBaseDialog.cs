/*
 * Serves as a modal dialog base that talks to a presentation object through its user-interaction
 * proxy: on load it subscribes to the proxy's data messages, and on close it unsubscribes and
 * resets its state. Incoming messages are moved onto the UI thread and dispatched by action id to
 * UI updates, lock and unlock, event-handler calls or language changes. Lock disables the
 * top-level controls, shows a "prepare" title and a busy cursor, and starts a one-second timer.
 * Unlock reverses all of this. Derived dialogs plug in behaviour by overriding the virtual hooks
 * for title, Return key, undo, validation and updates.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Exceptions;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Utils;

using PrireLin.BaseLib.CALTEZO;
using PrireLin.BaseLib.GUI.Core.Interfaces;
using PrireLin.BaseLib.GUI.CompositeControls;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using CoDIA.BasicDataTypes;


namespace PrireLin.BaseLib.GUI.Dialogs
{
    /// <summary>
    /// Derived dialogs customise behaviour by overriding OnGetTitle, OnPressEnter, Undo,
    /// OnSetValidation, OnUpdateUI and OnReceiveDataFromModel.
    /// </summary>
    public class PrireLinBaseDialog : DevExpress.XtraEditors.XtraForm, IPresentationBaseDialog
    {
        #region Variables
        /// <summary>
        /// Lock count, either 0 or 1: Lock increments it only from 0 and Unlock decrements it only
        /// from 1, and OnCursorChanged maps it to a cursor.
        /// </summary>
        private long _RefCounter;
        /// <summary>
        /// Created only by the presentation constructor, which is why OnClosed checks it for null.
        /// </summary>
        private System.Windows.Forms.Timer _Timer;
        /// <summary>
        /// Ticks counted since the last Lock, which resets it to 0.
        /// </summary>
        private int _Counter;
        private string _ErrorMsg;
        /// <summary>
        /// Lock sets this to Int32.MaxValue, so at one tick per second OnTick's modulo reaches zero
        /// and unlocks only after Int32.MaxValue ticks.
        /// </summary>
        private int _NotifyDelay;
        /// <summary>
        /// Control that had focus in the presentation when the dialog loaded; ShowDialog gives
        /// focus back to it after the dialog returns.
        /// </summary>
        private Control _FocusedParentControl;
        private IPresentationBase _Presentation;
        /// <summary>
        /// False while locked, which blocks the Return-key handling and lets OnClosing cancel
        /// through Undo; OnLoad, Unlock and a system-menu close set it back to true.
        /// </summary>
        protected bool _CanClose;
        private System.ComponentModel.Container components = null;
        #endregion

        #region Constructor/Destructor
        /// <summary>
        /// Leaves the presentation and timer null, so OnLoad, OnClosed and AdaptLanguage skip all
        /// proxy work.
        /// </summary>
        public PrireLinBaseDialog()
        {
            InitializeComponent();
            this.Icon = null;
        }

        /// <summary>
        /// The timer is only created here, not started; Lock starts it.
        /// </summary>
        public PrireLinBaseDialog(IPresentationBase presentation)
        {
            InitializeComponent();

            this._Presentation = presentation;

            this._Timer = new System.Windows.Forms.Timer();
            this._Timer.Interval = 1000;
            this._Timer.Tick += OnTick;

            // Any exception from the resource lookup or the icon conversion is logged and
            // swallowed, so the dialog is still built, just without the icon.
            try
            {
                Bitmap icon = _Presentation.UserInteractionProxy.ResourceManager.GetImage(
                   GuiBaseImageResources.Icons.Manufacturer);

                this.Icon = System.Drawing.Icon.FromHandle(icon.GetHicon());
            }
            catch (Exception ex)
            {
                LogTrace.Method.TerminateAbnormal(this, "PrireLinBaseDialog", ex.Message, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Chooses the cursor from the lock count: 0 gives the default cursor and 1 gives
        /// AppStarting; any other value leaves the cursor as it was assigned.
        /// </summary>
        protected override void OnCursorChanged(EventArgs e)
        {
            switch (_RefCounter)
            {
                case 0: this.Cursor = Cursors.Default; break;
                case 1: this.Cursor = Cursors.AppStarting; break;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Starts unlocked, so Return handling is active and OnClosing never cancels until Lock
            // runs.
            _CanClose = true;

            if (_Presentation != null)
            {
                _FocusedParentControl = _Presentation.FocusedControl;
                _Presentation.UserInteractionProxy.ReceiveDataFromModel += OnReceiveDataFromProxy;
                // The default OnGetTitle wraps the current Text as an UnlocalizedString, so the
                // title is passed back through the resource manager.
                this.Text = _Presentation.UserInteractionProxy.ResourceManager.GetString(OnGetTitle());
            }

            // Hooks every TextEdit at any depth so that entering it selects all of its text;
            // OnClosed unhooks them with the same call.
            OnSetAllTextEditFocusHandler(this, true);
            this.BringToFront();
            // A null culture is passed on to each ISupportLanguage control in the tree.
            OnLanguage(null);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Cancels only when the dialog is locked and Undo returns true; the default Undo
            // returns false, so this class on its own never cancels.
            e.Cancel = !_CanClose && Undo();
            base.OnClosing(e);
        }

        /// <summary>
        /// Clears the lock state directly rather than through Unlock, because Unlock does nothing
        /// unless the timer is running with a count of 1.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (null != _Timer)
            {
                _Timer.Enabled = false;
            }
            _RefCounter = 0;
            if (null != _Timer)
            {
                _Timer.Stop();
            }
            // Only direct children are re-enabled, matching what Lock disabled.
            foreach (Control control in this.Controls)
            {
                control.Enabled = true;
            }
            OnSetAllTextEditFocusHandler(this, false);

            if (null != _Presentation)
            {
                _Presentation.UserInteractionProxy.ReceiveDataFromModel -= OnReceiveDataFromProxy;
            }
            this.Cursor = Cursors.Default;
            if (null != _Presentation)
            {
                this.Text = _Presentation.UserInteractionProxy.ResourceManager.GetString(OnGetTitle());
            }
            base.OnClosed(e);
        }
        
        /// <summary>
        /// Returning false for arrow keys without calling the base skips the form's own arrow-key
        /// focus navigation.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            bool processed;

            try
            {
                processed = false;

                switch (keyData)
                {
                    case Keys.Return:
                        {
                            // Return is ignored while locked, and also when a focused MemoEdit
                            // accepts Return, so that the memo receives a new line instead.
                            if (_CanClose && !IsFocusedEditControl(this))
                            {
                                DevExpress.XtraEditors.BaseButton button = IsFocusedButtonControl(this);
                                // The button is null when no BaseButton has focus; the default
                                // OnPressEnter returns false, which leaves Return unprocessed.
                                processed = OnPressEnter(button);
                            }
                            break;
                        }
                    case Keys.Escape:
                        {
                            // Escape closes even while locked; OnClosing then decides through Undo
                            // whether the close is cancelled.
                            Close();
                            processed = true;
                            break;
                        }
                    case Keys.Down:
                    case Keys.Left:
                    case Keys.Right:
                    case Keys.Up:
                        {
                            break;
                        }
                    default:
                        {
                            processed = base.ProcessDialogKey(keyData);
                            break;
                        }
                }
            }
            catch (Exception)
            {
                // If anything in the custom handling throws, the key falls back to the standard
                // form processing.
                processed = base.ProcessDialogKey(keyData);
            }
            return processed;
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                case WindowMessages.WM_SYSCOMMAND:
                    {
                        // A close chosen from the system menu or the title-bar button sets the
                        // flag before the base handles the message, so OnClosing does not cancel
                        // that close.
                        if (WindowMessages.SC_CLOSE == m.WParam.ToInt32())
                        {
                            _CanClose = true;
                        }
                        
                        break;
                    }
            }
            
            base.WndProc(ref m);
        }
        #endregion

        #region Implemenatation IPresentationBaseDialog
        public bool IsRunning
        {
            // Becomes true once the window handle exists.
            get { return this.IsHandleCreated; }
        }

        public IPresentationBase Presentation
        {
            get { return _Presentation; }
        }

        public void SetValidation(bool valid)
        {
            OnSetValidation(valid);
        }

        /// <summary>
        /// Only the first call while unlocked does anything; repeated Lock messages are ignored
        /// until Unlock runs.
        /// </summary>
        public void Lock(string error)
        {
            // First enter and not in successor situation
            if (!_Timer.Enabled && 0 == _RefCounter)
            {
                _CanClose = false;
                this.Text = _Presentation.UserInteractionProxy.ResourceManager.GetString(GuiResources.Dialogs.Titles.Prepare);

                foreach (Control control in this.Controls)
                {
                    control.Enabled = false;
                }
                _ErrorMsg = error;
                _NotifyDelay = Int32.MaxValue;
                _Counter = 0;
                _Timer.Start();
                _Timer.Enabled = true;
                // The count is raised before the cursor is set so that OnCursorChanged, triggered
                // by that assignment, sees 1 and keeps AppStarting.
                _RefCounter++;
                this.Cursor = Cursors.AppStarting;
            }
        }

        /// <summary>
        /// Does nothing unless a Lock is active, that is, the timer is enabled and the count is 1.
        /// </summary>
        public void Unlock()
        {
            // If timer is running and last request return terminate situation
            if (_Timer.Enabled && 1 == _RefCounter)
            {
                _Timer.Enabled = false;
                _Timer.Stop();
                foreach (Control control in this.Controls)
                {
                    control.Enabled = true;
                }
                _CanClose = true;
                // The count is lowered before the cursor is set so that OnCursorChanged sees 0 and
                // selects the default cursor.
                _RefCounter--;
                this.Cursor = Cursors.Default;
                this.Text = _Presentation.UserInteractionProxy.ResourceManager.GetString(OnGetTitle());
            }
        }
        #endregion

        #region ShowDialog Varianten

        /// <summary>
        /// Hides Form.ShowDialog(IWin32Window), so the focus restore only happens when the call is
        /// made through this type.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            System.Windows.Forms.DialogResult result = base.ShowDialog(owner);
            if (null != _FocusedParentControl)
            {
                _FocusedParentControl.Focus();
            }
            return result;
        }

        /// <summary>
        /// A non-empty rectangle, for example (100, 50, 400, 300), places the dialog at 100,50 with
        /// size 400×300; an empty one centres it on the screen.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, Rectangle position)
        {
            if (!position.IsEmpty)
            {
                this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                this.Location = position.Location;
                this.Size = position.Size;
            }
            else
            {
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            }
            return ShowDialog(owner);
        }

        /// <summary>
        /// Current bounds, in a form that can be passed back to ShowDialog(owner, position) to
        /// reopen the dialog at the same place.
        /// </summary>
        public Rectangle GetPosition
        {
            get { return new Rectangle(this.Location, this.Size); }
        }
        #endregion

        #region Virtual Methods
        protected virtual void OnSetValidation(bool valid)
        {
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(376, 261);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrireLinBaseDialog";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PrireLinBaseDialog";
        }
        #endregion

        protected virtual void OnLanguageChanged()
        {
        }

        #region Localization

        /// <summary>
        /// Return value tells ProcessDialogKey whether Return was consumed.
        /// </summary>
        protected virtual bool OnPressEnter(DevExpress.XtraEditors.BaseButton button)
        {
            return false;
        }

        protected virtual LocalizedString OnGetTitle()
        {
            return new UnlocalizedString(this.Text);
        }

        /// <summary>
        /// Recurses depth-first through all nested children. Detaching with a new delegate works
        /// because delegates compare equal by target and method, and each enable must be matched by
        /// a disable to avoid handling Enter twice.
        /// </summary>
        protected virtual void OnSetAllTextEditFocusHandler(Control root, bool enable)
        {
            foreach (Control control in root.Controls)
            {
                OnSetAllTextEditFocusHandler(control, enable);

                if (control is TextEdit)
                {
                    if (enable)
                    {
                        control.Enter += new EventHandler(OnEnter);
                    }
                    else
                    {
                        control.Enter -= new EventHandler(OnEnter);
                    }
                }
            }
        }

        /// <summary>
        /// Returning true cancels a close attempt made while the dialog is locked.
        /// </summary>
        protected virtual bool Undo()
        {
            return false;
        }
        #endregion

        #region Update & Messages & Language

        protected virtual void OnUpdateUI(object sender, UpdateEventArgsBase args)
        {
            ;
        }

        /// <summary>
        /// Failed results are ignored. Expected data layouts are: UpdateUI uses [0] sender and [1]
        /// args; Lock uses [1] text; InvokeEventHandler uses [0] handler, [1] sender and [2]
        /// EventArgs; LanguageChange uses [0] culture. Unknown ids are dropped.
        /// </summary>
        protected virtual void OnReceiveDataFromModel(object sender, int clientRefId, CoDIAException result, object[] data)
        {
            if (result.IsSuccess())
            {
                switch (clientRefId)
                {
                    case (int)BaseGUIActionIds.UpdateUI:
                        {
                            OnUpdateUI(data[0], (UpdateEventArgsBase)data[1]);
                            break;
                        }
                    case (int)BaseGUIActionIds.Lock:
                        {
                            Lock(Convert.ToString(data[1]));
                            break;
                        }
                    case (int)BaseGUIActionIds.Unlock:
                        {
                            Unlock();
                            break;
                        }
                    case (int)BaseGUIActionIds.InvokeEventHandler:
                        {
                            // Anything other than an EventHandler in data[0] is silently skipped.
                            if (data[0] is EventHandler)
                            {
                                (data[0] as EventHandler).Invoke(data[1], (EventArgs)data[2]);
                            }
                            break;
                        }
                    case (int)BaseGUIActionIds.LanguageChange:
                        {
                            OnLanguage((data[0] as ICultureInfoDataType).Value);
                            break;
                        }
                    default: break;
                }
            }
        }

        protected IGUIUserInteractionProxy GetUserInteractionProxy()
        {
            return _Presentation.UserInteractionProxy;
        }

        #endregion

        #region Helper Methods
        /// <summary>
        /// Each tick rewrites the "prepare" title. For example, after Lock the first tick makes
        /// _Counter 1, and 1 % Int32.MaxValue is not 0, so no Unlock happens.
        /// </summary>
        private void OnTick(object sender, EventArgs args)
        {
            if (0 == (++_Counter % _NotifyDelay))
            {
                Unlock();
            }
            else
            {
                this.Text = _Presentation.UserInteractionProxy.ResourceManager.GetString(GuiResources.Dialogs.Titles.Prepare);
            }
        }

        /// <summary>
        /// Searches depth-first, checking children before the control itself, and returns true only
        /// for a focused MemoEdit whose AcceptsReturn is set. A focused memo without AcceptsReturn
        /// lets the search go on.
        /// </summary>
        private bool IsFocusedEditControl(Control root)
        {
            bool isEditControl = false;
            foreach (Control control in root.Controls)
            {
                isEditControl = IsFocusedEditControl(control);
                if (isEditControl)
                {
                    break;
                }

                if (control is MemoEdit)
                {
                    if ((control as MemoEdit).ContainsFocus)
                    {
                        isEditControl = (control as MemoEdit).Properties.AcceptsReturn;
                        if (isEditControl)
                        {
                            break;
                        }
                    }
                }
            }

            return isEditControl;
        }
        
        /// <summary>
        /// Returns the first focused BaseButton found depth-first, or null if there is none.
        /// </summary>
        private DevExpress.XtraEditors.BaseButton IsFocusedButtonControl(Control root)
        {
            DevExpress.XtraEditors.BaseButton button = null;
            foreach (Control control in root.Controls)
            {
                button = IsFocusedButtonControl(control);
                if (null != button)
                {
                    break;
                }

                if (control is DevExpress.XtraEditors.BaseButton)
                {
                    if ((control as DevExpress.XtraEditors.BaseButton).ContainsFocus)
                    {
                        button = control as DevExpress.XtraEditors.BaseButton;
                        break;
                    }
                }
            }

            return button;
        }

        /// <summary>
        /// Applies the culture to every ISupportLanguage control in the tree, and does nothing at
        /// all without a presentation.
        /// </summary>
        private void AdaptLanguage(Control root, System.Globalization.CultureInfo cultureInfo)
        {
            if (null != this.Presentation)
            {
                if (root is ISupportLanguage)
                {
                    (root as ISupportLanguage).SetLanguage(this.Presentation.UserInteractionProxy.ResourceManager, cultureInfo);
                }

                foreach (Control control in root.Controls)
                {
                    AdaptLanguage(control, cultureInfo);
                }
            }
        }
#endregion

#region Handler
        /// <summary>
        /// Matches OnReceiveDataFromProxy's signature so BeginInvoke can re-enter it on the UI
        /// thread.
        /// </summary>
        private delegate void OnReceiveDataFromProxyDelegate(object sender, int clientRefId, CoDIAException result, object[] args);

        private void OnLanguage(System.Globalization.CultureInfo cultureInfo)
        {
            AdaptLanguage(this, cultureInfo);
        }

        /// <summary>
        /// Acts only for request id 5: it removes that id's result event and, if message-box
        /// arguments exist, sends the first one as a LocalizedString through the proxy.
        /// </summary>
        private void OnError(int requestId, CoDIAException result, params string[] args)
        {
            if (requestId == 5)
            {
                _Presentation.UserInteractionProxy.ServiceEvents.RemoveResultEvent(requestId);
                if (0 < _Presentation.UserInteractionProxy.MsgBoxArgs.Length)
                {
                    _Presentation.UserInteractionProxy.SendMessage(_Presentation, 23, CoDIAException.Success, new object[] { _Presentation.UserInteractionProxy.MsgBoxArgs[0] as LocalizedString });
                }
            }
      }

        private void OnEnter(object sender, System.EventArgs e)
        {
            // Selecting all text on entry means that typing replaces the existing value.
            if (sender is TextEdit)
            {
                TextEdit edit = sender as TextEdit;

                if (null != edit)
                {
                    edit.SelectAll();
                    edit.ScrollToCaret();
                }
            }
        }

        /// <summary>
        /// May be raised on any thread. Messages are dropped if the handle does not exist yet or
        /// the form is disposed.
        /// </summary>
        private void OnReceiveDataFromProxy(object sender, int clientRefId, CoDIAException result, object[] args)
        {
            Log.Notice(this, "MethodEnter: OnReceiveDataFromProxy");
            try
            {
                if (this.IsHandleCreated && !this.IsDisposed)
                {
                    // wenn async Aufruf gemacht basiert dann Funktion rekursiv aufrufen mit gleichem Parameter
                    // deswegen wichtig dass funktion keine aenderungen am Parameter macht
                    if (this.InvokeRequired)
                    {
                        LogTrace.Method.Invoke(this, "OnReceiveDataFromProxyDelegate", new object[] { });
                        // BeginInvoke does not wait, so this returns before the message is handled
                        // on the UI thread.
                        this.BeginInvoke(new OnReceiveDataFromProxyDelegate(OnReceiveDataFromProxy), new object[] { sender, clientRefId, result, args });
                    }
                    else
                    {
                        OnReceiveDataFromModel(sender, clientRefId, result, args);
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrace.Method.TerminateAbnormal(this, "OnReceiveDataFromProxy", ex.Message, null);
                // Rethrows after logging, so the caller that raised the event, or the message loop
                // for a marshalled call, sees the failure.
                throw;
            }
        }
        #endregion
    }
}
