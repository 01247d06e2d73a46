using System.Collections;

namespace PrireLin.ResultTypes.Interfaces
{
	/// <summary>
	/// The tank trace of one target: its line and its points.
	/// </summary>
	public interface ITankTrace
	{
		string TargetId
		{
			get;
		}

		bool HasLine
		{
			get;
		}

		float Offset
		{
			get;
		}

		float Slope
		{
			get;
		}

		float MaxPosMm
		{
			get;
		}

		float MinPosMm
		{
			get;
		}

		ArrayList Points
		{
			get;
		}
	}
}
