/*
 * Request for a curve read job; it only logs and passes the job on to CurveRequest.
 */
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;

namespace DorsaLix.BO.CurveTransmitting
{
	public class CurveReadRequest : CurveRequest
	{
		public CurveReadRequest(CurveJob job)
			: base(job)
		{
			Log.Notice(this, "MethodEnter: CurveReadRequest");
		}
	}
}
