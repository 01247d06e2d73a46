// Stand-in for the DevExpress library, written from this project's callers.
namespace DevExpress.XtraEditors.Mask
{
	/// <summary>How EditMask is read.</summary>
	public enum MaskType
	{
		None,
		Numeric,
		DateTime,
		RegEx,
		Simple
	}

	/// <summary>The input mask of a text editor.</summary>
	public class MaskProperties
	{
		public string EditMask { get; set; } = string.Empty;
		public MaskType MaskType { get; set; }
	}
}
