/*
 * Scale stripe whose tick labels can follow a format string. When TickTextFormat is empty,
 * GetTickText returns the raw tick position. On the "X" stripe, it returns a device time stamp:
 * the scale's OperationHour plus the tick position in seconds. On other stripes, it formats the
 * position printf-style through DataHelper.Sprintf and trims the result.
 */
using System;
using LORVINOR.CoDIA.HistoROM.Common.Data;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.Scales;
using LORVINOR.PCSW.ComponentLayer;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;

namespace LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel
{
  public class HistoROMScaleStripeViewModel : PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel
  {
    private string tickTextFormat = System.String.Empty;

    public string TickTextFormat
    {
      get { return tickTextFormat; }
      set { tickTextFormat = value; }
    }

    public HistoROMScaleStripeViewModel(string uniqueId, PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale scale, PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel parent)
      : base(uniqueId, scale, parent)
    {
    }


    public override string GetTickText(int n)
    {
      float tickPosition = GetTickPosition(n);

      if (TickTextFormat != System.String.Empty)
      {
        // The tick position is truncated to whole seconds and added to the OperationHour time
        // span. A tick at -3600 gives a stamp one hour earlier.
        if (_UniqueId == "X")
        {
          Scale xScale = (this.Scale as Scale);

          // So far, this strategy is only valid if the scale starts relatively to the operation hour. This is the case
          // so far for the frequency scale.
          return DeviceEventBase.GetWellFormedDeviceTimeStamp(
            DeviceEventBase.GetTimeSpanFromDeviceTimeStamp(xScale.OperationHour).Add(new TimeSpan(0,0,(int)tickPosition)));
        }

        // The format is given without the leading "%". For example, "5.1f" is used as "%5.1f".
        return DataHelper.Sprintf("%" + TickTextFormat, tickPosition).Trim();
      }

      return tickPosition.ToString();
    }
  }
}
