using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Server of the curve writing service (special curve write); answered through its IBoCurveWritingClient.
	/// </summary>
	public interface IBoCurveWritingServer : IAbstractServer, IDisposable
	{
		void WriteSpecialCurveRequest(int requestId, string curveId);

		void CancelWriteCurvesRequest(int requestId);

		void GetWriteCurvesXmitStateRequest(int requestId);

		void GetCurveWritingAvailableRequest(int requestId);
	}
}
