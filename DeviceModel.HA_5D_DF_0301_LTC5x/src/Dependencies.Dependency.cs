/*
 * Recomputes display attributes of device-model UI elements from one argument value: which image a
 * diagnostics page shows, and which menu items are valid and printable. Each class overrides
 * DoCalculate in the same way. It casts the inherited DataObject to the element type and
 * _arguments[0] to the expected EDD value type, then passes the argument to
 * calcInfo.CheckArgument. It then compares the argument's Value against fixed constants, writes
 * the resulting attributes, and reports the changed attribute by name through
 * calcInfo.CheckAttribute. The Online_ and Offline_ classes with matching names hold identical
 * logic, so a rule change must be made in both.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::System;
	
	using global::CoDIA.BasicDataTypes;
	
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	
	using global::CoDIA.Infrastructure.Logging;
	
	/// <summary>
	/// Picks the image path of page 4 from an unsigned 8-bit argument: a value of 0 leaves the
	/// first image in place, and any other value ends with the second image.
	/// </summary>
	public class AdvancedDiagnosticsPage4_867268513_1451794502_2_Image_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
	{
		public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
		{
			// The as-cast yields null instead of throwing when DataObject is not an image data
			// object, so this dependency must be attached only to an image element.
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject dataObject = this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject;
			// Only the first argument is read, so this dependency needs at least one argument, and
			// it must be an 8-bit unsigned data object for the comparisons below to see a value.
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU8DataObject argument0 = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU8DataObject;
			// The argument is handed to the calculation context before its Value is read, so the
			// context knows which input this calculation read.
			calcInfo.CheckArgument(argument0);
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsParentEDInstanceNot1 started to change image path of page AdvancedDiagnosticsPage4_867268513_1451794502_2");
			// The two tests below are not exclusive, and their order decides the result. For 0,
			// only this test passes, so the path is AD1_page4.gif. For 1, only the second passes,
			// giving AD2_page4.gif. For 2, both pass and the second assignment overwrites the
			// first, giving AD2_page4.gif. Every value passes at least one test, so Path is always
			// assigned.
			if(argument0.Value != 1)
			{
				dataObject.Path = new LocalizedImageValue("ImageResources", "AD1_page4.gif");
			}

			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsParentEDInstanceNot0 started to change image path of page AdvancedDiagnosticsPage4_867268513_1451794502_2");
			// This test must stay after the first one: if the two were swapped, a value of 2 or
			// more would end on the AD1 image instead of the AD2 image.
			if(argument0.Value != 0)
			{
				dataObject.Path = new LocalizedImageValue("ImageResources", "AD2_page4.gif");
			}

			// The changed attribute is reported by the name "Path", which has to match the
			// attribute the image data object exposes.
			calcInfo.CheckAttribute(dataObject, "Path");
			
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Image Dependencies of menu AdvancedDiagnosticsPage4");
		}
	}
	/// <summary>
	/// Shows menu item 1 of the MinMaxValues menu only when the 16-bit enumerated argument equals
	/// one of two accepted constants, and hides it otherwise.
	/// </summary>
	public class Online_MinMaxValues_882679735_2062307054_1_MenuItemsList_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
	{
		public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
		{
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject dataObject = this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject;
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject argument0 = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject;
			calcInfo.CheckArgument(argument0);
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsMeasurementModeInterfaceOrInterfaceWithCapacity started to change menu item visibility from Online_MinMaxValues_882679735_2062307054_1");
			// Both branches set validity and printability together, so the item is never valid but
			// unprintable, or the other way round. Because each run writes both flags, a state
			// left by an earlier calculation never survives. For example, 32938 makes item 1 valid
			// and printable, while 32939 makes it invalid and unprintable.
			if(argument0.Value == 32940 || argument0.Value == 32938)
			{
				dataObject.SetItemValidity(1, true);
				dataObject.SetItemPrintability(1, true);
			}
			else
			{
				dataObject.SetItemValidity(1, false);
				dataObject.SetItemPrintability(1, false);
			}
			
			// The item flags belong to the menu's "MenuItems" attribute, so that is the attribute
			// name reported after the flags are written.
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu MinMaxValues");
		}
	}
	/// <summary>
	/// Same rule as the Online MinMaxValues dependency: item 1 is valid and printable only for
	/// 32940 or 32938. Any change to the accepted constants must be mirrored there.
	/// </summary>
	public class Offline_MinMaxValues_882679735_2062307054_1_MenuItemsList_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
	{
		public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
		{
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject dataObject = this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject;
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject argument0 = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject;
			calcInfo.CheckArgument(argument0);
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsMeasurementModeInterfaceOrInterfaceWithCapacity started to change menu item visibility from Offline_MinMaxValues_882679735_2062307054_1");
			if(argument0.Value == 32940 || argument0.Value == 32938)
			{
				dataObject.SetItemValidity(1, true);
				dataObject.SetItemPrintability(1, true);
			}
			else
			{
				dataObject.SetItemValidity(1, false);
				dataObject.SetItemPrintability(1, false);
			}
			
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu MinMaxValues");
		}
	}
	/// <summary>
	/// Drives items 1 to 6 of the LinearizationExpert menu from one 16-bit enumerated argument,
	/// with one independent test per item. Item 1 matches 33084, item 2 matches 33169, item 3
	/// matches 32929, item 4 matches 33170 or 33188, item 5 matches 33171, and item 6 matches
	/// 33183. These constants are all different, so at most one of the six items is valid after a
	/// run. A value matching none of them hides all six.
	/// </summary>
	public class Online_LinearizationExpert_910944468_1828870972_1_MenuItemsList_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
	{
		public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
		{
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject dataObject = this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject;
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject argument0 = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject;
			calcInfo.CheckArgument(argument0);
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsCstLinTypeSphere started to change menu item visibility from Online_LinearizationExpert_910944468_1828870972_1");
			// Each block sets its item in both branches, so the blocks do not depend on one
			// another and can be reordered without changing the outcome.
			if(argument0.Value == 33084)
			{
				dataObject.SetItemValidity(1, true);
				dataObject.SetItemPrintability(1, true);
			}
			else
			{
				dataObject.SetItemValidity(1, false);
				dataObject.SetItemPrintability(1, false);
			}
			
			// "MenuItems" is reported once after each item's block, six times in all, always with
			// the same attribute name.
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu LinearizationExpert");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsCstLinTypeAngledBottom started to change menu item visibility from Online_LinearizationExpert_910944468_1828870972_1");
			// For example, 33169 passes only this test, so item 2 becomes valid and printable, and
			// blocks 1 and 3 to 6 each set their own item invalid and unprintable.
			if(argument0.Value == 33169)
			{
				dataObject.SetItemValidity(2, true);
				dataObject.SetItemPrintability(2, true);
			}
			else
			{
				dataObject.SetItemValidity(2, false);
				dataObject.SetItemPrintability(2, false);
			}
			
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu LinearizationExpert");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsCstLinTypeHorizontalCylinder started to change menu item visibility from Online_LinearizationExpert_910944468_1828870972_1");
			if(argument0.Value == 32929)
			{
				dataObject.SetItemValidity(3, true);
				dataObject.SetItemPrintability(3, true);
			}
			else
			{
				dataObject.SetItemValidity(3, false);
				dataObject.SetItemPrintability(3, false);
			}
			
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu LinearizationExpert");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsCstLinTypeConicalOrPyramidBottom started to change menu item visibility from Online_LinearizationExpert_910944468_1828870972_1");
			// Item 4 is the only item here that accepts two values: 33170 and 33188 both make it
			// valid, and either one leaves items 1 to 3, 5 and 6 hidden.
			if(argument0.Value == 33170 || argument0.Value == 33188)
			{
				dataObject.SetItemValidity(4, true);
				dataObject.SetItemPrintability(4, true);
			}
			else
			{
				dataObject.SetItemValidity(4, false);
				dataObject.SetItemPrintability(4, false);
			}
			
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu LinearizationExpert");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsCstLinTypeCustomTable started to change menu item visibility from Online_LinearizationExpert_910944468_1828870972_1");
			if(argument0.Value == 33171)
			{
				dataObject.SetItemValidity(5, true);
				dataObject.SetItemPrintability(5, true);
			}
			else
			{
				dataObject.SetItemValidity(5, false);
				dataObject.SetItemPrintability(5, false);
			}
			
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu LinearizationExpert");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsCstLinTypeLinear started to change menu item visibility from Online_LinearizationExpert_910944468_1828870972_1");
			// This is the last block, so once it finishes every item from 1 to 6 has been written
			// in this run.
			if(argument0.Value == 33183)
			{
				dataObject.SetItemValidity(6, true);
				dataObject.SetItemPrintability(6, true);
			}
			else
			{
				dataObject.SetItemValidity(6, false);
				dataObject.SetItemPrintability(6, false);
			}
			
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu LinearizationExpert");
		}
	}
	/// <summary>
	/// Mirrors the Online LinearizationExpert dependency line for line: the same six constants
	/// decide items 1 to 6, and at most one item ends up valid. Both classes must be edited
	/// together.
	/// </summary>
	public class Offline_LinearizationExpert_910944468_1828870972_1_MenuItemsList_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
	{
		public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
		{
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject dataObject = this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject;
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject argument0 = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject;
			calcInfo.CheckArgument(argument0);
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsCstLinTypeSphere started to change menu item visibility from Offline_LinearizationExpert_910944468_1828870972_1");
			if(argument0.Value == 33084)
			{
				dataObject.SetItemValidity(1, true);
				dataObject.SetItemPrintability(1, true);
			}
			else
			{
				dataObject.SetItemValidity(1, false);
				dataObject.SetItemPrintability(1, false);
			}
			
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu LinearizationExpert");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsCstLinTypeAngledBottom started to change menu item visibility from Offline_LinearizationExpert_910944468_1828870972_1");
			if(argument0.Value == 33169)
			{
				dataObject.SetItemValidity(2, true);
				dataObject.SetItemPrintability(2, true);
			}
			else
			{
				dataObject.SetItemValidity(2, false);
				dataObject.SetItemPrintability(2, false);
			}
			
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu LinearizationExpert");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsCstLinTypeHorizontalCylinder started to change menu item visibility from Offline_LinearizationExpert_910944468_1828870972_1");
			if(argument0.Value == 32929)
			{
				dataObject.SetItemValidity(3, true);
				dataObject.SetItemPrintability(3, true);
			}
			else
			{
				dataObject.SetItemValidity(3, false);
				dataObject.SetItemPrintability(3, false);
			}
			
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu LinearizationExpert");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsCstLinTypeConicalOrPyramidBottom started to change menu item visibility from Offline_LinearizationExpert_910944468_1828870972_1");
			if(argument0.Value == 33170 || argument0.Value == 33188)
			{
				dataObject.SetItemValidity(4, true);
				dataObject.SetItemPrintability(4, true);
			}
			else
			{
				dataObject.SetItemValidity(4, false);
				dataObject.SetItemPrintability(4, false);
			}
			
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu LinearizationExpert");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsCstLinTypeCustomTable started to change menu item visibility from Offline_LinearizationExpert_910944468_1828870972_1");
			if(argument0.Value == 33171)
			{
				dataObject.SetItemValidity(5, true);
				dataObject.SetItemPrintability(5, true);
			}
			else
			{
				dataObject.SetItemValidity(5, false);
				dataObject.SetItemPrintability(5, false);
			}
			
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu LinearizationExpert");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsCstLinTypeLinear started to change menu item visibility from Offline_LinearizationExpert_910944468_1828870972_1");
			if(argument0.Value == 33183)
			{
				dataObject.SetItemValidity(6, true);
				dataObject.SetItemPrintability(6, true);
			}
			else
			{
				dataObject.SetItemValidity(6, false);
				dataObject.SetItemPrintability(6, false);
			}
			
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu LinearizationExpert");
		}
	}
	/// <summary>
	/// Picks the image for page 3 with the same overwrite rule as the page 4 dependency: 0 gives
	/// AD1_page3.gif, and 1 or any higher value gives AD2_page3.gif.
	/// </summary>
	public class AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
	{
		public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
		{
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject dataObject = this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject;
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU8DataObject argument0 = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU8DataObject;
			calcInfo.CheckArgument(argument0);
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsParentEDInstanceNot1 started to change image path of page AdvancedDiagnosticsPage3_1049751426_1451794502_1");
			if(argument0.Value != 1)
			{
				dataObject.Path = new LocalizedImageValue("ImageResources", "AD1_page3.gif");
			}

			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsParentEDInstanceNot0 started to change image path of page AdvancedDiagnosticsPage3_1049751426_1451794502_1");
			// This test can only overwrite the earlier assignment, never clear it, so for values
			// of 2 and up the second image wins simply because it is assigned last.
			if(argument0.Value != 0)
			{
				dataObject.Path = new LocalizedImageValue("ImageResources", "AD2_page3.gif");
			}

			calcInfo.CheckAttribute(dataObject, "Path");
			
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Image Dependencies of menu AdvancedDiagnosticsPage3");
		}
	}
	/// <summary>
	/// Identical to the dependency above apart from its class name and log text: the same argument
	/// test selects the same two page 3 images.
	/// </summary>
	public class AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
	{
		public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
		{
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject dataObject = this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject;
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU8DataObject argument0 = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU8DataObject;
			calcInfo.CheckArgument(argument0);
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsParentEDInstanceNot1 started to change image path of page AdvancedDiagnosticsPage3_1049751426_1451794502_2");
			if(argument0.Value != 1)
			{
				dataObject.Path = new LocalizedImageValue("ImageResources", "AD1_page3.gif");
			}

			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsParentEDInstanceNot0 started to change image path of page AdvancedDiagnosticsPage3_1049751426_1451794502_2");
			if(argument0.Value != 0)
			{
				dataObject.Path = new LocalizedImageValue("ImageResources", "AD2_page3.gif");
			}

			calcInfo.CheckAttribute(dataObject, "Path");
			
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Image Dependencies of menu AdvancedDiagnosticsPage3");
		}
	}
	/// <summary>
	/// Shows menu item 2 of the SimulationExpert menu only when the unsigned 32-bit argument is at
	/// least 1, and leaves other items of this menu untouched.
	/// </summary>
	public class Online_SimulationExpert_1119281749_2062307054_1_MenuItemsList_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
	{
		public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
		{
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject dataObject = this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject;
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU32DataObject argument0 = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU32DataObject;
			calcInfo.CheckArgument(argument0);
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsPFSAvailable started to change menu item visibility from Online_SimulationExpert_1119281749_2062307054_1");
			// The value is unsigned, so this test is the same as checking for nonzero. A value of
			// 0 hides item 2, while 1 or 4294967295 shows it.
			if(argument0.Value >= 1)
			{
				dataObject.SetItemValidity(2, true);
				dataObject.SetItemPrintability(2, true);
			}
			else
			{
				dataObject.SetItemValidity(2, false);
				dataObject.SetItemPrintability(2, false);
			}
			
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu SimulationExpert");
		}
	}
	/// <summary>
	/// Same rule as the Online SimulationExpert dependency: item 2 is valid and printable for any
	/// nonzero argument and hidden for 0.
	/// </summary>
	public class Offline_SimulationExpert_1119281749_2062307054_1_MenuItemsList_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
	{
		public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
		{
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject dataObject = this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject;
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU32DataObject argument0 = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU32DataObject;
			calcInfo.CheckArgument(argument0);
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsPFSAvailable started to change menu item visibility from Offline_SimulationExpert_1119281749_2062307054_1");
			if(argument0.Value >= 1)
			{
				dataObject.SetItemValidity(2, true);
				dataObject.SetItemPrintability(2, true);
			}
			else
			{
				dataObject.SetItemValidity(2, false);
				dataObject.SetItemPrintability(2, false);
			}
			
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu SimulationExpert");
		}
	}
	/// <summary>
	/// Controls items 1 and 2 of the Setup menu from one 16-bit enumerated argument. Item 1 accepts
	/// only 32949, and item 2 accepts only 32940 or 32938.
	/// </summary>
	public class Online_Setup_1121424190_0_1_MenuItemsList_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
	{
		public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
		{
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject dataObject = this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject;
			global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject argument0 = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject;
			calcInfo.CheckArgument(argument0);
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsMeasurementModeLevel started to change menu item visibility from Online_Setup_1121424190_0_1");
			// Item 1 and item 2 test disjoint sets of values, so at most one of them is visible,
			// and a value outside {32949, 32940, 32938} hides both.
			if(argument0.Value == 32949)
			{
				dataObject.SetItemValidity(1, true);
				dataObject.SetItemPrintability(1, true);
			}
			else
			{
				dataObject.SetItemValidity(1, false);
				dataObject.SetItemPrintability(1, false);
			}
			
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu Setup");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Dependency:IsMeasurementModeInterfaceOrInterfaceWithCapacity started to change menu item visibility from Online_Setup_1121424190_0_1");
			// Item 2 uses the same two constants as the MinMaxValues dependencies, so Setup item 2
			// and MinMaxValues item 1 are shown or hidden together for the same argument value.
			if(argument0.Value == 32940 || argument0.Value == 32938)
			{
				dataObject.SetItemValidity(2, true);
				dataObject.SetItemPrintability(2, true);
			}
			else
			{
				dataObject.SetItemValidity(2, false);
				dataObject.SetItemPrintability(2, false);
			}
			
			// The second report names "MenuItems" again, so the context is told of the item 2
			// change just as it was of the item 1 change.
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			global::CoDIA.Infrastructure.Logging.Log.Debug(this, "Menu Item Visibility Dependencies of menu Setup");
		}
	}
}
