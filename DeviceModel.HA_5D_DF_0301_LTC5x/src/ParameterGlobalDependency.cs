using System;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// Base of the parameter GlobalDep rules. It holds the two effects their arguments share:
	/// the write permission from STD_LockingState_1 (as SU_Length_1_GlobalDep sets it) and the
	/// module availability MDI_ModuleAvailable_N (as the MDI_*_GlobalDep rules use it).
	/// </summary>
	public abstract class ParameterGlobalDependency : AttributeDependency
	{
		/// <summary>
		/// Writable only when bits 256, 512, 1024, 2048, 4096 and 8192 of the locking state are
		/// all clear; one set bit blocks writing.
		/// </summary>
		protected static void SetWriteProtection(CalcInfo calcInfo, DataObjectBase dataObject, EDDBitEnumerated16DataObject lockingState)
		{
			if (dataObject == null || lockingState == null)
			{
				return;
			}
			if (((lockingState.Value & 2048) != 2048) && ((lockingState.Value & 8192) != 8192) && ((lockingState.Value & 256) != 256)
				&& ((lockingState.Value & 1024) != 1024) && ((lockingState.Value & 512) != 512) && ((lockingState.Value & 4096) != 4096))
			{
				dataObject.IsDeviceWritable = true;
			}
			else
			{
				dataObject.IsDeviceWritable = false;
			}
			calcInfo.CheckAttribute(dataObject, "Handling");
		}

		/// <summary>
		/// Only a module that reports exactly 1 is present; otherwise the parameter is hidden and
		/// protected. Like the MDI_*_GlobalDep rules it never shows or unprotects it again.
		/// </summary>
		protected static void SetModuleAvailability(CalcInfo calcInfo, DataObjectBase dataObject, EDDU8DataObject moduleAvailable)
		{
			if (dataObject == null || moduleAvailable == null || moduleAvailable.Value == 1)
			{
				return;
			}
			dataObject.Visibility = VisibilityType.Hidden;
			dataObject.Protection.IsProtected = true;
			calcInfo.CheckAttribute(dataObject, "Visibility");
		}

		/// <summary>Checks that every argument is present.</summary>
		protected void CheckArguments(CalcInfo calcInfo)
		{
			foreach (DataObjectBase argument in _arguments)
			{
				calcInfo.CheckArgument(argument);
			}
		}

		/// <summary>The argument named <paramref name="name"/> (null if it is not one of them).</summary>
		protected DataObjectBase FindArgument(string name)
		{
			return Array.Find(_arguments, argument => argument != null && argument.Name == name);
		}
	}
}
