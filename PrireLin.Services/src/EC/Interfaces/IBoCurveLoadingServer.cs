using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Server of the curve loading service (loading curves from file); answered through its IBoCurveLoadingClient.
	/// </summary>
	public interface IBoCurveLoadingServer : IAbstractServer, IDisposable
	{
		void LoadCurveRequest(int requestId, string path, string curveId);
	}
}
