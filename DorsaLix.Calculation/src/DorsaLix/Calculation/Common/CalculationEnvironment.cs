/*
 * Carries the engineering unit strings for the X and Y axes; they are set once in the constructor
 * and exposed read-only, with no validation.
 */
using System;

namespace DorsaLix.Calculation.Common
{
	public class CalculationEnvironment
	{
		protected String _EngineeringXUnit;
		protected String _EngineeringYUnit;

		public CalculationEnvironment(String engXUnit, String engYUnit)
		{
			_EngineeringXUnit = engXUnit;
			_EngineeringYUnit = engYUnit;
		}

		public String EngineeringXUnit
		{
			get { return _EngineeringXUnit; }
		}

		public String EngineeringYUnit
		{
			get { return _EngineeringYUnit; }
		}
	}
}
