/*
 * Provides a read-range calculation library whose single registered algorithm, EmptyValueBased,
 * computes an upper range bound in metres from an empty distance. The handler reads
 * ICalculationValueAccess values from the argument table, works out each distance's unit, converts
 * to metres, and returns the result under the key upper.
 */
using System;
using DorsaLix.Calculation.Common;
using System.Collections;
using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Calculation library for the read range.
	/// </summary>
	public class ReadRangeCalculationLibrary : CalculationLibraryBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ReadRangeCalculationLibrary"/> class.
		/// </summary>
		public ReadRangeCalculationLibrary()
			: base()
		{
			// Binds the algorithm name EmptyValueBased to the handler below; it is the only name
			// this library registers.
			RegisterCalculation("EmptyValueBased", new CalculationHandler(ExecuteEmptyValueBased));
		}

		/// <summary>
		/// Strong-type wrapper for empty value based read range calculation.
		/// </summary>
		protected Hashtable ExecuteEmptyValueBased(Hashtable arguments, CalculationEnvironment env)
		{
			Hashtable ret = new Hashtable();

			object argEmpty = arguments["empty"];
			DbC.Assert(this, argEmpty != null, "No argument empty given");
			DbC.Assert(this, argEmpty is ICalculationValueAccess, string.Format("Invalid type {0} of argument empty", argEmpty.GetType().Name));
			float empty = (argEmpty as ICalculationValueAccess).AsSingle;
			object argEmptyUnit = arguments["emptyUnit"];
			string emptyUnit;
			if (argEmptyUnit == null)	// Use unit of argEmpty, or (if not given) default from env
			{
				emptyUnit = (argEmpty as ICalculationValueAccess).Unit;
				if ((emptyUnit == null) || (emptyUnit.Length == 0))
				{
					emptyUnit = env.EngineeringXUnit;
				}
			}
			else
			{
				DbC.Assert(this, argEmptyUnit is ICalculationValueAccess, string.Format("Invalid type {0} of argument emptyUnit", argEmptyUnit.ToString()));
				emptyUnit = ConvertValueToUnitCode(argEmptyUnit as ICalculationValueAccess, "emptyUnit");
			}

			object argScale = arguments["scale"];
			float scale;
			// A missing scale defaults to 1 and a missing offset to 0, so when only empty is given
			// the result is simply empty converted to metres.
			if (argScale == null)
			{
				scale = 1.0f;
			}
			else
			{
				DbC.Assert(this, argScale is ICalculationValueAccess, string.Format("Invalid type {0} of argument scale", argScale.GetType().Name));
				scale = (argScale as ICalculationValueAccess).AsSingle;
			}

			object argOffset = arguments["offset"];
			float offset;
			string offsetUnit;
			if (argOffset == null)
			{
				offset = 0.0f;
				// A null offsetUnit marks that no offset was given, which lets the metre
				// conversion below be skipped for the zero default.
				offsetUnit = null;
			}
			else
			{
				DbC.Assert(this, argOffset is ICalculationValueAccess, string.Format("Invalid type {0} of argument offset", argOffset.GetType().Name));
				offset = (argOffset as ICalculationValueAccess).AsSingle;
				object argOffsetUnit = arguments["offsetUnit"];
				if (argOffsetUnit == null)	// Use unit of argOffset, or (if not given) default from env
				{
					offsetUnit = (argOffset as ICalculationValueAccess).Unit;
					if ((offsetUnit == null) || (offsetUnit.Length == 0))
					{
						offsetUnit = env.EngineeringXUnit;
					}
				}
				else
				{
					DbC.Assert(this, argOffsetUnit is ICalculationValueAccess, string.Format("Invalid type {0} of argument offsetUnit", argOffsetUnit.ToString()));
					offsetUnit = ConvertValueToUnitCode(argOffsetUnit as ICalculationValueAccess, "offsetUnit");
				}
			}

			// Convert to default distance unit of metre
			empty = ConvertDistanceToMeter(empty, emptyUnit);
			if (offsetUnit != null)
			{
				offset = ConvertDistanceToMeter(offset, offsetUnit);
			}

			// The offset is added after scaling and is not scaled itself; e.g. empty 2.0 m, scale
			// 1.5 and offset 0.1 m give 2.0*1.5+0.1 = 3.1. Only upper is set, and the table gets
			// no lower entry.
			float result = empty * scale + offset;
			ret.Add("upper", result);

			return ret;
		}
	}
}
