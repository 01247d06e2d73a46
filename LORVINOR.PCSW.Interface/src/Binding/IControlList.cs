/*
 * Indexed, editable list of Windows Forms controls that extends the control collection, with the
 * non-generic IList members typed to Control.
 */
using System.Windows.Forms;

namespace LORVINOR.PCSW.Interface.Binding
{
	public interface IControlList : IControlCollection
  {
    bool IsFixedSize { get; }
    bool IsReadOnly { get; }
    Control this[int index] { get; set; }
    int Add(Control value);
    void Clear();
    bool Contains(Control value);
    int IndexOf(Control value);
    void Insert(int index, Control value);
    void Remove(Control value);
    void RemoveAt(int index);
  }
}
