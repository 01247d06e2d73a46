/*
 * Typed collection of bindings; foreach still works through its GetEnumerator method, even though
 * no IEnumerable is inherited.
 */
namespace LORVINOR.PCSW.Interface.Binding
{
	public interface IBindingCollection
  {
    int Count { get; }
    bool IsSynchronized { get; }
    object SyncRoot { get; }
    void CopyTo(IBinding[] array, int arrayIndex);
    IBindingEnumerator GetEnumerator();
  }
}
