using System;
using DorsaLix.BO.Calculation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Used to specify an argument of a calculation referring to a curve of the hydraulic component.
	/// </summary>
	public class CalculationCurveArgument : CalculationArgumentBase
	{
		/// <summary>
		/// ID of the curve used for this argument.
		/// </summary>
		protected string _CurveId;


		public CalculationCurveArgument(string name, string curveId)
			: base(name)
		{
			_CurveId = curveId;
		}

		/// <summary>
		/// ID of the curve used for this argument.
		/// </summary>
		public string CurveId
		{
			get
			{
				return _CurveId;
			}
		}


		/// <summary>
		/// Builds the argument value to be passed to the calculation algorithm.
		/// </summary>
		/// <param name="parameters">Parameters not accessed here.</param>
		/// <param name="curves">Curves accessed to look up curve associated with argument.</param>
		/// <returns>Calculation argument based on a curve.</returns>
		public override object BuildValue(
			System.Collections.Hashtable parameters, 
			System.Collections.Hashtable curves
			)
		{
            Log.Notice(this, "MethodEnter: BuildValue");
            try
            {
                // Parameters are ignored; only the curves table is required.
                DbC.RequireParameterNotNull(this, curves);
                DbC.RequireMemberNotNull(this, _CurveId);
                // An empty ID is rejected before lookup so it is reported as a bad argument
                // definition, not a missing curve.
                DbC.Require(this, _CurveId.Length != 0, String.Format("Empty curve ID in argument {0}", _Name));

                // A missing key and an entry that is not a BoCurve both give null and end in the
                // same error.
                BoCurve curve = curves[_CurveId] as BoCurve;
                if (curve == null)
                {
                    PrireLin.Trace.Error(this, String.Format("Curve not available (name={0},id={1})", _Name, _CurveId));
                    throw new CoDIAException(String.Format("Cannot build value of calculation argument {0} because curve {1} is not available.", _Name, _CurveId));
                }

                CalculationCurveArgumentValue argValue = new CalculationCurveArgumentValue(curve);

                LogTrace.Method.TerminateNormally(this, "BuildValue");
                return argValue;
            }
            catch (Exception e)
            {
                PrireLin.Trace.CatchedException(this, e);

                LogTrace.Method.TerminateAbnormal(this, "BuildValue", e.Message, null);
                throw;
            }
        }
	}
}
