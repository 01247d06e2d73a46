/*
 * Function result that only carries a flag, set at construction and read through FromGui; it adds
 * nothing to the hash data.
 */
using System;
using System.Collections;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace PrireLin.BaseLib.CALTEZO.UserInteraction
{
	[Serializable]
	public class TransparentFunctionResult : FunctionResult
	{
		private bool _FromGui;
		public TransparentFunctionResult(bool fromGui) : base(false)
		{
			_FromGui = fromGui;
		}

		public bool FromGui
		{
			get { return _FromGui; }
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
			// nothing to do
		}
	}
}
