/*
 * Settable flag telling whether the control may send notifications.
 */
namespace LORVINOR.PCSW.Interface.WinFormBase.Controls.Event
{
	public interface IControlEventHandler
	{

		bool NotificationAllowed
		{
			get;
			set;
		}

	}
}
