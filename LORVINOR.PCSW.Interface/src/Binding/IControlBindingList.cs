/*
 * Indexed list of control-and-binding entries, with the non-generic IList members typed to
 * IControlBindingEntry; unlike the dictionary, it is addressed by int position rather than by
 * control.
 */
namespace LORVINOR.PCSW.Interface.Binding
{
	public interface IControlBindingList : IControlBindingCollection
  {
    bool IsFixedSize { get; }
    bool IsReadOnly { get; }
    IControlBindingEntry this[int index] { get; set; }
    int Add(IControlBindingEntry entry);
    void Clear();
    bool Contains(IControlBindingEntry entry);
    int IndexOf(IControlBindingEntry entry);
    void Insert(int index, IControlBindingEntry entry);
    void Remove(IControlBindingEntry entry);
    void RemoveAt(int index);
  }
}
