using System;

using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.Diagram.Common;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
  // ==========================================================================

  /// <summary>
  /// RootViewModel class
  /// </summary>
  public class RootViewModel : BaseRootViewModel
  {
    #region Construction and Destruction

    /// <summary>
    /// The root uses a two-by-one grid, with the EC section spanning both rows and the TT section
    /// added but hidden.
    /// </summary>
    public RootViewModel (
      BaseViewModelEnvironment env
    ) : base (2, 1, env) {
      EcSectionViewModel ecSection = new EcSectionViewModel (this);
      ecSection.IsVisible = true;
      ecSection.RowSpan = 2;

      AddSection (ecSection);

      TtSectionViewModel ttSection = new TtSectionViewModel (this);
      ttSection.IsVisible = false;

      AddSection (ttSection);

      ScaleManager.EchoScale.RangeChanged += 
        new ScaleRangeChangedHandler (HandleEchoRangeChanged);

      Model.Content.RecordSet.CurrentRecordChanged +=
        new RecordSetModelCurrentRecordChangedHandler (
          HandleCurrentRecordChanged
        );
      Model.Content.MarkerSet.MarkersChanged += 
        new MarkerSetModelMarkersChangedHandler (HandleMarkersChanged);
    } // RootViewModel


    protected RootViewModel (
      RootViewModel source
    ) : base (source) {
      _LevelCursorVisible = source._LevelCursorVisible;

      ScaleManager.EchoScale.RangeChanged += 
        new ScaleRangeChangedHandler (HandleEchoRangeChanged);

      Model.Content.RecordSet.CurrentRecordChanged +=
        new RecordSetModelCurrentRecordChangedHandler (
          HandleCurrentRecordChanged
        );
      Model.Content.MarkerSet.MarkersChanged += 
        new MarkerSetModelMarkersChangedHandler (HandleMarkersChanged);

      // The cursor state is computed right away because the copied visibility flag alone does not
      // fill in the cursor fields.
      UpdateLevelCursor ();
    } // RootViewModel


    protected override void Dispose (bool disposing) {
      if (disposing) {
        if (ScaleManager != null) {
          ScaleManager.EchoScale.RangeChanged -= 
            new ScaleRangeChangedHandler (HandleEchoRangeChanged);
        }

        if (Model != null) {
          Model.Content.RecordSet.CurrentRecordChanged -=
            new RecordSetModelCurrentRecordChangedHandler (
              HandleCurrentRecordChanged
            );
          Model.Content.MarkerSet.MarkersChanged -= 
            new MarkerSetModelMarkersChangedHandler (
              HandleMarkersChanged
            );
        }
      }

      base.Dispose (disposing);
    } // Dispose

    #endregion // Construction and Destruction


    #region Overrides of ViewModelBase

    /// <summary>
    /// A root view model has no parent, so any non-null parent is rejected.
    /// </summary>
    public override ViewModelBase Clone (
      ViewModelBase parent
    ) {
      if (parent != null) {
        throw new ApplicationException (
           "Parent must be null for root view models."
        );
      }

      return new RootViewModel (this);
    } // Clone 


    public new ModelRoot Model {
      get { 
        return (ModelRoot) base.Model;
      }
    } // Model

    #endregion // Overrides of ViewModelBase


    #region Event Handlers

    protected virtual void HandleCurrentRecordChanged (
      RecordSetModel sender
    ) {
      try {
        UpdateLevelCursor ();
      } catch (Exception) {}
    } // HandleCurrentRecordChanged


    protected virtual void HandleMarkersChanged (
      MarkerSetModel sender
    ) {
      try {
        UpdateLevelCursor ();
      } catch (Exception) {}
    } // HandleMarkersChanged

    #endregion // Event Handlers


    #region Public Properties

    public new ScaleManager ScaleManager {
      get { 
        return (ScaleManager) base.ScaleManager;
      }
    } // ScaleManager


    protected virtual void HandleEchoRangeChanged (
      BaseScale sender
    ) {
      try {
        UpdateLevelCursor ();
      } catch (Exception) {}
    } // HandleEchoRangeChanged


    public EcSectionViewModel EcSection {
      get { 
        // These lookups rely on the sections being registered under the keys "EC" and "TT".
        return (EcSectionViewModel) _Sections [EcSectionViewModel.SectionId];
      }
    } // EcSection


    public TtSectionViewModel TtSection {
      get { 
        return (TtSectionViewModel) _Sections [TtSectionViewModel.SectionId];
      }
    } // TtSection


    public event RootViewModelLevelCursorChangedHandler LevelCursorChanged;


    public bool IsLevelCursorVisible {
      get { 
        return _LevelCursorVisible;
      }
      set {
        // Changing visibility recomputes the cursor, which raises LevelCursorChanged only when the
        // result differs from the stored state.
        if (value == _LevelCursorVisible) return;
        _LevelCursorVisible = value;
        UpdateLevelCursor ();
      }
    } // IsLevelCursorVisible


    /// <summary>
    /// Retrieves the current state of the level cursor.
    /// </summary>
    /// <returns>
    /// <c>true</c> if the level cursor should be displayed; otherwise, 
    /// <c>false</c>
    /// </returns>
    public bool GetLevelCursor (
      out float echoDistance,
      out LevelCursorEndPoint amplitudeEndPoint, out float amplitude,
      out LevelCursorEndPoint levelDistanceEndPoint, out float levelDistance
    ) {
      echoDistance = _LevelCursorEchoDistance;
      amplitudeEndPoint = _LevelCursorAmplitudeEndPoint;
      amplitude = _LevelCursorAmplitude;
      levelDistanceEndPoint = _LevelCursorLevelDistanceEndPoint;
      levelDistance = _LevelCursorLevelDistance;
      // The out values reflect the last computed state and are reset to zeros or None whenever the
      // cursor is not displayed.
      return _LevelCursorDisplayed;
    } // GetLevelCursor

    #endregion // Public Properties


    #region Private Methods

    /// <summary>
    /// Update the state of the level cursor to reflect the current marker, the
    /// associated space-time-trace, and the status of the cursor description.
    /// </summary>
    protected virtual void UpdateLevelCursor () {
      bool levelCursorDisplayed;
      float levelCursorEchoDistance;
      LevelCursorEndPoint levelCursorAmplitudeEndPoint;
      float levelCursorAmplitude;
      LevelCursorEndPoint levelCursorLevelDistanceEndPoint;
      float levelCursorLevelDistance;
      levelCursorDisplayed = DetermineLevelCursor (
        out levelCursorEchoDistance,
        out levelCursorAmplitudeEndPoint, out levelCursorAmplitude,
        out levelCursorLevelDistanceEndPoint, out levelCursorLevelDistance
      );

      // check for update
      if( 
        levelCursorDisplayed == _LevelCursorDisplayed && 
        levelCursorEchoDistance == _LevelCursorEchoDistance &&
        levelCursorAmplitudeEndPoint == _LevelCursorAmplitudeEndPoint &&
        levelCursorAmplitude == _LevelCursorAmplitude &&
        levelCursorLevelDistanceEndPoint == _LevelCursorLevelDistanceEndPoint &&
        levelCursorLevelDistance == _LevelCursorLevelDistance
      ) {
        return;
      }
      
      _LevelCursorDisplayed = levelCursorDisplayed;
      _LevelCursorEchoDistance = levelCursorEchoDistance;
      _LevelCursorAmplitudeEndPoint = levelCursorAmplitudeEndPoint;
      _LevelCursorAmplitude = levelCursorAmplitude;
      _LevelCursorLevelDistanceEndPoint = levelCursorLevelDistanceEndPoint;
      _LevelCursorLevelDistance = levelCursorLevelDistance;
      OnLevelCursorChanged ();      
    } // UpdateLevelCursor


    /// <summary>
    /// Determine the state of the level cursor to reflect the current marker, 
    /// the associated space-time-trace, and the status of the cursor 
    /// description.
    /// </summary>
    protected virtual bool DetermineLevelCursor (
      out float echoDistance,
      out LevelCursorEndPoint amplitudeEndPoint, out float amplitude,
      out LevelCursorEndPoint levelDistanceEndPoint, out float levelDistance
    ) {
      // Every early return below leaves these defaults in place, so a hidden cursor always reports
      // zeros and None.
      echoDistance = 0.0f;
      amplitudeEndPoint = LevelCursorEndPoint.None;
      amplitude = 0.0f;
      levelDistanceEndPoint = LevelCursorEndPoint.None;
      levelDistance = 0.0f;

      // check if level cursor is visible
      if (!_LevelCursorVisible) {
        return false;
      }

      // lookup the current marker that bound to the level space-time-trace
      MarkerModel marker = LookupLevelMarker ();
      if (marker == null) {
        return false;
      }

      // an amplitude marker doesn't have a level distance
      if (marker.Description.Type == MarkerType.Amplitude) {
        return false;
      }

      // lookup the level space-time-trace that corresponds to the description
      TankTraceModel stt = LookupLevelTankTrace ();
      if (stt == null) {
        return false;
      }

      // compute the echo distance; the cursor is located at that position
      echoDistance = ScaleManager.EchoPosCurveToWorld (marker.Value.X);

      // check if the echo distance is visible in full range of the echo scale; 
      // this is with or without focus mode
      if (echoDistance < ScaleManager.EchoRange.Lower ||
          echoDistance > ScaleManager.EchoRange.Upper) {
        return false;
      }

      // handle the amplitude portion of the cursor if it is visible
      if (marker.Description.Type == MarkerType.EcPoint) {
        amplitude = 
          ScaleManager.AmplitudePosCurveToWorld (marker.Value.Y);
        if (amplitude < ScaleManager.AmplitudeRange.Lower) {
          amplitudeEndPoint = LevelCursorEndPoint.BelowRange;
        } else if (amplitude > ScaleManager.AmplitudeRange.Upper) {
          amplitudeEndPoint = LevelCursorEndPoint.AboveRange;
        } else {
          amplitudeEndPoint = LevelCursorEndPoint.InRange;
        }
      }

      // compute the level distance
      levelDistance = ScaleManager.LevelPosCurveToWorld (
        stt.CalculateYValue (marker.Value.X)
      );

      // check if the level distance is visible in the full range of the level
      // scale; 
      // this is independent of focus mode
      if (levelDistance < ScaleManager.LevelRange.Lower) {
        levelDistanceEndPoint = LevelCursorEndPoint.BelowRange;
      } else if (levelDistance > ScaleManager.LevelRange.Upper) {
        levelDistanceEndPoint = LevelCursorEndPoint.AboveRange;
      } else {
        levelDistanceEndPoint = LevelCursorEndPoint.InRange;
      }

      // everything checks out; the level cursor should be displayed
      return true;
    } // DetermineLevelCursor


    /// <summary>
    /// Lookup the marker the is currently bound to the level space-time-trace.
    /// </summary>
    protected virtual MarkerModel LookupLevelMarker () {
      String targetId;

      // find the marker bound to the level space-time-trace
      foreach (MarkerModel marker in Model.Content.MarkerSet.Markers) {
        targetId = marker.Description.TargetId;
        if (targetId.Length == 0) continue;
        TargetDescriptionModel targetDescription =
          Model.Description.LookupTargetDescription (targetId);
        if (targetDescription != null && 
            targetDescription.Kind == TargetKind.TankTrace) {
          return marker;
        }
      }
      return null;      
    } // LookupLevelMarker


    /// <summary>
    /// Lookup the space-time-trace currently bound to the level.
    /// </summary>
    protected virtual TankTraceModel LookupLevelTankTrace () {
      // lookup the current record in the active record set
      RecordModel record = Model.Content.RecordSet.CurrentRecord;
      if (record == null) return null;

      // find the space-time-trace associated with the level
      foreach (TankTraceModel stt in record.TankTraces) {
        if (stt.Description.Kind == TargetKind.Level) {
          return stt;
        }
      }
      return null;
    } // LookupLevelTankTrace


    protected virtual void OnLevelCursorChanged () {
      if (LevelCursorChanged != null) {
        LevelCursorChanged (this);
      }
    } // OnLevelCursorChanged

    #endregion // Private Methods


    #region Data Members

    protected bool _LevelCursorVisible;
    protected bool _LevelCursorDisplayed;
    protected float _LevelCursorEchoDistance;
    protected LevelCursorEndPoint _LevelCursorAmplitudeEndPoint;
    protected float _LevelCursorAmplitude;
    protected LevelCursorEndPoint _LevelCursorLevelDistanceEndPoint;
    protected float _LevelCursorLevelDistance;

    #endregion
 
  } // RootViewModel

  // ==========================================================================

} // PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
