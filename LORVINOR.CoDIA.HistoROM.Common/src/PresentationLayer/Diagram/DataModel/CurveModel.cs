/*
 * Curve data model whose setter copies the incoming point array and raises DataChanged whenever a
 * different array reference is assigned.
 */
using System;
using System.Runtime.CompilerServices;

namespace LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.DataModel
{

    using System.Drawing;

    using Data.Types.Transport;

    using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;

    public class CurveModel : BaseModelRoot
    {
        public event CurveModelDataChangedHandler DataChanged;

        
        #region -- private data --
        protected PointF[] _curve;

        #endregion -- private data --

        public CurveModel()
        {
            // Starts as an empty array, not null; null appears only when explicitly assigned.
            this._curve = new PointF[0];            
        }

        public PointF[] Curve
        {
            get
            {
                // Returns the stored array itself, so editing its points changes the model without
                // raising DataChanged.
                return this._curve;
            }
            set
            {
                // Assigning the instance already held does nothing, even if its contents have
                // changed. Any other reference, including null while an array is held, is stored
                // and fires DataChanged.
                if (value != this._curve)
                {
                    if (value != null)
                    {
                        this._curve = new PointF[value.Length];
                        // PointF is a struct, so this copy is independent of the caller's array.
                        value.CopyTo(this._curve, 0);
                    }
                    else
                        this._curve = null;

                    if (this.DataChanged != null)
                        this.DataChanged();

                }
            }
        }


    }
}
