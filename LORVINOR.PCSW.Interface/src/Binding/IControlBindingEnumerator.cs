/*
 * Enumerator over control bindings that gives the current pair whole, as Current or Entry, and
 * split, as Key and Value.
 */
using System.Windows.Forms;

namespace LORVINOR.PCSW.Interface.Binding
{
	public interface IControlBindingEnumerator
  {
    IControlBindingEntry Current { get; }
    IControlBindingEntry Entry { get; }
    Control Key { get; }
    IBinding Value { get; }
    bool MoveNext();
    void Reset();
  }
}
