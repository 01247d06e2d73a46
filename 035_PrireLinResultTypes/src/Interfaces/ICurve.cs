using System.Collections;

namespace PrireLin.ResultTypes.Interfaces
{
	/// <summary>
	/// A curve of a record: its id and its points.
	/// </summary>
	public interface ICurve
	{
		string UniqueId
		{
			get;
		}

		/// <summary>
		/// The points of the curve.
		/// </summary>
		ArrayList Points
		{
			get;
		}
	}
}
