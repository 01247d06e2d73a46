/*
 * Request parameters for a device data write. The instance name and request id go up through
 * RequestParameters, and this class adds a reference id and the generic data element to write.
 * Both are set once in the constructor and only read afterwards. OnGetHashData has an empty body,
 * so the class adds no hash fields of its own.
 */
using System;
using System.Collections;

using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

using LORVINOR.PCSW.Interface.Data.Generic;
using LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters;

namespace LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters.Generic
{
	[Serializable]
	public class WriteDeviceDataRequestParameters : RequestParameters
	{
		/// <summary>
		/// The "= null" initializer is overwritten in the constructor, so the property returns
		/// whatever element was passed in, null included.
		/// </summary>
		private readonly IGenericDataElement dataElement = null;
		private readonly String referenceId;

		public WriteDeviceDataRequestParameters(string instancename, String referenceId, int requestId, IGenericDataElement dataElement)
			: base(instancename, requestId)
		{
			this.referenceId = referenceId;
			this.dataElement = dataElement;
		}

		public IGenericDataElement DataElement
		{
			get { return this.dataElement; }
		}

		public String ReferenceId
		{
			get { return this.referenceId; }
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
		}
	}
}
