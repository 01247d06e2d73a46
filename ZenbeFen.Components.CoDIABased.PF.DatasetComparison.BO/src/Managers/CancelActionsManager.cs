namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Managers
{
	/// <summary>
	/// Shared cancel flag of one comparison: the manager cancels, the dataset readers ask it (or
	/// listen to <see cref="Canceled"/>) and stop reading.
	/// </summary>
	internal class CancelActionsManager
	{
		internal delegate void CanceledHandler();
		internal event CanceledHandler Canceled;

		private volatile bool _IsCanceled;

		internal CancelActionsManager()
		{
			Reset();
		}

		internal void Cancel()
		{
			_IsCanceled = true;
			CanceledHandler handler = Canceled;
			if (handler != null)
			{
				handler();
			}
		}

		internal void Reset()
		{
			_IsCanceled = false;
		}

		internal bool IsCanceled
		{
			get { return _IsCanceled; }
		}
	}
}
