/*
 * Exposes a tank trace point set together with its target id as a calculation argument. Each read
 * of Points copies the set into a new array of calculation curve points, so callers never hold the
 * underlying set's storage.
 */
#region Using directives

using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.BasicDataTypes;

using PrireLin.DataTypes;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.EC.Implementations;
using DorsaLix.Calculation.Common;

#endregion

namespace DorsaLix.BO.CurveTransmitting
{
	public class RawTankTracePointSetArgumentValue: ICalculationRawTankTracePointSetDataAccess
	{
		#region Public Methods
		public RawTankTracePointSetArgumentValue(string targetId, CaTankTracePointSet pointSet)
		{
			_TargetId = targetId;
			_PointSet = pointSet;
		}
		#endregion

		#region Properties
		public string TargetId
		{
			get { return _TargetId; }
		}

		public CaTankTracePointSet PointSet
		{
			get { return _PointSet; }
		}

		public CalculationCurvePoint[] Points
		{
			get 
			{
				// Builds a fresh array on every read by asking the set for each index from 0 to
				// Count-1. An empty set gives an empty array, and changes to the set after a read
				// are not reflected in arrays already returned.
				int size = _PointSet.Count;
				CalculationCurvePoint[] points = new CalculationCurvePoint[size];
				for (int i=0; i<size; i++)
				{
					float x, y;
					_PointSet.GetPoint(i, out x, out y);
					points[i] = new CalculationCurvePoint(x,y);
				}
					
				return points;
			}
		}
		#endregion

		#region Data Members
		protected string _TargetId;
		protected CaTankTracePointSet _PointSet;
		#endregion


	}
}
