/*
 * Int codes for controller events; ButtonClicked and CheckBoxClicked alias 16 and 32,
 * ComboBoxEnterKeyPress is 49 and TextBoxEnterKeyPress is 65.
 */
namespace LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Strategy
{
	public enum UserEvent : int
	{
		ControllerCreation = 1,

		ButtonClick = 16,
		ButtonClicked = ButtonClick,

		CheckBoxCheckedChanged = 32,
		CheckBoxClicked = CheckBoxCheckedChanged,

		ComboBoxSelectedIndexChanged = 48,
		ComboBoxEnterKeyPress,

		TextBoxLostFocus = 64,
		TextBoxEnterKeyPress
	}
}
