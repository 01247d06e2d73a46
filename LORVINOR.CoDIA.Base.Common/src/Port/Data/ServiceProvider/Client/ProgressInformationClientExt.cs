#region
using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService;
using LORVINOR.CoDIA.Interface.Port.Data.ServiceProvider.Client;
#endregion

namespace LORVINOR.CoDIA.Base.Common.Port.Data.ServiceProvider.Client
{
	/// <summary>
	/// Progress information client that, besides continuing the waiting sequences with the
	/// responses, passes progress notifications on as <see cref="Progressed"/>.
	/// </summary>
	public class ProgressInformationClientExt : ProgressInformationClient, IProgressInformationClientExt
	{
		public event ProgressEventHandler Progressed;

		public void ProgressNotification( ProgressInformationHandle handle, uint percent )
		{
			Log.Notice( this, "MethodEnter: ProgressNotification " + percent );

			ProgressEventHandler handler = this.Progressed;
			if ( handler != null )
			{
				handler( handle, percent );
			}
		}
	}
}
