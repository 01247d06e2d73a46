using System;
using System.Drawing;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using PrireLin.DataTypes.Implementations;

namespace LORVINOR.CoDIA.HistoROM.BO.Data.Processors {
  /// <summary>
  /// Turns the four recorded channels into chart points whose X is seconds relative to now, so
  /// every X value is zero or negative.
  /// </summary>
  public class CreateDiagrammCurves {
    private ushort inputSelectorOff;
    private int timeOffsetInSec;

    public CreateDiagrammCurves() {
      Log.Notice(this, "MethodEnter: CreateDiagrammCurves");

      inputSelectorOff = 0;
      timeOffsetInSec = 0;
    }

    /// <summary>
    /// This method creates a number of point for each channel
    /// </summary> 
    /// <param name="dataContainer">Provides the container for all data on the HistoROM module</param>
    /// <returns>Returns the created points</returns>
    public LocalizedString CreateCurves(Types.HistoROMBODataContainer dataContainer) {
      Log.Notice(this, "MethodEnter: CreateCurves");

      DbC.RequireParameterNotNull(this, dataContainer);
	    DbC.RequireParameterNotNull(this, dataContainer.OriginalCurveData);
      DbC.RequireParameterNotNull(this, dataContainer.HistoROMCurveData);
      DbC.Require(this, dataContainer.HistoROMCurveData.Length == 4, "dataContainer.HistoROMCurveData doesn't have the right amount of elements");

      LocalizedString errorMessage = null;
      inputSelectorOff = dataContainer.OriginalCurveData.InputSelectorOff;
      // Shifts all X values back by the time passed since the trend was stored, e.g. 7200 s
      // operating minus 3600 s at storage gives 3600.
      timeOffsetInSec = (int)(dataContainer.OriginalCurveData.OperationHourInSeconds - dataContainer.OriginalCurveData.TrendStorageTimeInSeconds);
      // One point count is shared by all four curves, taken from the first channel that is not
      // switched off.
      int numberElements = DetermineNumberCurvePoints(dataContainer);

      // Each channel is handled even if an earlier one failed, so the returned message names the
      // last failing channel.
      if (!CreateCurvePointsArrayAndFillY(dataContainer.OriginalCurveData.Channel1InputSelector, dataContainer.HistoROMCurveData[0], dataContainer.OriginalCurveData.Channel1Data, numberElements)) {
        errorMessage = HistoROMBoResources.ErrorMessages.CreateDiagrammCurvesErrors.ErrorDuringCreationOfGraphOne;
      }
      else if (dataContainer.HistoROMCurveData[0].CurvePoints != null) {
        // The visibility flag is only raised for a channel that really got points, not for one
        // that is switched off.
        dataContainer.HistoROMFilterVisible |= Common.Enumerations.HistoROMFilters.FilterOne;
        dataContainer.HistoROMFilterVisibleDirty = true;
      }	

      if (!CreateCurvePointsArrayAndFillY(dataContainer.OriginalCurveData.Channel2InputSelector, dataContainer.HistoROMCurveData[1], dataContainer.OriginalCurveData.Channel2Data, numberElements)) {
        errorMessage = HistoROMBoResources.ErrorMessages.CreateDiagrammCurvesErrors.ErrorDuringCreationOfGraphTwo;
      }
      else if (dataContainer.HistoROMCurveData[1].CurvePoints != null) {
        dataContainer.HistoROMFilterVisible |= Common.Enumerations.HistoROMFilters.FilterTwo;
        dataContainer.HistoROMFilterVisibleDirty = true;
      }

      if (!CreateCurvePointsArrayAndFillY(dataContainer.OriginalCurveData.Channel3InputSelector, dataContainer.HistoROMCurveData[2], dataContainer.OriginalCurveData.Channel3Data, numberElements)) {
        errorMessage = HistoROMBoResources.ErrorMessages.CreateDiagrammCurvesErrors.ErrorDuringCreationOfGraphThree;
      }
      else if (dataContainer.HistoROMCurveData[2].CurvePoints != null) {
        dataContainer.HistoROMFilterVisible |= Common.Enumerations.HistoROMFilters.FilterThree;
        dataContainer.HistoROMFilterVisibleDirty = true;
      }

      if (!CreateCurvePointsArrayAndFillY(dataContainer.OriginalCurveData.Channel4InputSelector, dataContainer.HistoROMCurveData[3], dataContainer.OriginalCurveData.Channel4Data, numberElements)) {
        errorMessage = HistoROMBoResources.ErrorMessages.CreateDiagrammCurvesErrors.ErrorDuringCreationOfGraphFour;
      }
      else if (dataContainer.HistoROMCurveData[3].CurvePoints != null) {
        dataContainer.HistoROMFilterVisible |= Common.Enumerations.HistoROMFilters.FilterFour;
        dataContainer.HistoROMFilterVisibleDirty = true;
      }

      // X values are filled after all Y arrays exist, because AddXValuesToCurve skips curves whose
      // points are null.
      DetermineXValues(dataContainer);

      return errorMessage;
    }

