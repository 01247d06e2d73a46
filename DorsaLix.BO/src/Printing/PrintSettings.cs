using System;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Enumerations;
using EHEnvelopeCurve.DataExchange.Interfaces;
using LORVINOR.CoDIA.OCPBase.Printing;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using System.Collections;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Logging;
using DorsaLix.BO.Printing.Helper;

namespace DorsaLix.BO.Printing
{
  /// <summary>
  /// Provides specific print job parameters.
  /// </summary>
  public class PrintSettings : LORVINOR.CoDIA.OCPBase.Printing.PrintSettingsBase, IDisposable
  {
    #region Fields

    protected BoExpression filter;

    /// <summary>
    /// Stays true unless OnSetDisplayConfiguration copies explicit diagram settings, which sets it
    /// to false.
    /// </summary>
    protected bool deriveDiagramSettings;
    protected string diagramXUnit = "";
    protected string diagramYUnit = "";
    protected BoDisplayRange diagramDisplayRange;
    protected BoGridSettings diagramGridSettings;
    /// <summary>
    /// Starts as an empty array so that Curves can clone it before any assignment.
    /// </summary>
    protected string[] curves = new string[0];
    protected uint currentSeqRecord;
    protected bool overlapped;

    #endregion

    #region Construction & Destruction

    /// <summary>
    /// Creates a default print job.
    /// </summary>
    public PrintSettings()
      : base()
    {
      deriveDiagramSettings = true;
    }

    /// <summary>
    /// Creates a print job with the specified parameters.
    /// </summary>
    public PrintSettings( bool colored, bool landscape, BoExpression filter, string[] curveIds )
      : base( colored, landscape )
    {
      this.filter = filter;

      deriveDiagramSettings = true;

      // Cloned so later changes to the caller's array do not alter this job. A null curveIds
      // throws here.
      curves = curveIds.Clone() as string[];
    }

    /// <summary>
    /// Creates a print job with the specified parameters.
    /// </summary>
    public PrintSettings( bool colored, bool landscape, IDisplayConfigurationBase displayConfig )
      : base( colored, landscape, displayConfig )
    {
    }

    /// <summary>
    /// Runs on the finalizer thread only if Dispose was never called. It passes false so that
    /// managed references are left untouched.
    /// </summary>
    ~PrintSettings()
    {
      Log.Notice( this, "MethodEnter: ~DataManager" );

      // ok, dispose since destructor was called from the
      // finalizer thread...
      Dispose( false );
    }

    public void Dispose()
    {
      Log.Notice( this, "MethodEnter: Dispose" );

      // ok, object was not destroyed but manually disposed...
      Dispose( true );
      // Keeps the finalizer from running again once the object has been disposed explicitly.
      GC.SuppressFinalize( this );
    }

    /// <summary>
    /// disposing is true only when called from Dispose(). Managed fields are released only in that
    /// case.
    /// </summary>
    protected virtual void Dispose( bool disposing )
    {
      Log.Notice( this, "MethodEnter: Dispose(" + disposing + ")" );

      if ( disposing )
      {
        // dispose the managed objects
        curves = null;
        filter = null;
        diagramDisplayRange = null;
        diagramGridSettings = null;
      }
    }

    #endregion

    #region Public proerties

