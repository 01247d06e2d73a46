/*
 * Read job: it carries the request options set before it runs (X range, resolution, compression,
 * the parameter and curve ids, and the tank-trace and error-document flags), plus the results
 * handed over by SetCompleted. SetStarted empties the previous parameter and curve lists and drops
 * the tank-trace set before the base resets the state and error, so results from different runs do
 * not mix.
 */
using System;
using System.Collections;

using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.CurveTransmitting
{
	public class CurveReadJob : CurveJob
	{
		protected float _ReadRangeLower;
		protected float _ReadRangeUpper;
		protected float _Resolution;
		protected bool _Uncompressed;

		protected string[] _ParameterIds;
		protected string[] _CurveIds;

		protected bool _ReadTankTraces;
		protected string _ReadTankTracesInfo;
		protected bool _ErrorDocReq;
		protected bool _ReadTankTracePoints;

		protected ArrayList  _Parameters;
		protected ArrayList  _Curves;
		protected BoTankTraceSet _TankTraceSet;

		
		public BoErrorDoc _ErrorDoc;

		/// <summary>
		/// The id arrays and result lists start empty rather than null, so readers can iterate over
		/// them before the job completes.
		/// </summary>
		public CurveReadJob()
		{
			_ParameterIds = new string[0];
			_CurveIds = new string[0];
			_Parameters = new ArrayList();
			_Curves = new ArrayList();
		}

		public float ReadRangeLower
		{
			get { return _ReadRangeLower; }
			set { _ReadRangeLower = value; }
		}
		public float ReadRangeUpper
		{
			get { return _ReadRangeUpper; }
			set { _ReadRangeUpper = value; }
		}

		public float Resolution
		{
			get { return _Resolution; }
			set { _Resolution = value; }
		}

		public bool Uncompressed
		{
			get { return _Uncompressed; }
			set { _Uncompressed = value; }
		}

		public string[] ParameterIds
		{
			get { return _ParameterIds; }
			set { _ParameterIds = value; }
		}

		public string[] CurveIds
		{
			get { return _CurveIds; }
			set { _CurveIds = value; }
		}
		public bool ReadTankTraces
		{
			get { return _ReadTankTraces; }
			set { _ReadTankTraces = value; }
		}
		public string ReadTankTracesInfo
		{
			get { return _ReadTankTracesInfo; }
			set { _ReadTankTracesInfo = value; }
		}
		public bool ErrorDocReq
		{
			get { return _ErrorDocReq; }
			set { _ErrorDocReq = value; }
		}
		public bool ReadTankTracePoints
		{
			get { return _ReadTankTracePoints; }
			set { _ReadTankTracePoints = value; }
		}

	
		public ArrayList Parameters
		{
			get { return _Parameters; }
		}

		public ArrayList Curves
		{
			get { return _Curves; }
		}

		public BoTankTraceSet TankTraceSet
		{
			get { return _TankTraceSet; }
		}

		public BoErrorDoc ErrorDoc
		{
			get { return _ErrorDoc; }
		}

		/// <summary>
		/// Null parameter or curve lists are rejected before any state changes; tankTraceSet and
		/// errorDoc may be null. Both lists are stored by reference, not copied.
		/// </summary>
		public void SetCompleted(ArrayList parameters, ArrayList curves, 
			BoTankTraceSet tankTraceSet, BoErrorDoc errorDoc)
		{
			if (parameters == null)
				throw new ArgumentNullException("parameters");
			if (curves == null)
				throw new ArgumentNullException("curves");

			_State = CurveJobState.Complete;
			_Parameters = parameters;
			_Curves = curves;
			_TankTraceSet = tankTraceSet;
			_ErrorDoc = errorDoc;

			TriggerStateChanged();
		}

		public override void SetStarted()
		{
			// Because SetCompleted stored the caller's lists by reference, this empties those very
			// lists, and anyone still holding them sees them cleared.
			_Parameters.Clear();
			_Curves.Clear();
			_TankTraceSet = null;

			base.SetStarted();
		}
	}
}
