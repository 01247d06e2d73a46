/*
 * Progress information client that logs each call at notice level, raises Progressed for every
 * progress notification, and resumes the sequence waiting on a create, update or close request by
 * passing CoRoutine.ContinueSequence a response data object built from the request ID, the result
 * and, for create, the handle.
 */
using PrireLin.BaseLib.CALTEZO.Interfaces;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;
using CoDIA.Services.Implementation;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;

namespace PrireLin.BaseLib.CALTEZO.UserInteraction
{
	public class TransparentProgressInformationClient : ServiceBase,IProgressInformationClientEx
	{
		public event ProgressEventHandler Progressed;
	
		#region IProgressInformationClient
		public void ProgressNotification(ProgressInformationHandle handle, uint percent)
		{
			Log.Notice(this, string.Format("MethodEnter: ProgressNotification handle:{0}, percent:{1}", handle, percent));

			// Without subscribers the notification is only logged.
			if (Progressed != null)
			{
				Progressed(handle, percent);
			}
		}

		public void CreateProgressResponse(int requestId, CoDIAException result, ProgressInformationHandle handle)
		{
			Log.Notice(this, string.Format("MethodEnter: CreateProgressInformationResponse, requestId:{0}, result:{1}, handle:{2}", requestId, result, handle));

			// The waiting sequence receives this response as one data object rather than as
			// separate arguments.
			CoRoutine.ContinueSequence(requestId, new CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService.ProgressInformationClientData.CreateProgressResponse(requestId, result, handle));
		}

		public void UpdateProgressResponse(int requestId, CoDIAException result)
		{
			Log.Notice(this, string.Format("MethodEnter: UpdateProgressInformationResponse, requestId:{0}, result:{1}", requestId, result));

			CoRoutine.ContinueSequence(requestId, new CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService.ProgressInformationClientData.UpdateProgressResponse(requestId, result));
		}

		public void CloseProgressResponse(int requestId, CoDIAException result)
		{
			Log.Notice(this, string.Format("MethodEnter: DestroyProgressInformationResponse, requestId:{0}, result:{1}", requestId, result));
			CoRoutine.ContinueSequence(requestId, new CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService.ProgressInformationClientData.CloseProgressResponse(requestId, result));
		}
		#endregion
	}
}
