using CoDIA.Frameworks.BasicDataObjects.Framework;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Dataset
{
	/// <summary>
	/// Listens to one data object of the module dataset and passes each publication on to the
	/// handlers of <see cref="OnChanged"/>.
	/// </summary>
	internal class DatasetSyncSubscriber : IBasicListeningSubscriber
	{
		internal event OnDatasetChangedHandler OnChanged;

		public void Notify(object sender, IBasicPublishingReasons reason, object argument)
		{
			OnDatasetChangedHandler handler = OnChanged;
			if (handler != null)
			{
				handler(sender, reason, argument);
			}
		}
	}
}
