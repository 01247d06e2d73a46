using System;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Operand of a record condition: the value of the parameter with the given unique id.
	/// </summary>
	[Serializable]
	public class BoExpressionParameter : BoExpressionNode
	{
		private readonly string _UniqueId;

		public BoExpressionParameter(string uniqueId)
		{
			_UniqueId = uniqueId;
		}

		/// <summary>
		/// Unique id of the parameter.
		/// </summary>
		public string UniqueId
		{
			get { return _UniqueId; }
		}
	}
}
