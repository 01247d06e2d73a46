// Stand-in for the DevExpress library, written from this project's callers.
namespace DevExpress.XtraLayout.Utils
{
	/// <summary>Space around a layout item, in pixels.</summary>
	public struct Padding
	{
		public Padding(int left, int right, int top, int bottom)
		{
			Left = left;
			Right = right;
			Top = top;
			Bottom = bottom;
		}

		public int Left { get; set; }
		public int Right { get; set; }
		public int Top { get; set; }
		public int Bottom { get; set; }
	}
}
