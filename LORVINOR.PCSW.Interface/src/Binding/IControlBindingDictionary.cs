/*
 * Map from a Windows Forms control to its binding, shaped like the non-generic IDictionary; Keys
 * and Values return the typed control and binding collections.
 */
using System.Windows.Forms;

namespace LORVINOR.PCSW.Interface.Binding
{
	public interface IControlBindingDictionary : IControlBindingCollection
  {
    bool IsFixedSize { get; }
    bool IsReadOnly { get; }
    IBinding this[Control key] { get; set; }
    IControlCollection Keys { get; }
    IBindingCollection Values { get; }
    void Add(Control key, IBinding value);
    void Clear();
    bool Contains(Control key);
    void Remove(Control key);
  }
}
