namespace PrireLin.BaseLib.CALTEZO.DiagramBase.OperationControl
{
  #region using declarations
  using System;
  using System.Windows.Forms;

  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;

  using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.PresentationLayer;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
  #endregion

  #region delegates
  /// <summary>
  /// called from control when zoom rect dragged out
  /// by user, and reset to indicate actual mode of operation
  /// </summary>
  public delegate void  RangeSpawningStartedHandler( 
      BaseDiagramControl                    sender
    , RangeSpawningStartedEventArgs eventArgs );
  /// <summary>
  /// called from control when zoom rect dragged out
  /// by user, and reset to indicate actual mode of operation
  /// </summary>
  public delegate void  RangeSpawningEndedHandler( 
      BaseDiagramControl                    sender
    , RangeSpawningEndedEventArgs eventArgs );

  /// <summary>
  /// signal that current point position in the set of points changed
  /// </summary>
  public delegate void CurrentCursorChangedHandler(
      BaseDiagramControl          sender
    , EventArgs                   eventArgs );

  /// <summary>
  /// inform watchers of changed cursor state
  /// </summary>
  public delegate void CursorModifiedHandler(
      BaseDiagramControl          sender
    , CursorModifiedEventArgs     eventArgs );
  /// <summary>
  /// signal of a change in the scaling system
  /// </summary>
  public delegate void ScalesChangedHandler(
      BaseDiagramControl           sender
    , ScalesChangedEventArgs       eventArgs );

  /// <summary>
  /// rejection mechanism for changed zoom (final version)
  /// </summary>
  public delegate void ScaleChangeValidationHandler (
      BaseDiagramControl              sender
    , ScaleChangeValidationEventArgs  eventArgs );


  /// <summary>
  /// called by user control when zoom rect dragged out
  /// by user, and reset when mode of operation has changed
  /// </summary>
  public delegate void ZoomRectSpawningStartedHandler(
      BaseDiagramControl                    sender,
      ZoomRectSpawningStartedEventArgs      eventArgs
                          );

  /// <summary>
  /// called from user control when zoom rect dragged out
  /// by user, and reset to indicate actual mode of operation
  /// </summary>
  public delegate void ZoomRectSpawningEndedHandler(
         BaseDiagramControl                 sender,
         ZoomRectSpawningEndedEventArgs     eventArgs
                          );

  #endregion
}//namespace: OperationControl