    /// <summary>
    /// This method creates the PointF array and fill in the Y - values
    /// </summary>
    /// <param name="channelInputSelector">Is the input selector of the channels, necessary for visibility check of the channels</param>
    /// <param name="curveData">Is the output structure of type BoHistoROMCurveData</param>
    /// <param name="valuesY">Is the input value (Y) of a channels</param>
    /// <param name="numberElements">Is the number of the value (Y)</param>
    /// <returns>Returns true if the function was successful, otherwise false</returns>
    private bool CreateCurvePointsArrayAndFillY(ushort channelInputSelector, Common.Data.Types.Transport.BoHistoROMCurveData curveData, float[] valuesY, int numberElements) {
      bool returnValue;
      // A switched-off channel or a zero point count clears the curve and hides it, and still
      // counts as success.
      if ((channelInputSelector != inputSelectorOff) && (numberElements > 0)) {
        // With no Y data the curve is shown but keeps its old points array, so X values may be set
        // on stale points.
        if (valuesY != null) {
          curveData.CurvePoints = new PointF[numberElements];
          for (int counter = 0; counter < numberElements; counter++) {
            // Reads valuesY by index up to numberElements, so the array must hold at least that
            // many values.
            curveData.CurvePoints[counter].Y = LORVINOR.CoDIA.HistoROM.Common.GUICalculationFunctions.CheckNumber(valuesY[counter]);
          }
        }
        curveData.Visible = true;
        returnValue = true;
      }
      else {
        curveData.CurvePoints = null;
        curveData.CurveUnit = string.Empty;
		    curveData.FormatStringUnit = string.Empty;
		    curveData.Visible = false;
        // This branch also returns true, so this method never reports failure as written.
        returnValue = true;
      }
      return returnValue;
    }

    /// <summary>
    /// This method determines the X - value (time) for all channels
    /// </summary>
    /// <param name="dataContainer">Provides the datacontainer which inlcudes all necessary information</param>
    private void DetermineXValues(Types.HistoROMBODataContainer dataContainer) {
      this.AddXValuesToCurve(dataContainer.OriginalCurveData.TrendIntervall, dataContainer.HistoROMCurveData[0].CurvePoints);
      this.AddXValuesToCurve(dataContainer.OriginalCurveData.TrendIntervall, dataContainer.HistoROMCurveData[1].CurvePoints);
      this.AddXValuesToCurve(dataContainer.OriginalCurveData.TrendIntervall, dataContainer.HistoROMCurveData[2].CurvePoints);
      this.AddXValuesToCurve(dataContainer.OriginalCurveData.TrendIntervall, dataContainer.HistoROMCurveData[3].CurvePoints);
    }

