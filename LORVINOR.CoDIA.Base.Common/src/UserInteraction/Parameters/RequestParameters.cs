/*
 * A chain of parameter classes. InstanceParameters holds the instance name, RequestParameters adds
 * a request id and a queue entry string, and two subclasses each add one readonly payload:
 * clipboard content, or a help file name. Each level's OnGetHashData has an empty body, so none of
 * them adds hash fields of its own.
 */
using System;
using System.Collections;

using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

using LORVINOR.PCSW.Interface.Data.Generic;
using LORVINOR.PCSW.Interface.Data.Presentation;

namespace LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters
{
	[Serializable]
	public class RequestParameters : InstanceParameters
	{
		private readonly int _RequestId;
		private string requestQueueEntry;

		public RequestParameters(string instanceName, int requestId)
			: base(instanceName)
		{
			this._RequestId  = requestId;
			// The queue entry starts as an empty string, not null. It is the only field in this
			// chain that can change after construction, through the RequestQueueEntry setter.
			requestQueueEntry = String.Empty;
		}

		public int RequestId
		{
			get { return this._RequestId; }
		}

		public string RequestQueueEntry
		{
			get { return this.requestQueueEntry; }
			set { this.requestQueueEntry = value; }
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
		}
	}

	[Serializable]
	public class ClipboardRequestParameters : RequestParameters
	{
		/// <summary>
		/// The null initializer is replaced by the constructor argument, which may itself be null.
		/// </summary>
		private readonly IClipboardContent clipboardData = null;

		public ClipboardRequestParameters(string instancename, int requestId, IClipboardContent clipboardData)
            :base (instancename, requestId)
        {
			this.clipboardData = clipboardData;
        }

		public IClipboardContent ClipboardContent
        {
			get { return this.clipboardData; }
        }

		protected override void OnGetHashData(ArrayList customHashFields)
		{
		}
	}

	[Serializable]
	public class FileRequestParameters : RequestParameters
	{
		private readonly string helpFileName;

		/// <summary>
		/// The file name comes second here, while WriteDeviceDataRequestParameters puts its extra
		/// reference id second; callers must keep the order of the string arguments right.
		/// </summary>
		public FileRequestParameters(string instancename, string filename, int requestId)
			: base(instancename, requestId)
		{
			this.helpFileName  = filename;
		}

		public string HelpFileName
		{
			get { return this.helpFileName; }
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
		}
	}
}
