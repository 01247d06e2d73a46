/*
 * Strategy that supplies untyped data through GetData.
 */
namespace LORVINOR.PCSW.Interface.Strategy
{
	public interface IStrategy
	{
		object GetData();
	}
}
