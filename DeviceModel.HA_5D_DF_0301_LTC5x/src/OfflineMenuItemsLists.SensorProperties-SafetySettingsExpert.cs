/*
 * Builds the offline menu layouts for one device model as a set of independent provider classes.
 * Each class implements IEDDMenuItemsListProvider with one GetList method that fills and returns a
 * new array. The lists take two shapes. Container menus hold only MenuMenuListItem entries that
 * name other menus by string. Page menus list ParameterMenuListItem entries by parameter name,
 * then a column break, then a bottom-right image. The classes share no state, so GetList can be
 * called on any of them in any order, and the compiler checks none of the name strings against the
 * class names.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.DataObjects;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

	using global::CoDIA.Services;	


	/// <summary>
	/// Container menu with five child menus. The first entry matches the class
	/// Offline_ProbeLengthCorrectionExpert_402517916_212876754_1_MenuItemsList below once its
	/// "_MenuItemsList" suffix is dropped.
	/// </summary>
	internal class Offline_SensorProperties_212876754_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			// The array length must equal the number of assignments that follow. Adding an entry
			// without raising the length throws IndexOutOfRangeException, and a larger length
			// leaves null slots at the end of the returned list.
			MenuListItem[] menuListItems = new MenuListItem[5];
			// Each child name carries this menu's first number, 212876754, as its own second
			// number. The other container menus in this file follow the same pattern.
			menuListItems[0] = new MenuMenuListItem("Offline_ProbeLengthCorrectionExpert_402517916_212876754_1");
			menuListItems[1] = new MenuMenuListItem("Offline_SensorPropertiesPage1_581589623_212876754_1");
			menuListItems[2] = new MenuMenuListItem("Offline_SensorPropertiesPage2_605144056_212876754_1");
			menuListItems[3] = new MenuMenuListItem("Offline_SensorPropertiesPage3_628698488_212876754_1");
			menuListItems[4] = new MenuMenuListItem("Offline_SensorPropertiesPage4_652252921_212876754_1");
			
			// The array is created inside the method, so each call returns a separate array and
			// changes a caller makes to it do not reach later calls.
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Parameter page with five parameters, then a column break and an image, seven slots in all.
	/// The last two parameters also appear in the simulation page 1 list, so one parameter name can
	/// sit on several pages.
	/// </summary>
	internal class Offline_SimulationExpertPage1_214148137_1119281749_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[7];
			menuListItems[0] = new ParameterMenuListItem("SB_SimulationDistanceOn_1");
			menuListItems[1] = new ParameterMenuListItem("SB_SimulationDistance_1");
			menuListItems[2] = new ParameterMenuListItem("SB_SimulationInterfaceDistance_1");
			menuListItems[3] = new ParameterMenuListItem("LE_SimulatMode_1");
			menuListItems[4] = new ParameterMenuListItem("LE_SimulatValue_1");
			// Every page list in this file ends with the column break directly followed by the
			// image. New parameters go before the break so that this tail order is kept.
			menuListItems[5] = new ColumnbreakMenuListItem();
			// The image reference is this class name with the "Offline_" prefix and
			// "_MenuItemsList" suffix removed and "_Image" appended. Each page list here follows
			// that rule, so a renamed class and its image string must be changed together. The
			// leading 0 and the bottom-right position are the same in every list.
			menuListItems[6] = new ImageMenuListItem(0, MenuListItemAttribute.ItemPosBottomRight, new DataObjectReferenceValue("SimulationExpertPage1_214148137_1119281749_1_Image"));
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Four slots: two parameters at indices 0 and 1, the break at 2 and the image at 3.
	/// </summary>
	internal class Offline_LinPage_SphereExpert_222482594_910944468_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[4];
			menuListItems[0] = new ParameterMenuListItem("LE_MaximumScale_1");
			menuListItems[1] = new ParameterMenuListItem("LE_Diameter_1");
			menuListItems[2] = new ColumnbreakMenuListItem();
			menuListItems[3] = new ImageMenuListItem(0, MenuListItemAttribute.ItemPosBottomRight, new DataObjectReferenceValue("LinPage_SphereExpert_222482594_910944468_1_Image"));
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Two parameters, a mode followed by its value, then the break and the image, giving four
	/// slots.
	/// </summary>
	internal class Offline_SimulationPage3_232086691_396879129_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[4];
			menuListItems[0] = new ParameterMenuListItem("PFS_StateSimulationMode_1");
			menuListItems[1] = new ParameterMenuListItem("PFS_StateSimulationValue_1");
			menuListItems[2] = new ColumnbreakMenuListItem();
			menuListItems[3] = new ImageMenuListItem(0, MenuListItemAttribute.ItemPosBottomRight, new DataObjectReferenceValue("SimulationPage3_232086691_396879129_1_Image"));
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Container with a single child menu. That child carries 233893268, this menu's first number,
	/// as its second number.
	/// </summary>
	internal class Offline_DeviceInfoExpert_233893268_2062307054_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[1];
			menuListItems[0] = new MenuMenuListItem("Offline_DeviceInfoPage_1976468916_233893268_1");
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Smallest page list: one parameter, the break and the image, so the array length is 3.
	/// </summary>
	internal class Offline_MappingExpertPage2_241991007_1842375531_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[3];
			menuListItems[0] = new ParameterMenuListItem("SB_MappingGapToLn_1");
			menuListItems[1] = new ColumnbreakMenuListItem();
			menuListItems[2] = new ImageMenuListItem(0, MenuListItemAttribute.ItemPosBottomRight, new DataObjectReferenceValue("MappingExpertPage2_241991007_1842375531_1_Image"));
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Six parameters, the break and the image give eight slots. SU_LevelWithConversion_1 is also
	/// listed on level expert page 1.
	/// </summary>
	internal class Offline_InterfacePage_283119086_1901692191_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[8];
			menuListItems[0] = new ParameterMenuListItem("SB_ProcessProperty_1");
			menuListItems[1] = new ParameterMenuListItem("SB_InterfaceMeasuringMode_1");
			menuListItems[2] = new ParameterMenuListItem("SB_LowerMediumFixDC_1");
			menuListItems[3] = new ParameterMenuListItem("SU_LevelWithConversion_1");
			menuListItems[4] = new ParameterMenuListItem("SB_HighBlockDistance_1");
			menuListItems[5] = new ParameterMenuListItem("LE_LevCorrOffs_1");
			menuListItems[6] = new ColumnbreakMenuListItem();
			menuListItems[7] = new ImageMenuListItem(0, MenuListItemAttribute.ItemPosBottomRight, new DataObjectReferenceValue("InterfacePage_283119086_1901692191_1_Image"));
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Holds the same five parameters in the same order as Offline_LinPage_BaseExpert below; only
	/// the image reference differs. The two arrays are built separately, so editing one list does
	/// not change the other.
	/// </summary>
	internal class Offline_LinearizationPage_Base_286543796_1631399132_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[7];
			menuListItems[0] = new ParameterMenuListItem("LE_CstLinType_1");
			menuListItems[1] = new ParameterMenuListItem("LE_CustomUnit_1");
			menuListItems[2] = new ParameterMenuListItem("LE_CustomUnitText_1");
			menuListItems[3] = new ParameterMenuListItem("LE_PrimCstOut_Val_1");
			menuListItems[4] = new ParameterMenuListItem("LE_ScndCstOut_Val_1");
			menuListItems[5] = new ColumnbreakMenuListItem();
			menuListItems[6] = new ImageMenuListItem(0, MenuListItemAttribute.ItemPosBottomRight, new DataObjectReferenceValue("LinearizationPage_Base_286543796_1631399132_1_Image"));
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Six readouts at indices 0 to 5, then the break and the image. SB_MeasurementQuality_1 is
	/// also listed on the level setup page.
	/// </summary>
	internal class Offline_InfoPage1_288520407_914140226_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[8];
			menuListItems[0] = new ParameterMenuListItem("SB_MeasurementQuality_1");
			menuListItems[1] = new ParameterMenuListItem("SB_AbsoluteEchoAmplitude_1");
			menuListItems[2] = new ParameterMenuListItem("SB_RelativeEchoAmplitude_1");
			menuListItems[3] = new ParameterMenuListItem("SB_AbsoluteInterfaceAmplitude_1");
			menuListItems[4] = new ParameterMenuListItem("SB_RelativeInterfaceAmplitude_1");
			menuListItems[5] = new ParameterMenuListItem("SB_AbsoluteEopAmplitude_1");
			menuListItems[6] = new ColumnbreakMenuListItem();
			menuListItems[7] = new ImageMenuListItem(0, MenuListItemAttribute.ItemPosBottomRight, new DataObjectReferenceValue("InfoPage1_288520407_914140226_1_Image"));
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Two mode and value pairs with suffixes _1 and _2, each mode placed directly before its
	/// value, then the break and the image.
	/// </summary>
	internal class Offline_SimulationPage2_343566690_396879129_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[6];
			menuListItems[0] = new ParameterMenuListItem("CO_SimulationMode_1");
			menuListItems[1] = new ParameterMenuListItem("CO_SimulationValue_1");
			menuListItems[2] = new ParameterMenuListItem("CO_SimulationMode_2");
			menuListItems[3] = new ParameterMenuListItem("CO_SimulationValue_2");
			menuListItems[4] = new ColumnbreakMenuListItem();
			menuListItems[5] = new ImageMenuListItem(0, MenuListItemAttribute.ItemPosBottomRight, new DataObjectReferenceValue("SimulationPage2_343566690_396879129_1_Image"));
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Ten slots: eight parameters at indices 0 to 7, the break at 8 and the image at 9. LE_Empty_1
	/// and LE_Full_1 also appear on the level setup page.
	/// </summary>
	internal class Offline_LevelExpertPage1_361344533_979730454_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[10];
			menuListItems[0] = new ParameterMenuListItem("LE_InpCorrOffs_1");
			menuListItems[1] = new ParameterMenuListItem("LE_Empty_1");
			menuListItems[2] = new ParameterMenuListItem("LE_Full_1");
			menuListItems[3] = new ParameterMenuListItem("SU_LevelWithConversion_1");
			menuListItems[4] = new ParameterMenuListItem("LE_PrimVmaxEmpty_1");
			menuListItems[5] = new ParameterMenuListItem("LE_PrimVmaxFill_1");
			menuListItems[6] = new ParameterMenuListItem("LE_ScndVmaxEmpty_1");
			menuListItems[7] = new ParameterMenuListItem("LE_ScndVmaxFill_1");
			menuListItems[8] = new ColumnbreakMenuListItem();
			menuListItems[9] = new ImageMenuListItem(0, MenuListItemAttribute.ItemPosBottomRight, new DataObjectReferenceValue("LevelExpertPage1_361344533_979730454_1_Image"));
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Four selector and value pairs, each selector directly before its value. That makes eight
	/// parameters, plus the break and the image for ten slots.
	/// </summary>
	internal class Offline_HARTOutputOutputPage_383108920_675278747_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[10];
			menuListItems[0] = new ParameterMenuListItem("HO_PVSelector_1");
			menuListItems[1] = new ParameterMenuListItem("HO_PvValue_1");
			menuListItems[2] = new ParameterMenuListItem("HO_SVSelector_1");
			menuListItems[3] = new ParameterMenuListItem("HO_SvValue_1");
			menuListItems[4] = new ParameterMenuListItem("HO_TVSelector_1");
			menuListItems[5] = new ParameterMenuListItem("HO_TvValue_1");
			menuListItems[6] = new ParameterMenuListItem("HO_QVSelector_1");
			menuListItems[7] = new ParameterMenuListItem("HO_QvValue_1");
			menuListItems[8] = new ColumnbreakMenuListItem();
			menuListItems[9] = new ImageMenuListItem(0, MenuListItemAttribute.ItemPosBottomRight, new DataObjectReferenceValue("HARTOutputOutputPage_383108920_675278747_1_Image"));
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Same five parameters as the linearization base page above, in the same order. A change made
	/// here does not reach that list.
	/// </summary>
	internal class Offline_LinPage_BaseExpert_387983712_910944468_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[7];
			menuListItems[0] = new ParameterMenuListItem("LE_CstLinType_1");
			menuListItems[1] = new ParameterMenuListItem("LE_CustomUnit_1");
			menuListItems[2] = new ParameterMenuListItem("LE_CustomUnitText_1");
			menuListItems[3] = new ParameterMenuListItem("LE_PrimCstOut_Val_1");
			menuListItems[4] = new ParameterMenuListItem("LE_ScndCstOut_Val_1");
			menuListItems[5] = new ColumnbreakMenuListItem();
			menuListItems[6] = new ImageMenuListItem(0, MenuListItemAttribute.ItemPosBottomRight, new DataObjectReferenceValue("LinPage_BaseExpert_387983712_910944468_1_Image"));
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Container for four simulation pages. The first three names match the SimulationPage1,
	/// SimulationPage2 and SimulationPage3 provider classes in this file without their suffix, and
	/// each child carries 396879129, this menu's first number.
	/// </summary>
	internal class Offline_Simulation_396879129_862378087_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[4];
			menuListItems[0] = new MenuMenuListItem("Offline_SimulationPage1_455046690_396879129_1");
			menuListItems[1] = new MenuMenuListItem("Offline_SimulationPage2_343566690_396879129_1");
			menuListItems[2] = new MenuMenuListItem("Offline_SimulationPage3_232086691_396879129_1");
			menuListItems[3] = new MenuMenuListItem("Offline_SimulationPage4_120606691_396879129_1");
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Three probe parameters, then the break and the image. The sensor properties container names
	/// this page first.
	/// </summary>
	internal class Offline_ProbeLengthCorrectionExpert_402517916_212876754_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[5];
			menuListItems[0] = new ParameterMenuListItem("SB_ProbeGrounded_1");
			menuListItems[1] = new ParameterMenuListItem("SB_PresentProbeLengthDrag_1");
			menuListItems[2] = new ParameterMenuListItem("SB_ProbeLengthSelection_1");
			menuListItems[3] = new ColumnbreakMenuListItem();
			menuListItems[4] = new ImageMenuListItem(0, MenuListItemAttribute.ItemPosBottomRight, new DataObjectReferenceValue("ProbeLengthCorrectionExpert_402517916_212876754_1_Image"));
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Largest list in the file: eleven slots for nine parameters, the break and the image. The
	/// image sits at index 10, so it stays the last entry.
	/// </summary>
	internal class Offline_LevelSetupPage_435288569_1121424190_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[11];
			menuListItems[0] = new ParameterMenuListItem("SB_TankType_1");
			menuListItems[1] = new ParameterMenuListItem("SB_TubeDiameter_1");
			menuListItems[2] = new ParameterMenuListItem("SB_BinType_1");
			menuListItems[3] = new ParameterMenuListItem("SB_MediumGroup_1");
			menuListItems[4] = new ParameterMenuListItem("LE_Empty_1");
			menuListItems[5] = new ParameterMenuListItem("LE_Full_1");
			menuListItems[6] = new ParameterMenuListItem("LE_PrimLevOut_Val_1");
			menuListItems[7] = new ParameterMenuListItem("SB_FilteredDistance_1");
			menuListItems[8] = new ParameterMenuListItem("SB_MeasurementQuality_1");
			menuListItems[9] = new ColumnbreakMenuListItem();
			menuListItems[10] = new ImageMenuListItem(0, MenuListItemAttribute.ItemPosBottomRight, new DataObjectReferenceValue("LevelSetupPage_435288569_1121424190_1_Image"));
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Six parameters for the check, its result and its individual findings, then the break and the
	/// image, giving eight slots.
	/// </summary>
	internal class Offline_PageDeviceCheck_453238662_813642739_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[8];
			menuListItems[0] = new ParameterMenuListItem("SB_ICInstallationCheck_1");
			menuListItems[1] = new ParameterMenuListItem("SB_ICInstallationCheckResult_1");
			menuListItems[2] = new ParameterMenuListItem("SB_ICInstallationCheckTSString_1");
			menuListItems[3] = new ParameterMenuListItem("SB_ICTargetEchoInMeasZoneTooWeak_1");
			menuListItems[4] = new ParameterMenuListItem("SB_ICFiducialAmplitudeTooBig_1");
			menuListItems[5] = new ParameterMenuListItem("SB_ICInterfaceEchoAmplitueTooSmall_1");
			menuListItems[6] = new ColumnbreakMenuListItem();
			menuListItems[7] = new ImageMenuListItem(0, MenuListItemAttribute.ItemPosBottomRight, new DataObjectReferenceValue("PageDeviceCheck_453238662_813642739_1_Image"));
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Lists only the two simulation parameters that the expert page 1 list holds at indices 3 and
	/// 4, in the same order.
	/// </summary>
	internal class Offline_SimulationPage1_455046690_396879129_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[4];
			menuListItems[0] = new ParameterMenuListItem("LE_SimulatMode_1");
			menuListItems[1] = new ParameterMenuListItem("LE_SimulatValue_1");
			menuListItems[2] = new ColumnbreakMenuListItem();
			menuListItems[3] = new ImageMenuListItem(0, MenuListItemAttribute.ItemPosBottomRight, new DataObjectReferenceValue("SimulationPage1_455046690_396879129_1_Image"));
			
			return menuListItems;
		}
	}
	
		
	/// <summary>
	/// Container with two child pages, both carrying 473950043, this menu's first number. Its
	/// second number, 1828870972, is the same as the sensor properties menu's second number.
	/// </summary>
	internal class Offline_SafetySettingsExpert_473950043_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public  MenuListItem[] GetList()
		{
			MenuListItem[] menuListItems = new MenuListItem[2];
			menuListItems[0] = new MenuMenuListItem("Offline_SafetySettingsExpertPage1_1121262263_473950043_1");
			menuListItems[1] = new MenuMenuListItem("Offline_SafetySettingsExpertPage2_140063672_473950043_1");
			
			return menuListItems;
		}
	}
}
