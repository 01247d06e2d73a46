/*
 * Carries one string as a FunctionResult: the constructor stores it as given, null included, and
 * Data returns it unchanged, since nothing else writes the field.
 */
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace PrireLin.DataTypes.Implementations
{
	/// <summary>
	/// Function result that carries a single string payload.
	/// </summary>
	[System.Serializable]
	public class CADirectTransactionFunctionResult: FunctionResult
	{
	    #region constructor, destructor
		public CADirectTransactionFunctionResult(string data)
		{
      this.data = data;
		}

	    #endregion
    #region public properties
    public string Data
    {
      get
      {
        return data;
      }
    }

    #endregion
    #region private variables
    
    string data;

    #endregion
   }
}
