// Stand-in for the DevExpress library, written from this project's callers.
using System.ComponentModel;

namespace DevExpress.Utils
{
	/// <summary>Holds images for bars and lists.</summary>
	public class ImageCollection : Component
	{
	}

	/// <summary>Horizontal alignment of text and images.</summary>
	public enum HorzAlignment
	{
		Default,
		Near,
		Center,
		Far
	}
}
