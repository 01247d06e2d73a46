/*
 * A control paired with its binding; this is the element type the control binding collection
 * copies out.
 */
using System.Windows.Forms;

namespace LORVINOR.PCSW.Interface.Binding
{
	public interface IControlBindingEntry
  {
    Control Key { get; set; }
    IBinding Value { get; set; }
  }
}
