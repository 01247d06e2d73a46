/*
 * Settable key-value pair of untyped objects, shaped like DictionaryEntry but declared as an
 * interface.
 */
namespace LORVINOR.PCSW.Interface.Data.Presentation
{
	public interface IDictionaryEntry
	{
		object Key { get; set; }
		object Value { get; set; }
	}
}
