/*
 * Two attribute dependencies that read an enumerated value from their first argument and use it to
 * turn menu items 1, 2 and 3 of their own menu data object on or off. Each DoCalculate casts
 * DataObject to a menu object and _arguments[0] to a 16-bit enumerated object, and hands that
 * argument to calcInfo. It then takes each item in turn, sets its validity and printability from
 * one test against 32989, and reports the MenuItems attribute to calcInfo. The two classes differ
 * only in the text they log and share no state.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	#pragma warning disable

	#region Global Dependencies
	#region MenuItemsList Dependencies
/// <summary>
/// Dependency attached to a menu; its first argument must be the enumerated object the item test
/// reads.
/// </summary>
public class Offline_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
		{
			/// <summary>
			/// Runs the same test three times on one argument value, so items 1 to 3 always end up
			/// with the same validity and printability.
			/// </summary>
			public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
			{
				// An as cast gives null rather than throwing when DataObject is not a menu object.
				global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject MenuDataObject = (this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject);

																												
					// Only index 0 of _arguments is read, so the dependency's argument order
					// matters.
					global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject AnalogInpSelEDD = (this._arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject);
				// The argument goes to calcInfo before its Value is read.
				calcInfo.CheckArgument(AnalogInpSelEDD);
				#region Logging
				global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsEDAnalogInpSelNotNone started to change menu item visibility from Offline_AdvancedDiagnostics_1451794502_2062307054_1");
				#endregion
					// A value of 32989 sets item 1 invalid and unprintable; any other value, such
					// as 0, sets it valid and printable.
					if((AnalogInpSelEDD.Value != 32989))
						{MenuDataObject.SetItemValidity(1,true);
						MenuDataObject.SetItemPrintability(1,true);}
					else
						{MenuDataObject.SetItemValidity(1,false);
						MenuDataObject.SetItemPrintability(1,false);}		
				// Called after each item, so one run reports the MenuItems attribute three times.
				calcInfo.CheckAttribute(MenuDataObject, "MenuItems");
				global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu AdvancedDiagnostics");		
					
																												
				#region Logging
				global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsEDAnalogInpSelNotNone started to change menu item visibility from Offline_AdvancedDiagnostics_1451794502_2062307054_1");
				#endregion
					// Same test as for item 1, now applied to item 2.
					if((AnalogInpSelEDD.Value != 32989))
						{MenuDataObject.SetItemValidity(2,true);
						MenuDataObject.SetItemPrintability(2,true);}
					else
						{MenuDataObject.SetItemValidity(2,false);
						MenuDataObject.SetItemPrintability(2,false);}		
				calcInfo.CheckAttribute(MenuDataObject, "MenuItems");
				global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu AdvancedDiagnostics");		
					
																												
				#region Logging
				global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsEDAnalogInpSelNotNone started to change menu item visibility from Offline_AdvancedDiagnostics_1451794502_2062307054_1");
				#endregion
					// Same test again, for item 3, the last item this dependency changes.
					if((AnalogInpSelEDD.Value != 32989))
						{MenuDataObject.SetItemValidity(3,true);
						MenuDataObject.SetItemPrintability(3,true);}
					else
						{MenuDataObject.SetItemValidity(3,false);
						MenuDataObject.SetItemPrintability(3,false);}		
				calcInfo.CheckAttribute(MenuDataObject, "MenuItems");
				global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu AdvancedDiagnostics");		
					
			}
		}
		/// <summary>
		/// Behaves like the class above and differs only in the suffix of its log text.
		/// </summary>
		public class Offline_AdvancedDiagnostics_1451794502_2062307054_2_MenuItemsList_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
		{
			public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
			{
				// Gives null instead of throwing when DataObject is not a menu object.
				global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject MenuDataObject = (this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject);

																												
					// Reads the first argument as a 16-bit enumerated object; an argument of
					// another type gives null.
					global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject AnalogInpSelEDD = (this._arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject);
				calcInfo.CheckArgument(AnalogInpSelEDD);
				#region Logging
				global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsEDAnalogInpSelNotNone started to change menu item visibility from Offline_AdvancedDiagnostics_1451794502_2062307054_2");
				#endregion
					// With the value 32989, items 1 to 3 become invalid and unprintable; with any
					// other value they become valid and printable.
					if((AnalogInpSelEDD.Value != 32989))
						{MenuDataObject.SetItemValidity(1,true);
						MenuDataObject.SetItemPrintability(1,true);}
					else
						{MenuDataObject.SetItemValidity(1,false);
						MenuDataObject.SetItemPrintability(1,false);}		
				// Reports the MenuItems attribute to calcInfo once for each item changed.
				calcInfo.CheckAttribute(MenuDataObject, "MenuItems");
				global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu AdvancedDiagnostics");		
					
																												
				#region Logging
				global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsEDAnalogInpSelNotNone started to change menu item visibility from Offline_AdvancedDiagnostics_1451794502_2062307054_2");
				#endregion
					// Item 2 follows the same rule as item 1.
					if((AnalogInpSelEDD.Value != 32989))
						{MenuDataObject.SetItemValidity(2,true);
						MenuDataObject.SetItemPrintability(2,true);}
					else
						{MenuDataObject.SetItemValidity(2,false);
						MenuDataObject.SetItemPrintability(2,false);}		
				calcInfo.CheckAttribute(MenuDataObject, "MenuItems");
				global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu AdvancedDiagnostics");		
					
																												
				#region Logging
				global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsEDAnalogInpSelNotNone started to change menu item visibility from Offline_AdvancedDiagnostics_1451794502_2062307054_2");
				#endregion
					// Item 3 takes the same rule, which leaves all three items in one state.
					if((AnalogInpSelEDD.Value != 32989))
						{MenuDataObject.SetItemValidity(3,true);
						MenuDataObject.SetItemPrintability(3,true);}
					else
						{MenuDataObject.SetItemValidity(3,false);
						MenuDataObject.SetItemPrintability(3,false);}		
				// This last report comes after the final item change in the run.
				calcInfo.CheckAttribute(MenuDataObject, "MenuItems");
				global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu AdvancedDiagnostics");		
					
			}
		}
		#endregion
		#endregion
	#pragma warning restore
}
