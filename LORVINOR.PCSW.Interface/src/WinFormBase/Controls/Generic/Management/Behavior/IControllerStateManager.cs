/*
 * Holds the state bits of one controller: states are set and read as GenericState flags,
 * recalculated from user codes or from received states, checked through a validator, and turned
 * into a status icon and tooltip.
 */
using System.Collections;
using System.Drawing;

using LORVINOR.PCSW.Interface.Data.Enumerations;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Controller;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Behavior
{
	/// <summary>
	/// Values are implicit, from None as 0 to CancelReservation as 20, so inserting a member shifts
	/// every later value.
	/// </summary>
	public enum StateIconIdentifier
	{
		None,

		ValueEmpty,

		ValueDynamic1,
		ValueDynamic2,
		ValueInsecure,

		ValueModified,
		ValueModifiedInvalid,
		ValueModifiedInvalidFormat,
		ValueModifiedOutOfRange,
		ValueModifiedWrong,
		ValueModifiedWriteFailed,

		Locked,
		Hidden,
		Inactive,
		NoShow,
		FlatnameIssue,
		HasVisaOrRegistrationOrCommission,
		CdDnrPending,
		FolioHasIssue,
		HasIssue,
		CancelReservation
	}

	public interface IControllerStateManager
	{
		void CreateResourceTable(IDictionary resourceTable);

		void SetState(GenericState state, bool setState);
		bool GetState(GenericState state);

		bool HasChanged
		{
			get;
		}

		bool HasResourceCreated
		{
			get;
		}

		/// <summary>
		/// Image and tooltip come back through ref parameters, so the caller must assign both
		/// before the call; null is allowed.
		/// </summary>
		void GetStatusIcon(ref Image image, ref string toolTip);

		void CalculateUserState(int nCode, IController controller, params object[] args);
		void AdaptStates(GenericState receivedState);


		void Validation(IValidator validator);
	}
}
