using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Server of the print configuration service: reads and sets the display configuration; answered through its IBoPrintConfigClient.
	/// </summary>
	public interface IBoPrintConfigServer : IAbstractServer, IDisposable
	{
		void GetDisplayConfigRequest(int requestId);

		void SetDisplayConfigRequest(int requestId, BoDisplayConfigValue configValue);
	}
}
