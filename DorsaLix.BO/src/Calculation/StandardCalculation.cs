using System;
using DorsaLix.Calculation.Common;
using System.Collections;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Calculation based on a calculation library.
	/// </summary>
	public class StandardCalculation : CalculationBase
	{
		/// <summary>
		/// ID of the algorithm to use.
		/// </summary>
		protected string _AlgorithmId;
		/// <summary>
		/// Calculation library with implementations.
		/// </summary>
		protected ICalculationLibrary _Library;

		/// <summary>
		/// Constructs a new instance of the StandardCalculation class.
		/// </summary>
		/// <param name="algorithmId">ID of the algorithm to use.</param>
		/// <param name="library">Calculation library with implementations.</param>
		/// <param name="arguments">Calculation setup arguments (related to BI).</param>
		public StandardCalculation(string algorithmId, ICalculationLibrary library, Hashtable arguments)
			: base(arguments)
		{
			Log.Notice(this, "MethodEnter: StandardCalculation");
			_AlgorithmId = algorithmId;
			_Library = library;
		}

		/// <summary>
		/// Actually perform a calculation, if defaults are missing.
		/// </summary>
		/// <param name="argumentValues">Values of the calculation's arguments.</param>
		/// <param name="env">Calculation environment context.</param>
		/// <returns>Resulting values.</returns>
		protected override Hashtable Calculate(Hashtable argumentValues, CalculationEnvironment env)
		{
			Log.Notice(this, "MethodEnter: Calculate");
			try
			{
				// The library and algorithm ID are fixed at construction; a null library is
				// reported here, when the calculation runs, not when the object is built.
				DbC.RequireMemberNotNull(this, _Library);
				Hashtable result = _Library.Execute(_AlgorithmId, argumentValues, env);
				// Callers index into the returned table directly, so a library that returns null
				// is turned into a contract failure here.
				DbC.Assert(this, result != null, "Null result");

				LogTrace.Method.TerminateNormally(this, "Calculate");
				return result;
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "Calculate", ex.Message, null);
				throw;
			}
		}
	}
}
