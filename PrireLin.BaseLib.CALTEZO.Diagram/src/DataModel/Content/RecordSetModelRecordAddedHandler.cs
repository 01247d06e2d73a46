/*
 * Callback signature receiving the RecordSetModel and the RecordModel that was added.
 */
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
	public delegate void RecordSetModelRecordAddedHandler (RecordSetModel sender, RecordModel record);
}
