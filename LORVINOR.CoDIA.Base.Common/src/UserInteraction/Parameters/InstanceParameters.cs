/*
 * Function parameters that carry only an instance name. The constructor passes false to the
 * FunctionParameters base, and OnGetHashData has an empty body, so no custom hash fields are
 * added.
 */
using System;
using System.Collections;

using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters
{
	[Serializable]
	public class InstanceParameters : FunctionParameters
	{
		/// <summary>
		/// Protected, so derived parameter classes can read the name directly; it is readonly and
		/// fixed after construction.
		/// </summary>
		protected readonly String _Instance;

		public InstanceParameters(string instance) : base(false)
		{
			this._Instance  = instance;
		}

		public String Instance
		{
			get { return this._Instance; }
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
		}
	}
}
