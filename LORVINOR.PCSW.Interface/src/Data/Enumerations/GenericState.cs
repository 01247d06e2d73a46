using System;

namespace LORVINOR.PCSW.Interface.Data.Enumerations
{

	/// <summary>
	/// Flags, so the states combine bitwise; each member is a distinct power of two, for example
	/// Modified|Invalid is 1048576+262144=1310720.
	/// </summary>
	[Flags()]
	public enum GenericState : long
	{
		/// <summary>
		/// None is zero, so testing it with a bitwise AND never yields true.
		/// </summary>
		None = 0,						// default;

		SystemValueChanged = 1,				// enum key or const value has changed;
		SystemDisplayFormatChanged = 2,			// display format has changed;
		SystemEditFormatChanged = 4,			// edit format has changed;
		SystemEnumItemsChanged = 8,				// enumeration items have changed;
		SystemParallelStatesChanged = 16,			// the number of parallel states has changed;
		SystemStatusChanged = 32,				// the element status has changed;
		VariableTypeCodeChanged = 64,			// the variable type code has changed;
		UserChangingEditorValue = 128,			// value has been changed by the user but is still in the editor
		UserChangedEditorValue = 256,				// element has been modified by the user;
		UserValueOutOfRange = 512,				// the value is out of range;
		UserValueTooLong = 1024,				// the value is too long for the editor;
		UserValueWrong = 2048,					// the value is wrong;
		UserValueValid = 4096,					// the values is valid;
		UserValueWriteFailed = 8192,				// writing the value was not succesful;

		/// <summary>
		/// These continue the power-of-two sequence after UserValueWriteFailed; a new flag must
		/// take the next free bit, 8388608.
		/// </summary>
		SystemLabelChanged = 16384,				// element's label has changed;
		SystemUnitChanged = 32768,				// element's unit has changed;
		UserValueInvalidFormat = 65536,				// the entered value is not a numeric one

		/// <summary>
		/// Unlike the members above, these carry no Changed meaning and describe the current value
		/// state.
		/// </summary>
		Insecure = 131072,
		Invalid = 262144,
		Valid = 524288,
		Modified = 1048576,
		Dynamic1 = 2097152,
		Dynamic2 = 4194304,

		/// <summary>
		/// Display, issue and device function states of the controller state managers; they go on
		/// with the next free bits, which is why the enum is based on long.
		/// </summary>
		IsNull = 8388608,
		Hidden = 16777216,
		IsTransparent = 33554432,
		IsInactive = 67108864,
		IsLocked = 134217728,
		IsReadOnly = 268435456,
		Disabled = 536870912,
		IsDisabled = Disabled,
		FlatnameIssue = 1073741824,
		HasVisaOrRegistrationOrCommission = 2147483648,
		CdDnrPending = 4294967296,
		FolioHasIssue = 8589934592,
		HasIssue = 17179869184,
		CancelReservation = 34359738368,
		Undefined = 68719476736,
		Error = 137438953472,
		UnknownError = Error,				// an error of unknown cause (same as Error);
		NotConfigured = 274877906944,
		EnabledInactive = 549755813888,
		Active = 1099511627776,
		PerformingInstantAction = 2199023255552,
		TakingData = 4398046511104,
		VisibilityState = 8796093022208
	}
}
