using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Server of the curve reading service: single, cyclic and special curve reads; answered through its IBoCurveReadingClient.
	/// </summary>
	public interface IBoCurveReadingServer : IAbstractServer, IDisposable
	{
		void SingleReadCurvesRequest(int requestId);

		void CyclicReadCurvesRequest(int requestId);

		void ReadSpecialCurveRequest(int requestId, uint recordNumber, string curveId);

		void CancelReadCurvesRequest(int requestId);

		void GetReadCurvesXmitStateRequest(int requestId);

		void GetCurveReadingAvailableRequest(int requestId);
	}
}
