/*
 * Callback signature receiving the RecordSetModel whose current record has changed.
 */
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
	public delegate void RecordSetModelCurrentRecordChangedHandler (RecordSetModel sender);
}
