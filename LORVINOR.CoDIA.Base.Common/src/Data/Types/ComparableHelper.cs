using LORVINOR.CoDIA.Interface.Data.Types.Implementation;
using CoDIA.Infrastructure.Logging;

namespace LORVINOR.CoDIA.Base.Common.Data.Types
{
  /// <summary>
  /// This helper class is used to unite the arrays as parameter for ComparableList.
  /// </summary>
  public class ComparableHelper
  {
    /// <summary>
    /// Creates a new result array based on the given ones.
    /// </summary>
    /// <param name="allResults">All results.</param>
    /// <param name="help">The help.</param>
    /// <returns></returns>
    public static IDataReference[] SetResultArray(IDataReference[] allResults, IDataReference[] help)
    {
      Log.Notice("ComparableHelper", "MethodEnter: SetResultArray");
      // Null is returned, not an empty array, when both inputs are null or empty.
      IDataReference[] dataReferences = null;
      int length = 0;
      if (allResults !=null)
      {
        length = allResults.Length;
      }
      if (help!=null)
      {
        length = length + help.Length;
      }
      if (length > 0)
      {
        // The entries of allResults come first, then those of help; null entries are copied as
        // they are. Two and three entries give five, with help at indices 2 to 4.
        dataReferences = new IDataReference[length];
        int i = 0;
        if (allResults !=null)
        {
          foreach (IDataReference dataReference in allResults)
          {
            dataReferences[i++] = dataReference;
          }
        }
        if (help != null)
        {
          foreach (IDataReference dataReference in help)
          {
            dataReferences[i++] = dataReference;
          }
        }
      }
      return dataReferences; 
    }
  }
}
