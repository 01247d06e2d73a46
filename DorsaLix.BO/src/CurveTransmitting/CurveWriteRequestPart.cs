/*
 * Builds a request part for a write request; the base constructor does all setup, and this one
 * only adds enter and exit logging.
 */
using PrireLin.DataTypes;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Enumerations;
using System;

using CoDIA.Infrastructure.Logging;

namespace DorsaLix.BO.CurveTransmitting
{
	/// <summary>
	/// Write-specific request part; tracing errors are swallowed here.
	/// </summary>
	public class CurveWriteRequestPart : CurveRequestPart
	{
		/// <summary>
		/// The narrower parameter type lets only a write request be the owner that the base stores
		/// as Request.
		/// </summary>
		public CurveWriteRequestPart(CurveWriteRequest request, PrireLin.DataTypes.Implementations.CaBinaryTransferRequestData requestData)
			: base(request, requestData)
		{
			Log.Notice(this, "MethodEnter: CurveWriteRequestPart");
			// Only the exit trace is guarded; exceptions from the base constructor or the enter
			// log are not caught.
			try
			{
				LogTrace.Method.TerminateNormally(this, "CurveWriteRequestPart");
			}
			catch(Exception e)
			{
				PrireLin.Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "CurveWriteRequestPart", e.Message, null);
			}
		}
	}
}
