using System;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
    /// <summary>
    /// Summary description for TankTraceModel.
    /// </summary>
    public class TankTraceModel
    {
        // data members
        protected TargetDescriptionModel _Description;
        protected float _Offset;
        protected float _Slope;
        protected PointF[] _Points;

        private float stOffset;
        private float stSlope;

        private float maxPosMm;
        private float minPosMm;

        private UInt16 entryCount;
        private UInt16 stEntryCount;

        private float conversionFactorMeter;

        /// <summary>
        /// Constructor.
        /// </summary>
        public TankTraceModel(TargetDescriptionModel targetDesc, float offset, float slope, PointF[] points,
            float sOffset, float sSlope, float  maxPosmm, float minPosmm, UInt16 entrycount, UInt16 sEntryCount)
        {
            if (targetDesc == null)
            {
                throw new ArgumentNullException("targetDesc");
            }

            _Description = targetDesc;
            _Offset = offset;
            _Slope = slope;
            // The points are copied on the way in, and the getter copies them again, so the caller
            // cannot change the stored trace. points must not be null.
            _Points = (PointF[])points.Clone();

            stOffset = sOffset;
            stSlope = sSlope;

            maxPosMm = maxPosmm;
            minPosMm = minPosmm;

            entryCount = entrycount;
            stEntryCount = sEntryCount;

            // The stored values are taken to be millimetres, and the ...M properties divide by
            // 1000. For example an offset of 2500 gives OffsetM 2.5.
            conversionFactorMeter = 1000;
        }

        /// <summary>
        /// Gets tank trace description.
        /// </summary>
        public TargetDescriptionModel Description
        {
            get
            {
                return _Description;
            }
        }

        /// <summary>
        /// Gets tank trace offset.
        /// </summary>
        public float Offset
        {
            get
            {
                return _Offset;
            }
        }

        /// <summary>
        /// returns tank trace offset in m.
        /// </summary>
        public float OffsetM
        {
            get
            {
                return _Offset / conversionFactorMeter;
            }
        }

        /// <summary>
        /// Gets tank trace slope.
        /// </summary>
        public float Slope
        {
            get
            {
                return _Slope;
            }
        }

        /// <summary>
        /// Gets tank trace points.
        /// </summary>
        public PointF[] Points
        {
            get
            {
                return (PointF[])_Points.Clone();
            }
        }

        /// <summary>
        /// Gets stof offset.
        /// </summary>
        public float StOffset
        {
            get
            {
                return stOffset;
            }
        }

        /// <summary>
        /// returns stof offset in m.
        /// </summary>
        public float StOffsetM
        {
            get
            {
                return stOffset / conversionFactorMeter;
            }
        }

        /// <summary>
        /// Gets stof slope.
        /// </summary>
        public float StSlope
        {
            get
            {
                return stSlope;
            }
        }

        /// <summary>
        /// Gets the maximum tank fill level.
        /// </summary>
        public float MaxPosMm
        {
            get
            {
                return maxPosMm;
            }
        }

        /// <summary>
        /// The maximum level converted to metres, for example 1200 gives 1.2.
        /// </summary>
        public float MaxPosM
        {
            get
            {
                return maxPosMm / conversionFactorMeter;
            }
        }

        /// <summary>
        /// Gets the minimum tank fill level.
        /// </summary>
        public float MinPosMm
        {
            get
            {
                return minPosMm;
            }
        }

        /// <summary>
        /// The minimum level converted to metres with the same factor.
        /// </summary>
        public float MinPosM
        {
            get
            {
                return minPosMm / conversionFactorMeter;
            }
        }

        /// <summary>
        /// Gets the number of entries.
        /// </summary>
        public UInt16 EntryCount
        {
            get
            {
                return entryCount;
            }
        }

        /// <summary>
        /// Gets the number of stef entries.
        /// </summary>
        public UInt16 StEntryCount
        {
            get
            {
                return stEntryCount;
            }
        }

        /// <summary>
        /// calculate y value of a point with a x-value.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public float CalculateYValue(float x)
        {
            // A straight line through the trace. With slope 2, offset 5 and x=3, the result is 11.
            return _Slope * x + _Offset;
        }
    }
}
