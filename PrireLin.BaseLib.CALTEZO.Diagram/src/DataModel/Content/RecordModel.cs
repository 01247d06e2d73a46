using System.Collections;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
	/// <summary>
	/// Summary description for RecordModel.
	/// </summary>
	public class RecordModel
	{
		// data members
		protected uint _Number;
		protected Hashtable _Curves;
		protected ArrayList _TankTraces;
		protected string tankTraceInformation;
		protected bool _FillLevelsValid;
		protected float _MinFillLevel;
		protected float _MaxFillLevel;
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public RecordModel(uint number, CurveModel[] curves, string currentTankTraceInformation)
		{
			_Number = number;
			_Curves = new Hashtable();
			// Hashtable.Add throws if two curves share a description.
			foreach ( CurveModel curve in curves )
			{
				_Curves.Add(curve.Description, curve);
			}
			tankTraceInformation = currentTankTraceInformation;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public RecordModel(uint number, CurveModel[] curves, TankTraceModel[] tankTraces, string currentTankTraceInformation,
			bool fillLevelsValid, float minFillLevel, float maxFillLevel)
		{
			_Number = number;
			_Curves = new Hashtable();
			foreach ( CurveModel curve in curves )
			{
				_Curves.Add(curve.Description, curve);
			}
			_TankTraces = new ArrayList();
			foreach ( TankTraceModel tankTrace in tankTraces )
			{
				_TankTraces.Add(tankTrace);
			}
			tankTraceInformation = currentTankTraceInformation;
			_FillLevelsValid = fillLevelsValid;
			_MinFillLevel = minFillLevel;
			_MaxFillLevel = maxFillLevel;
		}

		/// <summary>
		/// Gets the record number.
		/// </summary>
		public uint Number
		{
			get
			{
				return _Number;
			}
		}

		/// <summary>
		/// Gets a collection of curves.
		/// </summary>
		public ICollection Curves
		{
			get
			{
				return _Curves.Values;
			}
		}

		/// <summary>
		/// Gets a collection of tank traces.
		/// </summary>
		public ICollection TankTraces
		{
			// Returns the live list, or null when the three-argument constructor built the record.
			get
			{
				return _TankTraces;
			}
		}

		/// <summary>
		/// Gets the current tank trace information.
		/// </summary>
		public string TankTraceInformation
		{
			get
			{
				return tankTraceInformation;
			}
		}

		/// <summary>
		/// Gets the fill levels validity.
		/// </summary>
		public bool FillLevelsValid
		{
			get
			{
				return _FillLevelsValid;
			}
		}

		/// <summary>
		/// Gets the maximum fill level.
		/// </summary>
		public float MaxFillLevel
		{
			get
			{
				return _MaxFillLevel;
			}
		}

		/// <summary>
		/// Gets the minimum fill level.
		/// </summary>
		public float MinFillLevel
		{
			get
			{
				return _MinFillLevel;
			}
		}

		/// <summary>
		/// GetCurve
		/// </summary>
		/// <returns>Curve if exists, otherwise null.</returns>
		public CurveModel GetCurve(PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description.CurveDescriptionModel curveDesc)
		{
			if ( _Curves.ContainsKey(curveDesc) == true ) 
			{
				return (CurveModel)_Curves[curveDesc];
			}
			return null;
		}
	}
}
