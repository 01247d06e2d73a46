/*
 * Typed enumerator for bindings, with the members of the non-generic IEnumerator but returning
 * IBinding.
 */
namespace LORVINOR.PCSW.Interface.Binding
{
	public interface IBindingEnumerator
  {
    IBinding Current { get; }
    bool MoveNext();
    void Reset();
  }
}
