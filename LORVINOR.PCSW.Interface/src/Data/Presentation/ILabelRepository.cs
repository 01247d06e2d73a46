/*
 * Read-only pair of a name and a label.
 */
namespace LORVINOR.PCSW.Interface.Data.Presentation
{
	public interface ILabelRepository
  {
    string Name { get; }
    string Label { get; }
  }
}
