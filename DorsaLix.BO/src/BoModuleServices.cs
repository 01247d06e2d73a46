/*
 * Declares a callback-based lookup through which a caller asks for a service of a given type on a
 * named port.
 */
using System;

using CoDIA.BasicDataTypes;
using CoDIA.Services;
using CoDIA.Services.AbstractService;
using PrireLin.DataTypes.EC;
using CoDIA.Infrastructure.Logging;

namespace DorsaLix.BO
{
  /// <summary>
  /// Delivers both an exception and a server to the requester when the lookup completes.
  /// </summary>
  public delegate void GetModuleServiceHandler( Exception error, IAbstractServer server );
  
  /// <summary>
  /// Summary description for IModuleServiceProvider.
  /// </summary>
  public interface IModuleServiceProvider
  {
    void GetModuleService( string portName, Type serviceType, IAbstractClient client,
                           GetModuleServiceHandler handler );
  }

}
