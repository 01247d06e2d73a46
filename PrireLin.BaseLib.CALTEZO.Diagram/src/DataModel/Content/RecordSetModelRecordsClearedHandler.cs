/*
 * Callback signature receiving the cleared RecordSetModel and its keptCurrent flag.
 */
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
	public delegate void RecordSetModelRecordsClearedHandler (RecordSetModel sender, bool keptCurrent);
}
