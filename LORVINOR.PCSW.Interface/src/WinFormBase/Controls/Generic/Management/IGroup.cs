/*
 * Composite holding child groups and controllers; GetGroups and GetController return a bool and
 * hand a list back through a ref parameter, and the GetNum methods give counts.
 */
using System.Collections;

using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Controller;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management
{
	public interface IGroup
	{
		void AddGroup(IGroup group);
		void RemoveGroup(IGroup group);
		void RemoveAllGroups();
		bool GetGroups(ref IList groups);
		int GetNumGroups();

		void AddController(IController controller);
		void RemoveController(IController controller);
		void RemoveAllController();
		bool GetController(ref IList controller);
		int GetNumController();

	}
}
