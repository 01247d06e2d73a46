/*
 * Supplies a single image for display.
 */
using System.Drawing;

namespace LORVINOR.PCSW.Interface.Data.Presentation
{
	public interface IPCSWImageRepository
  {
    Image Image { get; }
  }
}
