using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Interfaces
{
	/// <summary>
	/// Server of the persistence provider service: new, open, save and save as of a data set; answered through its IBoPersistenceProviderClient.
	/// </summary>
	public interface IBoPersistenceProviderServer : IAbstractServer, IDisposable
	{
		void NewDataSetRequest(int requestId);

		void OpenDataSetRequest(int requestId, string filePath);

		void SaveDataSetRequest(int requestId);

		void SaveAsDataSetRequest(int requestId, string filePath, bool append);

		void GetModifiedStateRequest(int requestId);
	}
}
