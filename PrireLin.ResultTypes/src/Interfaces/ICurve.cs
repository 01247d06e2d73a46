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
		/// The points (PointF) of the curve.
		/// </summary>
		ArrayList Points1
		{
			get;
		}

		/// <summary>
		/// The points (PointF) of the second line of a curve drawn as a band; empty otherwise.
		/// </summary>
		ArrayList Points2
		{
			get;
		}
	}
}
