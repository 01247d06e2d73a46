/*
 * Request for a curve write job. The constructor passes the job on to CurveRequest, then only
 * traces the normal end, and any exception from that tracing is logged, not rethrown.
 */
using System;

using CoDIA.Infrastructure.Logging;

namespace DorsaLix.BO.CurveTransmitting
{
	public class CurveWriteRequest : CurveRequest
	{
		public CurveWriteRequest(CurveJob job)
			: base(job)
		{
			Log.Notice(this, "MethodEnter: CurveWriteRequest");
			try
			{
				LogTrace.Method.TerminateNormally(this, "CurveWriteRequest");
			}
			catch(Exception e)
			{
				PrireLin.Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "CurveWriteRequest", e.Message, null);
			}

		}
	}
}
