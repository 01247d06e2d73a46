/*
 * One part of a curve read request, pairing the request with a binary transfer data block; its
 * constructor logs and defers to CurveRequestPart.
 */
using PrireLin.DataTypes.Implementations;

using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;

namespace DorsaLix.BO.CurveTransmitting
{
	public class CurveReadRequestPart : CurveRequestPart
	{
		public CurveReadRequestPart(CurveReadRequest request, CaBinaryTransferRequestData requestData)
			: base(request, requestData)
		{
			Log.Notice(this, "MethodEnter: CurveReadRequestPart");
		}
	}
}
