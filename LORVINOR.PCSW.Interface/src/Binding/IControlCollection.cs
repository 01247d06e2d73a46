/*
 * Typed collection of Windows Forms controls; the control binding dictionary returns this type
 * from its Keys property.
 */
using System.Windows.Forms;

namespace LORVINOR.PCSW.Interface.Binding
{
	public interface IControlCollection
  {
    int Count { get; }
    bool IsSynchronized { get; }
    object SyncRoot { get; }
    void CopyTo(Control[] array, int arrayIndex);
    IControlEnumerator GetEnumerator();
  }
}