    /// <summary>
    /// This method determines the X - value (time) of one channel
    /// </summary>
    /// <param name="intervall">Is the input value which provides the interval of trend storage time</param>
    /// <param name="curve">Provides the points for the G&Y component</param>
    private void AddXValuesToCurve(float intervall, PointF[] curve) {
      if (curve != null) {
        for (int index = 0; index < curve.Length; index++) {
          curve[index].X = this.CalculateValueX(index, intervall);
        }
      }
    }

    /// <summary>
    /// This methods calculation the X - value (time)
    /// </summary>
    /// <param name="Index">Is the counter of the Y - value counter</param>
    /// <param name="intervall">Is the interval of trend storage time</param>
    /// <returns>Returns the X - value</returns>
    private float CalculateValueX(int Index, float intervall) {
      // Example: interval 60, index 3, offset 3600 gives -180 - 3600 = -3780.
      return ((intervall * Index) * -1) - this.timeOffsetInSec;
    }

    /// <summary>
    /// This methods determines the number of points which should be create, 
    /// but only points are shown which are within the operation time (14 d)
    /// </summary>
    /// <param name="dataContainer">Provides the datacontainer which inlcudes all necessary information</param>
    /// <returns>Returns the number of points</returns>
    private int DetermineNumberCurvePoints(Types.HistoROMBODataContainer dataContainer) {
      Log.Notice(this, "MethodEnter: DetermineNumberCurvePoints");

      DbC.RequireParameterNotNull(this, dataContainer);
      DbC.RequireParameterNotNull(this, dataContainer.OriginalCurveData);

      int numberPoints = 0;
      CaHistoRomData historom = dataContainer.OriginalCurveData;
      uint operationHourInSeconds = historom.OperationHourInSeconds;

      // With zero operating time no points are created, so every channel ends up hidden.
      if (operationHourInSeconds > 0) {
        if (historom.Channel1InputSelector != this.inputSelectorOff) {
          // Only the first active channel's array length is used; the other channels must be at
          // least as long.
          numberPoints = this.GetNumberPoints(historom.Channel1Data.Length, historom.TrendIntervall, historom.OperationHourInSeconds);
        }
        else if (historom.Channel2InputSelector != this.inputSelectorOff) {
          numberPoints = this.GetNumberPoints(historom.Channel2Data.Length, historom.TrendIntervall, historom.OperationHourInSeconds);
        }
        else if (historom.Channel3InputSelector != this.inputSelectorOff) {
          numberPoints = this.GetNumberPoints(historom.Channel3Data.Length, historom.TrendIntervall, historom.OperationHourInSeconds);
        }
        else if (historom.Channel4InputSelector != this.inputSelectorOff) {
          numberPoints = this.GetNumberPoints(historom.Channel4Data.Length, historom.TrendIntervall, historom.OperationHourInSeconds);
        }
      }
      return numberPoints;
    }

    /// <summary>
    /// This method provides the right number of points 
    /// (not all values of a channel are visible, depends on the operation time)
    /// </summary>
    /// <param name="arrayLength">Provides the length of a Y - value array</param>
    /// <param name="interval">Is the interval of trend storage time</param>
    /// <param name="operationHourInSeconds">Is the operation time in seconds</param>
    /// <returns>Returns the number of points</returns>
    private int GetNumberPoints(int arrayLength, float interval, uint operationHourInSeconds) {
      int numberPoints = 0;
      // Counts points from index 0 until the time distance exceeds the operating time, e.g.
      // interval 60, offset 0, 600 s gives 11 points (0 to 600 s).
      for (; numberPoints < arrayLength; numberPoints++) {
        // Uses the offset in timeOffsetInSec, so CreateCurves must set it before this runs.
        float difference = Math.Abs(this.CalculateValueX(numberPoints, interval));
        if (difference > operationHourInSeconds) {
          break;
        }
      }
      return numberPoints;
    }
  }
}
