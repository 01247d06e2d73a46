/*
 * Typed collection of control-and-binding entries, with a count, a copy method and its own
 * enumerator.
 */
namespace LORVINOR.PCSW.Interface.Binding
{
	public interface IControlBindingCollection
  {
    int Count { get; }
    bool IsSynchronized { get; }
    object SyncRoot { get; }
    void CopyTo(IControlBindingEntry[] array, int arrayIndex);
    IControlBindingEnumerator GetEnumerator();
  }
}
