using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;

using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;

namespace LORVINOR.CoDIA.OCPBase.Printing
{
  /// <summary>
  /// Base implementation of printing configoration - augments OneClickPrintConfiguration
  /// </summary>
  public class PrintingConfigurationBase : OneClickPrintConfiguration, IPrintingConfigurationBase
  {
     #region Fields

     /// <summary>
     /// This holds the caller's array itself, not a copy, so later changes to that array are
     /// visible through Parameters.
     /// </summary>
     private object[] _Parameters;

     #endregion

     #region Constructors

     /// <summary>
     /// Create configuration which accepts printer parameters
     /// </summary>
     /// <param name="parameters">Printer parameters</param>
     public PrintingConfigurationBase(params object[] parameters)
       : 
       base(true, true, true, true, PrintPageOrientation.Portrait)
     {
       // Called with no printer arguments, params gives an empty array. It is null only if null is
       // passed explicitly.
       _Parameters = parameters;
     }

     /// <summary>
     /// Create configuration which accepts printer parameters and GUI input
     /// </summary>
     /// <param name="configControl">Configuration control info</param>
     /// <param name="parameters">Printer parameters</param>
     public PrintingConfigurationBase(PrintItemConfigurationControlInfo configControl, params object[] parameters)
       :
       base(true, true, true, true, PrintPageOrientation.Portrait, configControl)
     {
       // Orientation always starts as Portrait. RunPrintJob and NextPage read PrintPageOrientation
       // later to decide on landscape.
       _Parameters = parameters;
     }

     #endregion

     #region Properties

     /// <summary>
     /// Printer parameters
     /// </summary>
     public object[] Parameters
     {
       get { return _Parameters; }
     }
     #endregion
  }
}
