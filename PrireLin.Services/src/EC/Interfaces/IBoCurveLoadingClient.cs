using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Client of the curve loading service (loading curves from file): receives its responses.
	/// </summary>
	public interface IBoCurveLoadingClient : IAbstractClient
	{
		void LoadCurveResponse(int requestId, CoDIAException error);
	}
}
