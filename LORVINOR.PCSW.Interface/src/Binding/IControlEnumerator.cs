/*
 * Typed enumerator over Windows Forms controls, returned by the control collection.
 */
using System.Windows.Forms;

namespace LORVINOR.PCSW.Interface.Binding
{
	public interface IControlEnumerator
  {
    Control Current { get; }
    bool MoveNext();
    void Reset();
  }
}
