using System;
using System.Collections;

using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace LORVINOR.CoDIA.Base.Common.UserInteraction
{
	/// <summary>
	/// Function result carrying the request queue entry and whether the answer came from the GUI.
	/// </summary>
	[Serializable]
	public class TransparentFunctionResult : FunctionResult
	{
		private bool _FromGui;
		private string requestQueueEntry;

		public string RequestQueueEntry 
        {
            get { return requestQueueEntry; }
        }

		/// <summary>
		/// Passes false to the base constructor. The queue entry is stored as given and may be
		/// null.
		/// </summary>
		public TransparentFunctionResult(bool fromGui , string queueEntry) : base(false)
		{
            _FromGui = fromGui;
            requestQueueEntry = queueEntry;
		}

		#region Properties

		/// <summary>
		/// In some cases bool value to indicate wheter the incident/ answer to this function was queued
		/// by gui.
		/// </summary>
		public bool   FromGui
			{ get { return this._FromGui; } }
		#endregion

		/// <summary>
		/// Neither FromGui nor the queue entry is part of the hash data.
		/// </summary>
		protected override void OnGetHashData(ArrayList customHashFields)
		{
		}
	}
}
