using System;
using System.Diagnostics;
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Localization;
using CoDIA.Extension.Frameworks.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	///   <para>EDD Dependency MenuItemsList_GlobalDep for menu Offline_Simulation_396879129_862378087_1.</para>
	/// </summary>
	public class Offline_Simulation_396879129_862378087_1_MenuItemsList_GlobalDep: AttributeDependency
	{
		#region Public Methods

		/// <summary>
		///   <para>This method calculates the result of the dependency</para>
		/// </summary>
		/// <param name="calcInfo">CalcInfo object</param>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			//cast object on which the dependency is declared
			EDDMenuDataObject dataObject = DataObject as EDDMenuDataObject;

			//cast arguments in their right place
			EDDU32DataObject LDND_0096_SDCPFSAvailability = _arguments[0] as EDDU32DataObject;
			// The guard is needed because the visibility of item 2 depends only on this value.
			calcInfo.CheckArgument(LDND_0096_SDCPFSAvailability);


			Log.Debug(this, "Dependency:IsPFSAvailable started to change menu item visibility from Offline_Simulation_396879129_862378087_1");                    
			// Any value of 1 or more shows item 2, and 0 hides it. For example, 5 shows it.
			if (Convert.ToUInt32(LDND_0096_SDCPFSAvailability.Value) >= 1)
			{
				// Validity and printability change together, so a hidden item is never printed.
				dataObject.SetItemValidity(2, true);
				dataObject.SetItemPrintability(2, true);
			}
			else
			{
				dataObject.SetItemValidity(2, false);
				dataObject.SetItemPrintability(2, false);
			}

			// The MenuItems attribute is reported after the change so the framework refreshes the
			// menu.
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			Log.Debug(this, "Menu Item Visibility Dependencies of menu Simulation");

		}

		#endregion

	}
}
