#region
using System;
using System.Collections;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;
using CoDIA.Services.Implementation;
using LORVINOR.CoDIA.Interface.Port.Data.ServiceProvider.Client;
#endregion

namespace LORVINOR.CoDIA.Base.Common.Port.Data.ServiceProvider.Server
{
	/// <summary>
	/// Progress information server of a port: keeps the open progress requests, answers each
	/// request to the client set last and passes progress on to a client that takes progress
	/// notifications (<see cref="IProgressInformationClientExt"/>).
	/// </summary>
	public class ProgressInformationServerExt : ServiceBase, IProgressInformationServer, IDisposable
	{
		private readonly int maxProgressRequests;
		private readonly ArrayList openHandles = new ArrayList();
		private IProgressInformationClient client;

		/// <param name="maxProgressRequests">Number of progress requests that may be open at once;
		/// a further create request is answered with an error.</param>
		public ProgressInformationServerExt(int maxProgressRequests)
		{
			this.maxProgressRequests = maxProgressRequests;
		}

		public void SetClient(IProgressInformationClient client)
		{
			this.client = client;
		}

		public void CreateProgressRequest(int requestId, LocalizedStringValue name)
		{
			Log.Notice(this, "MethodEnter: CreateProgressRequest");
			if (openHandles.Count >= maxProgressRequests)
			{
				if (client != null)
				{
					client.CreateProgressResponse(requestId, new CoDIAException("Too many open progress requests."), null);
				}
				return;
			}
			ProgressInformationHandle handle = new ProgressInformationHandle(name);
			openHandles.Add(handle);
			if (client != null)
			{
				client.CreateProgressResponse(requestId, CoDIAException.Success, handle);
			}
		}

		public void UpdateProgressRequest(int requestId, ProgressInformationHandle handle, LocalizedStringValue text, uint percent)
		{
			ProgressInformationHandle open = Find(handle);
			if (open == null)
			{
				if (client != null)
				{
					client.UpdateProgressResponse(requestId, new CoDIAException("Unknown progress handle."));
				}
				return;
			}
			if (client != null)
			{
				client.UpdateProgressResponse(requestId, CoDIAException.Success);
				IProgressInformationClientExt clientExt = client as IProgressInformationClientExt;
				if (clientExt != null)
				{
					clientExt.ProgressNotification(open, percent);
				}
			}
		}

		public void CloseProgressRequest(int requestId, ProgressInformationHandle handle)
		{
			Log.Notice(this, "MethodEnter: CloseProgressRequest");
			ProgressInformationHandle open = Find(handle);
			if (open != null)
			{
				openHandles.Remove(open);
			}
			if (client != null)
			{
				client.CloseProgressResponse(requestId, open != null ? CoDIAException.Success : new CoDIAException("Unknown progress handle."));
			}
		}

		/// <summary>
		/// The open request the handle stands for: the same handle, or a handle with the same name
		/// (callers may build a new handle from the request's name).
		/// </summary>
		private ProgressInformationHandle Find(ProgressInformationHandle handle)
		{
			if (handle == null)
			{
				return null;
			}
			foreach (ProgressInformationHandle open in openHandles)
			{
				if (open.Equals(handle))
				{
					return open;
				}
			}
			foreach (ProgressInformationHandle open in openHandles)
			{
				if (string.Equals(open.ToString(), handle.ToString()))
				{
					return open;
				}
			}
			return null;
		}

		public void Dispose()
		{
			openHandles.Clear();
			client = null;
		}
	}
}
