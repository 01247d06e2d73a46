namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors
{
  using System;

  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;

  #region delegates: Cursor manager

  /// <summary>
  /// Signature for CursorAdded event handler (watchers)
  /// </summary>
  public delegate void CursorManagerCursorAddedHandler(BaseCursorManager sender, BaseCursor cursor);
  /// <summary>
  /// Signature for CursorRemoved event handler (watchers)
  /// </summary>
  public delegate void CursorManagerCursorRemovedHandler(BaseCursorManager sender, BaseCursor cursor);
  /// <summary>
  /// Signature for CursorChanged event handler (provider).
  /// </summary>
  public delegate void CursorManagerCursorPositionChangedHandler(BaseCursorManager cursorManager);
  /// <summary>
  /// Signature for changing the current cursor - watchers.
  /// </summary>
  public delegate void CursorManagerCurrentCursorChangedHandler(BaseCursorManager sender);
  /// <summary>
  /// Signature for changing the current cursor - validation.
  /// </summary>
  public delegate void CursorManagerValidateChangeCurrentCursorHandler(BaseCursorManager sender, BaseCursor cursor, ref Exception error);

  #endregion

  /// <summary>
  /// Holds the cursors of a diagram in rendering order (ascending OrderKey, equal keys in the order
  /// they were added) and the current cursor. Adding, removing and moving cursors and changing the
  /// current cursor are reported through events; a change of the current cursor can be vetoed
  /// through ValidateChangeCurrentCursor.
  /// </summary>
  public class BaseCursorManager
  {
    #region construction and destruction

    public BaseCursorManager(PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel.BaseModelRoot model,
      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScaleManager scaleManager)
    {
      this._Model = model;
      this._ScaleManager = scaleManager;
    }

    /// <summary>
    /// Copy constructor: every cursor of the source is cloned for the given model and scale
    /// manager; the current cursor is the clone of the source's current cursor. Event listeners are
    /// not copied.
    /// </summary>
    public BaseCursorManager(PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel.BaseModelRoot model,
      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScaleManager scaleManager, BaseCursorManager source)
    {
      if (source == null) {
        throw new ArgumentNullException("source");
      }
      this._Model = model;
      this._ScaleManager = scaleManager;

      foreach (BaseCursor sourceCursor in source._Cursors) {
        BaseCursor cursor = sourceCursor.Clone(model, scaleManager);
        this._Cursors.Add(cursor);
        this.HookCursor(cursor);
        if (sourceCursor == source._CurrentCursor) {
          this._CurrentCursor = cursor;
        }
      }
    }

    ~BaseCursorManager()
    {
      this.Dispose(false);
    }

    public void Dispose()
    {
      this.Dispose(true);
    }

    /// <summary>
    /// Disposes all cursors still held; they belong to the manager once added.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing) {
        if (this._Cursors != null) {
          foreach (BaseCursor cursor in this._Cursors) {
            this.UnhookCursor(cursor);
            cursor.Dispose();
          }
          this._Cursors.Clear();
        }
        this._CurrentCursor = null;
        this._Model = null;
        this._ScaleManager = null;
      }
    }

    public virtual BaseCursorManager Clone(PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel.BaseModelRoot model,
      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScaleManager scaleManager)
    {
      return (new BaseCursorManager(model, scaleManager, this));
    }

    #endregion

    #region aggregated objects

    protected PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel.BaseModelRoot Model
    {
      get { return (this._Model); }
    }
    protected PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel.BaseModelRoot _Model;

    protected PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScaleManager ScaleManager
    {
      get { return (this._ScaleManager); }
    }
    protected PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScaleManager _ScaleManager;

    #endregion

    #region events

    public event CursorManagerCursorAddedHandler CursorAdded;

    public event CursorManagerCursorRemovedHandler CursorRemoved;

    /// <summary>
    /// Raised whenever the position of any held cursor changes.
    /// </summary>
    public event CursorManagerCursorPositionChangedHandler CursorPositionChanged;

    public event CursorManagerCurrentCursorChangedHandler CurrentCursorChanged;

    /// <summary>
    /// Raised before the current cursor changes; a listener that sets error vetoes the change and
    /// the error is thrown to the caller.
    /// </summary>
    public event CursorManagerValidateChangeCurrentCursorHandler ValidateChangeCurrentCursor;

    /// <summary>
    /// Raised by the cursor layer views after they have drawn the cursors (see OnCursorsDrawn).
    /// </summary>
    public event EventHandler CursorsDrawn;

    #endregion

    #region cursor set

    /// <summary>
    /// The cursors in rendering order. This is the manager's own list, not a copy.
    /// </summary>
    public System.Collections.ICollection Cursors
    {
      get { return (this._Cursors); }
    }
    protected System.Collections.ArrayList _Cursors = new System.Collections.ArrayList();

    /// <summary>
    /// Returns the cursor with the given ID or null when there is none.
    /// </summary>
    public virtual BaseCursor LookupCursor(string cursorId)
    {
      if (cursorId == null) {
        throw new ArgumentNullException("cursorId");
      }
      foreach (BaseCursor cursor in this._Cursors) {
        if ((cursor != null) && (cursor.UniqueId == cursorId)) {
          return (cursor);
        }
      }
      return (null);
    }

    public virtual void AddCursor(BaseCursor cursor)
    {
      if (cursor == null) {
        throw new ArgumentNullException("cursor");
      }
      if (this._Cursors.Contains(cursor)) {
        throw new ArgumentException("The given cursor has already been added to the cursor set.", "cursor");
      }
      if (this.LookupCursor(cursor.UniqueId) != null) {
        throw new ArgumentException("A cursor with the same unique ID has already been added to the cursor set.", "cursor");
      }

      this._Cursors.Insert(this.FindInsertIndex(cursor.OrderKey), cursor);
      this.HookCursor(cursor);

      this.OnCursorAdded(cursor);
    }

    /// <summary>
    /// Creates a cursor at the given position on the scales with the given IDs and adds it. An
    /// empty scale ID leaves that axis without a scale.
    /// </summary>
    public virtual void AddCursor(string uniqueId, string xScaleId, string yScaleId, uint orderKey, System.Drawing.PointF pos)
    {
      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale xScale = this.LookupScaleForCursor(xScaleId, "xScaleId");
      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale yScale = this.LookupScaleForCursor(yScaleId, "yScaleId");

      BaseCursor cursor = new BaseCursor(uniqueId, this._Model, this._ScaleManager, xScale, yScale);
      cursor.OrderKey = orderKey;
      cursor.Position = pos;
      this.AddCursor(cursor);
    }

    protected PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale LookupScaleForCursor(string scaleId, string paramName)
    {
      if (scaleId == null) {
        throw new ArgumentNullException(paramName);
      }
      if (scaleId.Length == 0) {
        return (null);
      }
      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale scale = this._ScaleManager.LookupScale(scaleId);
      if (scale == null) {
        throw new ArgumentException(String.Format("Invalid scale ID {0}.", scaleId), paramName);
      }
      return (scale);
    }

    /// <summary>
    /// Removes the cursor; it is not disposed. Removing the current cursor leaves no current cursor.
    /// </summary>
    public virtual void RemoveCursor(BaseCursor cursor)
    {
      if ((cursor == null) || !this._Cursors.Contains(cursor)) {
        throw new ArgumentException("The given cursor has not been added to the cursor set.", "cursor");
      }

      this._Cursors.Remove(cursor);
      this.UnhookCursor(cursor);

      if (cursor == this._CurrentCursor) {
        this._CurrentCursor = null;
        this.OnCurrentCursorChanged();
      }

      this.OnCursorRemoved(cursor);
    }

    /// <summary>
    /// Index after the last cursor whose order key is not greater than the given one.
    /// </summary>
    protected int FindInsertIndex(uint orderKey)
    {
      int index = this._Cursors.Count;
      while ((index > 0) && (((BaseCursor)this._Cursors[index - 1]).OrderKey > orderKey)) {
        index--;
      }
      return (index);
    }

    protected virtual void HookCursor(BaseCursor cursor)
    {
      cursor.PositionChanged += new CursorPositionChangedHandler(this.HandleCursorPositionChanged);
      cursor.OrderKeyChanged += new CursorOrderKeyChangedHandler(this.HandleCursorOrderKeyChanged);
    }

    protected virtual void UnhookCursor(BaseCursor cursor)
    {
      cursor.PositionChanged -= new CursorPositionChangedHandler(this.HandleCursorPositionChanged);
      cursor.OrderKeyChanged -= new CursorOrderKeyChangedHandler(this.HandleCursorOrderKeyChanged);
    }

    protected virtual void HandleCursorPositionChanged(BaseCursor sender)
    {
      // Listener errors must not reach the code that moved the cursor.
      try {
        this.OnCursorPositionChanged();
      }
      catch (Exception) {
      }
    }

    /// <summary>
    /// Moves a cursor whose order key changed to its new place in the rendering order.
    /// </summary>
    protected virtual void HandleCursorOrderKeyChanged(BaseCursor sender)
    {
      try {
        if (this._Cursors.Contains(sender)) {
          this._Cursors.Remove(sender);
          this._Cursors.Insert(this.FindInsertIndex(sender.OrderKey), sender);
        }
      }
      catch (Exception) {
      }
    }

    #endregion

    #region current cursor

    /// <summary>
    /// The current cursor or null. Setting a cursor not held by this manager throws; a change
    /// vetoed through ValidateChangeCurrentCursor throws the veto's error.
    /// </summary>
    public virtual BaseCursor CurrentCursor
    {
      get { return (this._CurrentCursor); }
      set {
        if (value == this._CurrentCursor) {
          return;
        }
        if ((value != null) && !this._Cursors.Contains(value)) {
          throw new ArgumentException("The given cursor has not been added to the cursor set.", "value");
        }

        Exception error = this.OnValidateChangeCurrentCursor(value);
        if (error != null) {
          throw error;
        }

        this._CurrentCursor = value;
        this.OnCurrentCursorChanged();
      }
    }
    protected BaseCursor _CurrentCursor;

    /// <summary>
    /// ID of the current cursor, empty when there is none. Setting an empty ID clears the current
    /// cursor, an unknown ID throws.
    /// </summary>
    public string CurrentCursorID
    {
      get {
        return ((this._CurrentCursor == null) ? "" : this._CurrentCursor.UniqueId);
      }
      set {
        if (value == null) {
          throw new ArgumentNullException("value");
        }
        if (value.Length == 0) {
          this.CurrentCursor = null;
          return;
        }
        BaseCursor cursor = this.LookupCursor(value);
        if (cursor == null) {
          throw new ArgumentException(String.Format("Invalid cursor ID {0}.", value), "value");
        }
        this.CurrentCursor = cursor;
      }
    }

    /// <summary>
    /// Makes the next visible cursor in rendering order the current one, wrapping around at the
    /// end. Without a current cursor the first visible cursor is taken. Nothing happens when no
    /// other cursor is visible.
    /// </summary>
    public virtual void ToNextCursor()
    {
      int count = this._Cursors.Count;
      if (count == 0) {
        return;
      }
      int start = (this._CurrentCursor == null) ? -1 : this._Cursors.IndexOf(this._CurrentCursor);
      for (int step = 1; step <= count; step++) {
        BaseCursor cursor = (BaseCursor)this._Cursors[(start + step + count) % count];
        if (cursor == this._CurrentCursor) {
          return;
        }
        if (cursor.IsVisible) {
          this.CurrentCursor = cursor;
          return;
        }
      }
    }

    #endregion

    #region cursor access by ID

    protected BaseCursor LookupExistingCursor(string cursorId)
    {
      BaseCursor cursor = this.LookupCursor(cursorId);
      if (cursor == null) {
        throw new ArgumentException(String.Format("Invalid cursor ID {0}.", cursorId), "cursorId");
      }
      return (cursor);
    }

    protected BaseCursor ExistingCurrentCursor
    {
      get {
        if (this._CurrentCursor == null) {
          throw new ApplicationException("No current cursor set.");
        }
        return (this._CurrentCursor);
      }
    }

    public virtual System.Drawing.PointF GetCursorPosition(string cursorId)
    {
      return (this.LookupExistingCursor(cursorId).Position);
    }

    public virtual System.Drawing.PointF GetCurrentCursorPosition()
    {
      return (this.ExistingCurrentCursor.Position);
    }

    public virtual void MoveCursor(string cursorId, System.Drawing.PointF pos)
    {
      this.LookupExistingCursor(cursorId).Position = pos;
    }

    public virtual void MoveCurrentCursor(System.Drawing.PointF pos)
    {
      this.ExistingCurrentCursor.Position = pos;
    }

    public virtual void ShowCursor(string cursorId, bool show)
    {
      this.LookupExistingCursor(cursorId).IsVisible = show;
    }

    #endregion

    #region event raising

    protected virtual void OnCursorAdded(BaseCursor cursor)
    {
      if (this.CursorAdded != null) {
        this.CursorAdded(this, cursor);
      }
    }

    protected virtual void OnCursorRemoved(BaseCursor cursor)
    {
      if (this.CursorRemoved != null) {
        this.CursorRemoved(this, cursor);
      }
    }

    protected virtual void OnCursorPositionChanged()
    {
      if (this.CursorPositionChanged != null) {
        this.CursorPositionChanged(this);
      }
    }

    protected virtual void OnCurrentCursorChanged()
    {
      if (this.CurrentCursorChanged != null) {
        this.CurrentCursorChanged(this);
      }
    }

    /// <summary>
    /// Listeners share one error slot; the last one that writes it decides.
    /// </summary>
    protected virtual Exception OnValidateChangeCurrentCursor(BaseCursor cursor)
    {
      Exception error = null;
      if (this.ValidateChangeCurrentCursor != null) {
        this.ValidateChangeCurrentCursor(this, cursor, ref error);
      }
      return (error);
    }

    /// <summary>
    /// Called by the cursor layer views after drawing the cursors; raises CursorsDrawn.
    /// </summary>
    public virtual void OnCursorsDrawn()
    {
      if (this.CursorsDrawn != null) {
        this.CursorsDrawn(this, EventArgs.Empty);
      }
    }

    #endregion
  }
}//namespace
