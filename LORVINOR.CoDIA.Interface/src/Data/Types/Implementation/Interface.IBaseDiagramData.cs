using System;
using System.Collections;
using System.Drawing;

namespace LORVINOR.CoDIA.Interface.Data.Types.Implementation
{
    /// <summary>

    /// Container class which stores all attributes related to the designer figures.
    /// </summary>
    public interface IBaseDiagramData : IConvertible, IBaseContainerInterface
    {
        /// <summary>
        /// get or set the ID
        /// </summary>
        int ID { get; set; }

        /// <summary> get or set x axse maximume range</summary>
        float RangeMaxX { get ; set ; }
        /// <summary> get or set x axse minimume range</summary>
        float RangeMinX { get ; set ; }
        /// <summary> get or set y axse maximume range</summary>
        float RangeMaxY { get ; set ; }
        /// <summary> get or set y axse minimume range</summary>
        float RangeMinY { get ; set ; }

        /// <summary>get or set curve acutell color, drawing hot colour</summary>
        Color Color { get; set; }
        /// <summary>get or set curve fallold color, drawing cold colour</summary>
        Color ColorMin { get; set; }
        /// <summary>get or set curve rising color, drawing warm colour</summary>
        Color ColorMax { get; set; }

        /// <summary>get or set actual curve visibility </summary>
        bool Visibility { get; set; }
        /// <summary>get or set curve falling visibility </summary>
        bool VisibilityMin { get; set; }
        /// <summary>get or set curve rising visibility </summary>
        bool VisibilityMax { get; set; }

        /// <summary>get or set actual curve points</summary>
        System.Drawing.PointF[] CurveData { get; set; }
        /// <summary>get or set curve falling points</summary>
        System.Drawing.PointF[] CurveDataMin { get; set; }
        /// <summary>get or set curve rising points</summary>
        System.Drawing.PointF[] CurveDataMax { get; set; }

        /// <summary>get or set x axse measuring unit</summary>
        string CurveUnitXAxse { get; set; }
        /// <summary>get or set y axse measuring unit</summary>
        string CurveUnitYAxse { get; set; }

        /// <summary>get or set x axse possible measuring units</summary>
        ArrayList PossibleUnits { get; set; }
    }
}
