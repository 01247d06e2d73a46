/*
 * Turns a tick index into label text by formatting the tick position with a Sprintf format built
 * from TickTextFormat, or with the default float conversion.
 */
using System;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

using LORVINOR.PCSW.ComponentLayer;

namespace LORVINOR.CoDIA.Base.Common.PresentationLayer.Diagram.ViewModel
{
    public class ScaleStripeViewModel : PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel
    {
        public string TickTextFormat
        {
            get { return this.tickTextFormat; }
            set { this.tickTextFormat = value; }
        }
        private string tickTextFormat = string.Empty;

        public ScaleStripeViewModel(string uniqueId, BaseScale scale, PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel parent)
            : base(uniqueId, scale, parent)
        {
        }

        public override string GetTickText(int n)
        {
            float tickPosition = GetTickPosition(n);
            if (TickTextFormat != string.Empty)
            {
                // A percent sign is prefixed, e.g. ".2f" becomes "%.2f"; a null TickTextFormat
                // also reaches here and yields "%".
                string format = string.Format("%{0}", TickTextFormat);
                return DataHelper.Sprintf(format, tickPosition).Trim();
            }
            // With an empty format, float.ToString() applies the current culture.
            return tickPosition.ToString();
        }
    }
}
