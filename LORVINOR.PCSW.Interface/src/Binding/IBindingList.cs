/*
 * Adds indexed, list-style editing to the binding collection; the members mirror the non-generic
 * IList but are typed to IBinding, and Add returns an int.
 */
namespace LORVINOR.PCSW.Interface.Binding
{
	public interface IBindingList : IBindingCollection
  {
    bool IsFixedSize { get; }
    bool IsReadOnly { get; }
    IBinding this[int index] { get; set; }
    int Add(IBinding value);
    void Clear();
    bool Contains(IBinding value);
    int IndexOf(IBinding value);
    void Insert(int index, IBinding value);
    void Remove(IBinding value);
    void RemoveAt(int index);
  }
}
