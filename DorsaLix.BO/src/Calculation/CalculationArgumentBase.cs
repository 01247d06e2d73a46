using System.Collections;

namespace DorsaLix.BO.Calculation
{
	/// <summary>
	/// Base class of argument of calculation objects.
	/// </summary>
	public abstract class CalculationArgumentBase
	{
		/// <summary>
		/// Name of argument (this is a local name. In a concrete calculation only known by knowing which list/collection this object is member of).
		/// </summary>
		protected string _Name;

		/// <summary>
		/// Builds the argument value to be passed to the calculation algorithm.
		/// </summary>
		/// <param name="parameters">Parameters examined the result of which parameters the value is built.</param>
		/// <param name="curves">Curves examined the result of which curves the value is built.</param>
		/// <returns></returns>
		public abstract object BuildValue(Hashtable parameters, Hashtable curves);


		public CalculationArgumentBase(string name)
		{
			_Name = name;
		}

		/// <summary>
		/// Name of argument (this is a local name. In a concrete calculation only known by knowing which list/collection this object is member of).
		/// </summary>
		public string Name
		{
			get
			{
				return _Name;
			}
		}
	}
}
