using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Client of the print configuration service: receives the display configuration.
	/// </summary>
	public interface IBoPrintConfigClient : IAbstractClient
	{
		void GetDisplayConfigResponse(int requestId, CoDIAException error, BoDisplayConfigValue config);

		void SetDisplayConfigResponse(int requestId, CoDIAException error);
	}
}
