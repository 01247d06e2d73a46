/*
 * Token describing one function: its id, a data flag and function name, whether lock, enable and
 * visibility functions were invoked and their results, and function and module ids.
 */
namespace LORVINOR.PCSW.Interface.Data.Presentation
{
	public interface IFMTokenizer
	{
		int Id { get; }
		bool Data { get; }
		string Function { get; }
		bool HasInvokedLockFunc { get; }
		bool HasInvokedEnableFunc { get; }
		bool HasInvokedVisibleFunc { get; }


		bool IsLocked { get; }
		bool IsEnable { get; }
		bool IsVisible { get; }

		string GetFunctionId();
		string GetModuleAlias();
		string[] GetDefinedFunctions();
	}
}
