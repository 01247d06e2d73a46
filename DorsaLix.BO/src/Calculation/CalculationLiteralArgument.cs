using System;
using CoDIA.BasicDataTypes;
using DorsaLix.BO.Calculation;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Used to specify an argument of a calculation referring to an explicit literal value of a unit type.
	/// </summary>
	public class CalculationLiteralArgument : CalculationArgumentBase
	{
		/// <summary>
		/// Literal argument value.
		/// </summary>
		protected CoDIAValue _Value;


		public CalculationLiteralArgument(
			string name, 
			CoDIAValue value
			)
			: base(name)
		{
			_Value = value;
		}

		/// <summary>
		/// Literal argument value.
		/// </summary>
		public CoDIAValue Value
		{
			get
			{
				return _Value;
			}
		}

		/// <summary>
		/// Builds the argument value to be passed to the calculation algorithm.
		/// </summary>
		/// <param name="parameters">Parameters not accessed here.</param>
		/// <param name="records">Records not accessed here.</param>
		/// <returns>Calculation argument based on a unit.</returns>
		public override object BuildValue(
			System.Collections.Hashtable parameters,
			System.Collections.Hashtable records)
		{
            Log.Notice(this, "MethodEnter: BuildValue");
            try
            {
                // The unit code is always empty, so consumers can't get a unit from a literal
                // argument.
                CalculationLiteralArgumentValue argValue = new CalculationLiteralArgumentValue(_Value, "");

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
