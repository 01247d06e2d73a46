/*
 * Holds a snapshot of scale ranges, grids and units, each as a table keyed by scale, for replay by
 * the scale manager's undo. The constructor and every getter make shallow copies of the tables, so
 * later edits to a caller's table or to a returned table leave the snapshot as it was. Dispose
 * empties the three tables.
 */
namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Scales {

  public class ScaleUndoStackEntry {

    //
    // Constructor
    //

    public ScaleUndoStackEntry(System.Collections.Hashtable ranges, System.Collections.Hashtable grids, System.Collections.Hashtable units) {

      // A shallow copy shares the scale keys, while its values are structs and strings, so the
      // copied values do not change along with the scales.
      this._Ranges = new System.Collections.Hashtable(ranges);
      this._Grids = new System.Collections.Hashtable(grids);
      this._Units = new System.Collections.Hashtable(units);
    }



    //
    // Destructor
    //


    ~ScaleUndoStackEntry() {
      this.Dispose(false);
    }

    //
    // Dispose
    //


    public void Dispose() {
      this.Dispose(true);
    }

    protected virtual void Dispose(bool disposing) {

      // After disposal the getters return empty tables; the finalizer path leaves the tables
      // alone.
      if (disposing) {

        //
        // clear stored scale settings
        //

        this._Ranges.Clear();
        this._Grids.Clear();
        this._Units.Clear();
      }
    }



    //
    // Ranges
    //

    public System.Collections.Hashtable Ranges
    {
      get {
        return (new System.Collections.Hashtable(this._Ranges));
      }
    } // Ranges
    protected System.Collections.Hashtable _Ranges;


    //
    // Grids
    //

    public System.Collections.Hashtable Grids
    {
      get {
        return (new System.Collections.Hashtable(this._Grids));
      }
    } // Grids
    protected System.Collections.Hashtable _Grids;


    //
    // Units
    //

    public System.Collections.Hashtable Units
    {
      get {
        return (new System.Collections.Hashtable(this._Units));
      }
    } // Units
    protected System.Collections.Hashtable _Units;


  } // class ScaleUndoStackEntry

} // namespace