    /// <summary>
    /// Gets or sets the filter expression.
    /// </summary>
    public BoExpression Filter
    {
      get { return filter; }
      set { filter = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether derive diagram settings.
    /// </summary>
    public bool DeriveDiagramSettings
    {
      get { return deriveDiagramSettings; }
      set { deriveDiagramSettings = value; }
    }

    /// <summary>
    /// Gets or sets print curve diagram display range.
    /// </summary>
    public BoDisplayRange DiagramDisplayRange
    {
      get { return diagramDisplayRange; }
      set { diagramDisplayRange = value; }
    }

    /// <summary>
    /// Gets or sets print curve diagram grid settings.
    /// </summary>
    public BoGridSettings DiagramGridSettings
    {
      get { return diagramGridSettings; }
      set { diagramGridSettings = value; }
    }

    /// <summary>
    /// Gets or sets print curve diagram X axis unit.
    /// </summary>
    public string DiagramXUnit
    {
      get { return diagramXUnit; }
      set { diagramXUnit = value; }
    }

    /// <summary>
    /// Gets or sets print curve diagram Y axis unit.
    /// </summary>
    public string DiagramYUnit
    {
      get { return diagramYUnit; }
      set { diagramYUnit = value; }
    }

    /// <summary>
    /// Gets or sets curve ids displayed in diagram.
    /// </summary>
    public string[] Curves
    {
      // Both accessors copy the array, so callers never share it with this object. Assigning null
      // throws.
      get { return curves.Clone() as string[]; }
      set { curves = value.Clone() as string[]; }
    }

    /// <summary>
    /// Gets or sets current sequence record.
    /// </summary>
    public uint CurrentSeqRecord
    {
      get { return currentSeqRecord; }
      set { currentSeqRecord = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether overlapped record.
    /// </summary>
    public bool Overlapped
    {
      get { return overlapped; }
      set { overlapped = value; }
    }

    #endregion

    #region Mnipulation

    protected override void OnSetDisplayConfiguration( LORVINOR.CoDIA.OCPBase.Interface.Printing.IDisplayConfigurationBase displayConfig )
    {
      if ( displayConfig == null )
        return;
      // Only a BoDisplayConfigWrapper carries diagram settings. Any other config leaves this
      // object unchanged.
      if ( !( displayConfig is BoDisplayConfigWrapper ) ) // an uninitialized display config is passed...
        return;

      BoDisplayConfigWrapper bdcw = displayConfig as BoDisplayConfigWrapper;

      // Explicit settings from the display config now replace derivation from the data.
      deriveDiagramSettings = false;
      filter = ExpressionFromSeqIndexes( bdcw.SeqRecords );
      // Cloned so later edits in the display config do not reach the print job.
      diagramDisplayRange = bdcw.DisplayRange.Clone();
      diagramGridSettings = bdcw.GridSettings.Clone();
      diagramXUnit = bdcw.XUnit;
      diagramYUnit = bdcw.YUnit;
      curves = bdcw.Curves;
      currentSeqRecord = bdcw.CurrentSeqRecord;
      overlapped = bdcw.Overlapped;
    }

    protected static BoExpression ExpressionFromSeqIndexes( uint[] seqIndexes )
    {
      // The ArrayList copy is sorted, leaving the caller's array in its original order. A null
      // seqIndexes throws here.
      ArrayList seqIndexArray = new ArrayList( seqIndexes );
      seqIndexArray.Sort();
      // ToArray(typeof(uint)) turns the boxed values back into a uint array for range grouping.
      SeqRecordIndexRange[] ranges = SeqRecordIndexRange.GetRangesFromArray( (uint[])seqIndexArray.ToArray( typeof( uint ) ) );
      return ExpressionFromSeqIndexRanges( ranges );
    }

    /// <summary>
    /// Builds an OR of inclusive range tests on the record number. For example, ranges 1-3 and 7-7
    /// give (n &gt;= 1 AND n &lt;= 3) OR (n &gt;= 7 AND n &lt;= 7).
    /// </summary>
    protected static BoExpression ExpressionFromSeqIndexRanges( SeqRecordIndexRange[] ranges )
    {
      ArrayList nodes = new ArrayList();
      foreach ( SeqRecordIndexRange r in ranges )
      {
        BoExpressionRelational lower = new BoExpressionRelational(
          BoExpressionRelationalKind.GreaterOrEqual, new BoExpressionRecordNumber(),
          new BoExpressionVariable( new U32Value( r.Lower ) ) );
        BoExpressionRelational upper = new BoExpressionRelational(
          BoExpressionRelationalKind.LessOrEqual, new BoExpressionRecordNumber(),
          new BoExpressionVariable( new U32Value( r.Upper ) ) );
        BoExpressionLogical and = new BoExpressionLogical( BoExpressionLogicalKind.And, new BoExpressionNode[] { lower, upper } );
        nodes.Add( and );
      }
      // With no ranges, the Or node is built with no operands.
      BoExpressionLogical logical = new BoExpressionLogical( BoExpressionLogicalKind.Or,
        (BoExpressionNode[])nodes.ToArray( typeof( BoExpressionNode ) ) );
      return new BoExpression( logical );
    }

    #endregion
  }
}
