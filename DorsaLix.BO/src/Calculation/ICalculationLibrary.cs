using System.Collections;

using DorsaLix.Calculation.Common;

namespace DorsaLix.BO.Calculation
{
  /// <summary>
  /// Declares an object, that is capable of executing particular calculation algorithms.
  /// </summary>
  public interface ICalculationLibrary
  {
    /// <summary>
    /// Execute a particular algorithm and gets the results.
    /// </summary>
    Hashtable Execute( string algorithmId, Hashtable arguments, CalculationEnvironment env );
  }
}
