/*
 * Keeps a set of scales keyed by unique ID and relays each scale's own change events as
 * ScalesChanged notifications. It also applies batched range, grid and unit changes with an
 * optional undo history. ChangeScales is the central path: it drops requests equal to current
 * values and lets ScaleChangeValidation subscribers cancel. It then snapshots every held scale,
 * applies the requests, diffs against the snapshot, pushes an undo entry, and raises one
 * ScalesChanged for all real changes. While it runs, the _ChangingScales flag mutes the per-scale
 * relay, so listeners get one combined notification. Undo pops the newest snapshot and replays it
 * through ChangeScales without recording a new entry.
 */
using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Scales {

  public class BaseScaleManager {


    //
    // Constructor
    //


    public BaseScaleManager(BaseModelRoot model) {

      // The model is only stored. Undo recording is on by default.
      this._Model = model;

      this._UndoEnabled = true;
    }
    protected BaseModelRoot _Model;



    //
    // Copy Constructor
    //


    public BaseScaleManager(BaseModelRoot model, BaseScaleManager source) {

      this._Model = model;

      // Each source scale is cloned under the same key, and this manager subscribes to the clone's
      // events, so changes reach this manager and not the source's. The undo stack is not copied;
      // it starts empty from its field initializer.
      this._UndoEnabled = source._UndoEnabled;

      foreach (System.Collections.DictionaryEntry de in source._Scales) {
        BaseScale scale = (BaseScale)((BaseScale)de.Value).Clone();
        _Scales.Add(de.Key, scale);
        scale.RangeChanged += new ScaleRangeChangedHandler(this.HandleScaleRangeChanged);
        scale.GridChanged += new ScaleGridChangedHandler(this.HandleScaleGridChanged);
        scale.UnitChanged += new ScaleUnitChangedHandler(this.HandleScaleUnitChanged);
      }
    }




    //
    // Destructor
    //


    ~BaseScaleManager() {
      this.Dispose(false);
    }

    //
    // Dispose
    //


    public void Dispose() {
      this.Dispose(true);
    }

    /// <summary>
    /// Unsubscribes from every held scale before clearing the set, so scales that outlive the
    /// manager stop calling into it. Undo entries are disposed, which empties their snapshots. On
    /// the finalizer path (disposing false) nothing is done.
    /// </summary>
    protected virtual void Dispose(bool disposing) {

      if (disposing) {

        //
        // dispose all scales
        //

        if (this._Scales != null) {

          foreach (BaseScale scale in this._Scales.Values) {
            // A new delegate with the same target and method removes the one that AddScale or the
            // copy constructor attached.
            scale.RangeChanged -= new ScaleRangeChangedHandler(this.HandleScaleRangeChanged);
            scale.GridChanged -= new ScaleGridChangedHandler(this.HandleScaleGridChanged);
            scale.UnitChanged -= new ScaleUnitChangedHandler(this.HandleScaleUnitChanged);
          }

          this._Scales.Clear();
        }


        //
        // dispose undo stack
        //

        if (this._UndoStack != null) {

          foreach (ScaleUndoStackEntry undoStackEntry in this._UndoStack) {
            undoStackEntry.Dispose();
          }

          this._UndoStack.Clear();
        }

        this._Model = null;
      }
    }

    //
    // Clone
    //


    public virtual BaseScaleManager Clone(BaseModelRoot model) {
      return (new BaseScaleManager(model, this));
    }



    //
    // Events
    //


    public event ScaleManagerScaleAddedHandler ScaleAdded;

    public event ScaleManagerScaleRemovedHandler ScaleRemoved;

    public event ScaleManagerScaleChangeValidationHandler ScaleChangeValidation;

    public event ScaleManagerScalesChangedHandler ScalesChanged;






    //
    // Scales
    //

    public System.Collections.ICollection Scales
    {
      get {
        // Returns a fresh list, so callers can add or remove scales while looping over it. The
        // order follows the Hashtable and is not defined.
        return(new System.Collections.ArrayList(this._Scales.Values));
      }
    } // Scales
    protected System.Collections.Hashtable _Scales = new System.Collections.Hashtable();

    /// <summary>
    /// An unknown ID yields null rather than an exception; only a null ID throws.
    /// </summary>
    public virtual BaseScale LookupScale(string scaleId) {
      if (scaleId == null) {
        throw new System.ArgumentNullException("scaleId");
      }

      if (!this._Scales.ContainsKey(scaleId)) {
        return (null);
      }
      else {
        return ((BaseScale)(this._Scales[scaleId]));
      }
    } // LookupScale

    public virtual void AddScale(BaseScale scale) {

      // IDs are unique within the set. The two messages tell apart re-adding the same instance
      // from adding a different instance with a taken ID.
      if (this._Scales.ContainsKey(scale.UniqueId)) {
        // BaseScale defines no equality operator, so this compares references.
        if (this._Scales[scale.UniqueId] == scale) {
          throw new System.ArgumentException("The given scale has already been added to the scale set.", "scale");
        }
        else {
          throw new System.ArgumentException("A scale with the same unique ID has already been added to the scale set.", "scale");
        }
      }

      this._Scales.Add(scale.UniqueId, scale);
      scale.RangeChanged += new ScaleRangeChangedHandler(this.HandleScaleRangeChanged);
      scale.GridChanged += new ScaleGridChangedHandler(this.HandleScaleGridChanged);
      scale.UnitChanged += new ScaleUnitChangedHandler(this.HandleScaleUnitChanged);

      this.OnScaleAdded(scale);
    } // AddScale

    public virtual void RemoveScale(BaseScale scale) {

      // Removal requires the exact instance stored under its ID. A different scale that merely
      // shares the ID is rejected.
      if ((!this._Scales.ContainsKey(scale.UniqueId)) || (this._Scales[scale.UniqueId] != scale) ) {
        throw new System.ArgumentException("The given scale has not beed added to the scale set.", "scale");
      }

      this._Scales.Remove(scale.UniqueId);
      scale.RangeChanged -= new ScaleRangeChangedHandler(this.HandleScaleRangeChanged);
      scale.GridChanged -= new ScaleGridChangedHandler(this.HandleScaleGridChanged);
      scale.UnitChanged -= new ScaleUnitChangedHandler(this.HandleScaleUnitChanged);

      this.OnScaleRemoved(scale);
    } // RemoveScale



    /// <summary>
    /// Set only for the duration of ChangeScales. It suppresses the per-scale relay handlers and
    /// rejects nested calls.
    /// </summary>
    protected bool _ChangingScales;

    /// <summary>
    /// The tables are keyed by BaseScale instance, not ID. Their values are ScaleRange, ScaleGrid
    /// and string. A key that this manager does not hold is still changed, but it is absent from
    /// the snapshot, so it gets no ScalesChanged entry and no undo record.
    /// </summary>
    public virtual void ChangeScales(System.Collections.Hashtable ranges, System.Collections.Hashtable grids, System.Collections.Hashtable units, bool createUndoEntry) {

      // A validation subscriber or scale-event subscriber that calls back into ChangeScales,
      // directly or through the Change helpers or undo, gets this exception.
      if (this._ChangingScales) {
        throw new System.InvalidOperationException("Nested scale change request.");
      }

      this._ChangingScales = true;
      // Declared outside the try so the final event can be raised after the flag is cleared. The
      // early return for a cancel leaves the method, so the unassigned path never reaches the
      // event code.
      System.Collections.Hashtable scaleChanges;
      try {

        //
        // calculate changed ranges
        //

        System.Collections.Hashtable changedRanges = new System.Collections.Hashtable();
        foreach (System.Collections.DictionaryEntry de in ranges) {
          BaseScale scale = (BaseScale)de.Key;
          ScaleRange range = (ScaleRange)de.Value;

          // Requests equal to the current values are dropped before validation, so validators see
          // only real changes. Example: a request of [0, 10] for a scale already at [0, 10] is
          // left out.
          if ((range.Lower != scale.RangeLower) || (range.Upper != scale.RangeUpper)) {
            changedRanges.Add(scale, range);
          }
        }


        //
        // calculate changed grids
        //

        System.Collections.Hashtable changedGrids = new System.Collections.Hashtable();
        foreach (System.Collections.DictionaryEntry de in grids) {
          BaseScale scale = (BaseScale)de.Key;
          ScaleGrid grid = (ScaleGrid)de.Value;

          if ((grid.LinePos != scale.GridLinePos) || (grid.LineDist != scale.GridLineDist)) {
            changedGrids.Add(scale, grid);
          }
        }


        //
        // calculate changed units
        //

        System.Collections.Hashtable changedUnits = new System.Collections.Hashtable();
        foreach (System.Collections.DictionaryEntry de in units) {
          BaseScale scale = (BaseScale)de.Key;
          string unit = (string)de.Value;

          if (unit != scale.Unit) {
            changedUnits.Add(scale, unit);
          }
        }


        //
        // trigger scale change validation
        //

        if (!this.OnScaleChangeValidation(changedRanges, changedGrids, changedUnits)) {
          // Returning inside try still runs finally, which clears the flag. A canceled request
          // changes no scale and raises no ScalesChanged.
          return;   // scale change was canceled
        }


        //
        // backup current scale settings
        //

        System.Collections.Hashtable oldRanges = new System.Collections.Hashtable();
        // The snapshot covers all held scales, not just the requested ones. These tables become
        // the undo entry, so undo restores every scale to its state before this call.
        foreach (BaseScale scale in this._Scales.Values) {
          oldRanges.Add(scale, scale.Range);
        }

        System.Collections.Hashtable oldGrids = new System.Collections.Hashtable();
        foreach (BaseScale scale in this._Scales.Values) {
          oldGrids.Add(scale, scale.Grid);
        }

        System.Collections.Hashtable oldUnits = new System.Collections.Hashtable();
        foreach (BaseScale scale in this._Scales.Values) {
          oldUnits.Add(scale, scale.Unit);
        }


        //
        // change scales
        //

        foreach (System.Collections.DictionaryEntry de in changedRanges) {
          BaseScale scale = (BaseScale)de.Key;
          ScaleRange range = (ScaleRange)de.Value;

          // The setter still raises RangeChanged for other subscribers. This manager's handler
          // returns early because the flag is set.
          scale.Range = range;
        }

        foreach (System.Collections.DictionaryEntry de in changedGrids) {
          BaseScale scale = (BaseScale)de.Key;
          ScaleGrid grid = (ScaleGrid)de.Value;

          scale.Grid = grid;
        }

        foreach (System.Collections.DictionaryEntry de in changedUnits) {
          BaseScale scale = (BaseScale)de.Key;
          string unit = (string)de.Value;

          scale.Unit = unit;
        }


        //
        // calculate real scale changes
        //

        scaleChanges = new System.Collections.Hashtable();
        // Changes are taken from a diff against the snapshot rather than from the requests.
        // Changes that other scale-event subscribers make to held scales during the loop above are
        // therefore included.
        foreach (BaseScale scale in this._Scales.Values) {
          bool rangeChanged = false;
          if (oldRanges.ContainsKey(scale)) {
            ScaleRange oldRange = (ScaleRange)oldRanges[scale];
            if (scale.Range != oldRange) {
              rangeChanged = true;
            }
          }

          bool gridChanged = false;
          if (oldGrids.ContainsKey(scale)) {
            ScaleGrid oldGrid = (ScaleGrid)oldGrids[scale];
            if (scale.Grid != oldGrid) {
              gridChanged = true;
            }
          }

          bool unitChanged = false;
          if (oldUnits.ContainsKey(scale)) {
            string oldUnit = (string)oldUnits[scale];
            if (scale.Unit != oldUnit) {
              unitChanged = true;
            }
          }


          if (rangeChanged || gridChanged || unitChanged) {
            // One ScaleChange per scale, with a flag for each of range, grid and unit.
            scaleChanges.Add(scale, new ScaleChange(rangeChanged, gridChanged, unitChanged));
          }
        }


        //
        // add undo stack entry
        //

        if (createUndoEntry && (scaleChanges.Count > 0)) {
          this.AddUndoStackEntry(scaleChanges, oldRanges, oldGrids, oldUnits);
        }
      }
      finally {
        this._ChangingScales = false;
      }


      //
      // trigger scales changed event
      //

      if (scaleChanges.Count > 0) {
        this.OnScalesChanged(scaleChanges);
      }
    } // ChangeScales

    /// <summary>
    /// Relays a direct change of one held scale, such as assigning scale.Range outside
    /// ChangeScales, as a one-entry ScalesChanged with only the range flag set. Such changes are
    /// not put on the undo stack. Exceptions from subscribers are swallowed so the scale's setter
    /// completes.
    /// </summary>
    protected virtual void HandleScaleRangeChanged(BaseScale scale) {
      try {

        if (this._ChangingScales) {
          return;   // do not throw back events while changing scales
        }

        System.Collections.Hashtable scaleChanges = new System.Collections.Hashtable();
        scaleChanges.Add(scale, new ScaleChange(true, false, false));

        this.OnScalesChanged(scaleChanges);
      }
      catch (System.Exception) {
        // nop
      }
    } // HandleScaleRangeChanged

    /// <summary>
    /// Same relay as for ranges, with only the grid flag set.
    /// </summary>
    protected virtual void HandleScaleGridChanged(BaseScale scale) {
      try {

        if (this._ChangingScales) {
          return;   // do not throw back events while changing scales
        }

        System.Collections.Hashtable scaleChanges = new System.Collections.Hashtable();
        scaleChanges.Add(scale, new ScaleChange(false, true, false));

        this.OnScalesChanged(scaleChanges);
      }
      catch (System.Exception) {
        // nop
      }
    } // HandleScaleGridChanged


    /// <summary>
    /// Same relay as for ranges, with only the unit flag set.
    /// </summary>
    protected virtual void HandleScaleUnitChanged(BaseScale scale) {
      try {

        if (this._ChangingScales) {
          return;   // do not throw back events while changing scales
        }

        System.Collections.Hashtable scaleChanges = new System.Collections.Hashtable();
        scaleChanges.Add(scale, new ScaleChange(false, false, true));

        this.OnScalesChanged(scaleChanges);
      }
      catch (System.Exception) {
        // nop
      }
    } // HandleScaleUnitChanged



    protected virtual void OnScaleAdded(BaseScale scale) {
      if (this.ScaleAdded != null) {
        this.ScaleAdded(this, scale);
      }
    } // OnScaleAdded

    protected virtual void OnScaleRemoved(BaseScale scale) {
      if (this.ScaleRemoved != null) {
        this.ScaleRemoved(this, scale);
      }
    } // OnScaleRemoved


    /// <summary>
    /// The cancel flag starts false and is passed by reference to every subscriber. With no
    /// subscribers, the change proceeds.
    /// </summary>
    protected virtual bool OnScaleChangeValidation(System.Collections.Hashtable ranges, System.Collections.Hashtable grids, System.Collections.Hashtable units) {
      bool cancelScaleChange = false;
      if (this.ScaleChangeValidation != null) {
        this.ScaleChangeValidation(this, ref cancelScaleChange, ranges, grids, units);
      }
      return (!cancelScaleChange);
    } // OnScaleChangeValidation

    protected virtual void OnScalesChanged(System.Collections.Hashtable scaleChanges) {
      if (this.ScalesChanged != null) {
        this.ScalesChanged(this, scaleChanges);
      }
    } // OnScalesChanged





    //
    // scale changes
    //



    public virtual void ChangeRange(BaseScale scale, ScaleRange range, bool createUndoEntry) {
      // Wraps one scale and value into a table so the batch path handles single changes too.
      System.Collections.Hashtable ranges = new System.Collections.Hashtable();
      ranges.Add(scale, range);
      this.ChangeRanges(ranges, createUndoEntry);
    } // ChangeRange

    public virtual void ChangeRanges(System.Collections.Hashtable ranges, bool createUndoEntry) {
      // Empty tables for the other two kinds make ChangeScales loop over nothing for them.
      this.ChangeScales(ranges, new System.Collections.Hashtable(), new System.Collections.Hashtable(), createUndoEntry);
    } // ChangeRanges

    public virtual void ChangeGrid(BaseScale scale, ScaleGrid grid, bool createUndoEntry) {
      System.Collections.Hashtable grids = new System.Collections.Hashtable();
      grids.Add(scale, grid);
      this.ChangeGrids(grids, createUndoEntry);
    } // ChangeGrid

    public virtual void ChangeGrids(System.Collections.Hashtable grids, bool createUndoEntry) {
      this.ChangeScales(new System.Collections.Hashtable(), grids, new System.Collections.Hashtable(), createUndoEntry);
    } // ChangeGrids

    public virtual void ChangeUnit(BaseScale scale, string unit, bool createUndoEntry) {
      System.Collections.Hashtable units = new System.Collections.Hashtable();
      units.Add(scale, unit);
      this.ChangeUnits(units, createUndoEntry);
    } // ChangeUnit

    public virtual void ChangeUnits(System.Collections.Hashtable units, bool createUndoEntry) {
      this.ChangeScales(new System.Collections.Hashtable(), new System.Collections.Hashtable(), units, createUndoEntry);
    } // ChangeUnits





    //
    // undo stack
    //

    public bool UndoEnabled
    {
      get {
        return (this._UndoEnabled);
      }
      set {
        // Disabling clears the history without disposing the entries. Re-enabling starts from an
        // empty stack.
        if (value == this._UndoEnabled) {
          return;
        }
        this._UndoEnabled = value;

        if (!this._UndoEnabled) {
          this._UndoStack.Clear();
        }
      }
    } // UndoEnabled
    protected bool _UndoEnabled;
    protected System.Collections.ArrayList _UndoStack = new System.Collections.ArrayList();

    /// <summary>
    /// True while at least one recorded change remains to undo.
    /// </summary>
    public bool CanUndoScaleChanges
    {
      get {
        return (this._UndoStack.Count > 0);
      }
    } // CanUndoScaleChanges

    /// <summary>
    /// Throws when the stack is empty. The newest entry is removed before it is replayed. The
    /// replay passes false for createUndoEntry, so repeated calls walk back through the history. If
    /// a validation subscriber cancels the replay, the entry has already been removed and is
    /// disposed anyway.
    /// </summary>
    public virtual void UndoScaleChanges() {
      if (!this.CanUndoScaleChanges) {
        throw new System.ApplicationException("Cannot undo scale changes.");
      }

      // The end of the list is the top of the stack.
      ScaleUndoStackEntry undoEntry = (ScaleUndoStackEntry)this._UndoStack[this._UndoStack.Count - 1];
      this._UndoStack.RemoveAt(this._UndoStack.Count - 1);

      this.ApplyUndoStackEntry(undoEntry);

      undoEntry.Dispose();
    } // UndoScaleChanges

    public virtual void ClearScaleUndoStack() {
      // Each entry is disposed, emptying its tables, before the list is cleared.
      foreach (ScaleUndoStackEntry undoEntry in this._UndoStack) {
        undoEntry.Dispose();
      }
      this._UndoStack.Clear();
    } // ClearScaleUndoStack


    protected virtual void AddUndoStackEntry(System.Collections.Hashtable scaleChanges, System.Collections.Hashtable oldRanges, System.Collections.Hashtable oldGrids, System.Collections.Hashtable oldUnits) {
      if (!this._UndoEnabled) {
        return;
      }

      // Only the full snapshot from before the change is stored. The scaleChanges table is not
      // kept.
      ScaleUndoStackEntry undoEntry = new ScaleUndoStackEntry(oldRanges, oldGrids, oldUnits);
      this._UndoStack.Add(undoEntry);
    } // AddUndoStackEntry 

    protected virtual void ApplyUndoStackEntry(ScaleUndoStackEntry undoEntry) {
      // The entry's getters return copies, so ChangeScales works on tables that stay valid after
      // UndoScaleChanges disposes the entry.
      this.ChangeScales(undoEntry.Ranges, undoEntry.Grids, undoEntry.Units, false);
    } // ApplyUndoStackEntry



  } // class BaseScaleManager

} // namespace
