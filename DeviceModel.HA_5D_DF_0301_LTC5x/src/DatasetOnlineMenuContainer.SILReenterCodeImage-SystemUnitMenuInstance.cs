using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using System.ComponentModel;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.EDDDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	#region Dataset Online Menu Container

	public partial class DatasetOnlineMenuContainer : HARTOnlineSessionBase
	{
		#region Precompiler attributes

		#region Menu SILReenterCode

		/// <summary>
		/// Builds the decorator attributes for the image of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the image.</returns>
		private static DataObjectDecoratorAttributeBase[] SILReenterCode_1871350629_1522234352_1_Image_Attrs()
		{
			// The array holds exactly two entries, matching the two assignments below. Adding an
			// attribute means raising this size as well, or the extra assignment throws
			// IndexOutOfRangeException. Each call builds a new array, so callers never share one
			// instance.
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[2]; 
			// Every builder in this class puts NoConstraintsAttribute in slot 0. Keep that order
			// when adding entries so all builders stay alike.
			Attrs[0] = new NoConstraintsAttribute();
			// Silsequence1.gif is also used by SILDeactReenterCode,
			// SILUppermediumFixedDCRangeConfirm and SILSequenceLastPage. Replacing that file under
			// ImageResources changes all four pages at once.
			Attrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
			return Attrs;
		}

		#endregion // Menu SILReenterCode
		#region Menu LevelPage

		/// <summary>
		/// Builds the decorator attributes for the image of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the image.</returns>
		private static DataObjectDecoratorAttributeBase[] LevelPage_1899579470_1295850746_1_Image_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[2]; 
			Attrs[0] = new NoConstraintsAttribute();
			// The file name must match an entry under ImageResources exactly, or the page has no
			// picture to resolve.
			Attrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "advsetuplevel.gif");
			return Attrs;
		}

		#endregion // Menu LevelPage
		#region Menu AdministrationExpertPage

		/// <summary>
		/// Builds the decorator attributes for the image of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the image.</returns>
		private static DataObjectDecoratorAttributeBase[] AdministrationExpertPage_1902811968_1392430034_1_Image_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[2]; 
			Attrs[0] = new NoConstraintsAttribute();
			// Each image builder passes the same resource group, ImageResources. Only the file
			// name tells the pages apart.
			Attrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Management.gif");
			return Attrs;
		}

		#endregion // Menu AdministrationExpertPage
		#region Menu SILDeactReenterCode

		/// <summary>
		/// Builds the decorator attributes for the image of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the image.</returns>
		private static DataObjectDecoratorAttributeBase[] SILDeactReenterCode_1926351803_383853077_1_Image_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[2]; 
			Attrs[0] = new NoConstraintsAttribute();
			// This is the same picture as SILReenterCode, SILUppermediumFixedDCRangeConfirm and
			// SILSequenceLastPage. Use a separate file here if this page alone needs a different
			// image.
			Attrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
			return Attrs;
		}

		#endregion // Menu SILDeactReenterCode
		#region Menu CurrentOutput_X_ExpertPage1

		/// <summary>
		/// Builds the decorator attributes for the image of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the image.</returns>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Image_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[2]; 
			Attrs[0] = new NoConstraintsAttribute();
			// CurrentOutput_X_ExpertPage1 has its own image, unlike pages 2 and 3, which share one
			// file.
			Attrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupcurrent.gif");
			return Attrs;
		}

		#endregion // Menu CurrentOutput_X_ExpertPage1
		#region Menu SILUppermediumFixedDCRangeConfirm

		/// <summary>
		/// Builds the decorator attributes for the image of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the image.</returns>
		private static DataObjectDecoratorAttributeBase[] SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_Image_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[2]; 
			Attrs[0] = new NoConstraintsAttribute();
			// This is the shared SIL sequence image, so editing the file also changes the other
			// SIL pages that name it.
			Attrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
			return Attrs;
		}

		#endregion // Menu SILUppermediumFixedDCRangeConfirm
		#region Menu SILSequenceLastPage

		/// <summary>
		/// Builds the decorator attributes for the image of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the image.</returns>
		private static DataObjectDecoratorAttributeBase[] SILSequenceLastPage_1943372505_1522234352_1_Image_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[2]; 
			Attrs[0] = new NoConstraintsAttribute();
			// This is the shared SIL sequence image, the same one used by the other SIL pages in
			// this class.
			Attrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
			return Attrs;
		}

		#endregion // Menu SILSequenceLastPage
		#region Menu DisplayPage2

		/// <summary>
		/// Builds the decorator attributes for the image of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the image.</returns>
		private static DataObjectDecoratorAttributeBase[] DisplayPage2_1946654580_203433788_1_Image_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[2]; 
			Attrs[0] = new NoConstraintsAttribute();
			// display2.gif is named only here, so it can be replaced without affecting other
			// pages.
			Attrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "display2.gif");
			return Attrs;
		}

		#endregion // Menu DisplayPage2
		#region Menu CurrentOutput_X_ExpertPage2

		/// <summary>
		/// Builds the decorator attributes for the image of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the image.</returns>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Image_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[2]; 
			Attrs[0] = new NoConstraintsAttribute();
			// Sens_out_com_HP_outcurrent.gif is also used by CurrentOutput_X_ExpertPage3. Both
			// pages change if this file is replaced.
			Attrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_outcurrent.gif");
			return Attrs;
		}

		#endregion // Menu CurrentOutput_X_ExpertPage2
		#region Menu LinearizationPage_AngledBottom

		/// <summary>
		/// Builds the decorator attributes for the image of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the image.</returns>
		private static DataObjectDecoratorAttributeBase[] LinearizationPage_AngledBottom_1973988602_1631399132_1_Image_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[2]; 
			Attrs[0] = new NoConstraintsAttribute();
			// setuplinangledbottom.gif is named only for this linearization page.
			Attrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplinangledbottom.gif");
			return Attrs;
		}

		#endregion // Menu LinearizationPage_AngledBottom
		#region Menu DeviceInfoPage

		/// <summary>
		/// Builds the decorator attributes for the image of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the image.</returns>
		private static DataObjectDecoratorAttributeBase[] DeviceInfoPage_1976468916_233893268_1_Image_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[2]; 
			Attrs[0] = new NoConstraintsAttribute();
			// Geraete_modulinformation.gif is named only for the device info page.
			Attrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Geraete_modulinformation.gif");
			return Attrs;
		}

		#endregion // Menu DeviceInfoPage
		#region Menu CurrentOutput_X_ExpertPage3

		/// <summary>
		/// Builds the decorator attributes for the image of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the image.</returns>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Image_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[2]; 
			Attrs[0] = new NoConstraintsAttribute();
			// This file is shared with CurrentOutput_X_ExpertPage2, so the two pages always show
			// the same picture.
			Attrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_outcurrent.gif");
			return Attrs;
		}

		#endregion // Menu CurrentOutput_X_ExpertPage3
		#region Menu EnvelopeDiagnosticsPage

		/// <summary>
		/// Builds the decorator attributes for the image of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the image.</returns>
		private static DataObjectDecoratorAttributeBase[] EnvelopeDiagnosticsPage_1980864926_586516959_1_Image_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[2]; 
			Attrs[0] = new NoConstraintsAttribute();
			// Diagnostic_envelopecurve.gif is named only for the envelope diagnostics page.
			Attrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_envelopecurve.gif");
			return Attrs;
		}

		#endregion // Menu EnvelopeDiagnosticsPage
		#region Menu InterfaceExpertPage2

		/// <summary>
		/// Builds the decorator attributes for the image of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the image.</returns>
		private static DataObjectDecoratorAttributeBase[] InterfaceExpertPage2_2050263978_92840273_1_Image_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[2]; 
			Attrs[0] = new NoConstraintsAttribute();
			// Sens_out_com_HP_envelope.gif is named only here.
			Attrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
			return Attrs;
		}

		#endregion // Menu InterfaceExpertPage2
		#region Menu TrendPage

		/// <summary>
		/// Builds the decorator attributes for the image of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the image.</returns>
		private static DataObjectDecoratorAttributeBase[] TrendPage_2101984631_21974520_1_Image_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[2]; 
			Attrs[0] = new NoConstraintsAttribute();
			// Trend.gif is named only for the trend page.
			Attrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Trend.gif");
			return Attrs;
		}

		#endregion // Menu TrendPage

		#region Menu Diagnostic_Menu_Instance_1

		private static readonly string _String_Parameters_LocalUserLevel = "Parameters.LocalUserLevel";

		/// <summary>
		/// Builds the decorator attributes of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the menu.</returns>
		private static DataObjectDecoratorAttributeBase[] Diagnostic_Menu_Instance_1_Attrs()
		{
			// There are four slots, each assigned once below. A slot left unassigned would stay
			// null in the returned array. Adding a fifth attribute requires a larger array.
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[4]; 
			Attrs[0] = new NoConstraintsAttribute();
			Attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			// Every menu in this class uses Normal access. Each builder creates its own attribute
			// instances, so changing this line affects only this menu.
			Attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Normal);
			// The typeof ties this menu to its item-list type at compile time. Renaming or
			// removing Diagnostic_Menu_Instance_1_MenuItemsList breaks the build here rather than
			// when the menu opens.
			Attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Diagnostic_Menu_Instance_1_MenuItemsList));
			return Attrs;
		}

		#endregion // Menu Diagnostic_Menu_Instance_1
		#region Menu Diagnostic_Menu_Instance_2

		/// <summary>
		/// Builds the decorator attributes of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the menu.</returns>
		private static DataObjectDecoratorAttributeBase[] Diagnostic_Menu_Instance_2_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[4]; 
			Attrs[0] = new NoConstraintsAttribute();
			Attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			Attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Normal);
			// This menu refers to Diagnostic_Menu_Instance_2_MenuItemsList, not the list of
			// instance 1. The two diagnostic menus can hold different items.
			Attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Diagnostic_Menu_Instance_2_MenuItemsList));
			return Attrs;
		}

		#endregion // Menu Diagnostic_Menu_Instance_2
		#region Menu Level_Menu_Instance_1

		/// <summary>
		/// Builds the decorator attributes of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the menu.</returns>
		private static DataObjectDecoratorAttributeBase[] Level_Menu_Instance_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[4]; 
			Attrs[0] = new NoConstraintsAttribute();
			Attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			Attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Normal);
			// The item list is given as a type, not as an instance, so no item objects are created
			// while these attributes are built.
			Attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Level_Menu_Instance_1_MenuItemsList));
			return Attrs;
		}

		#endregion // Menu Level_Menu_Instance_1
		#region Menu PulseFrequencyState_Menu_Instance_1

		/// <summary>
		/// Builds the decorator attributes of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the menu.</returns>
		private static DataObjectDecoratorAttributeBase[] PulseFrequencyState_Menu_Instance_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[4]; 
			Attrs[0] = new NoConstraintsAttribute();
			Attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			Attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Normal);
			// The style, access and item list must stay in slots 1 to 3 like every other menu
			// builder here. Only the list type differs between them.
			Attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(PulseFrequencyState_Menu_Instance_1_MenuItemsList));
			return Attrs;
		}

		#endregion // Menu PulseFrequencyState_Menu_Instance_1
		#region Menu SIL_Menu_Instance_1

		/// <summary>
		/// Builds the decorator attributes of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the menu.</returns>
		private static DataObjectDecoratorAttributeBase[] SIL_Menu_Instance_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[4]; 
			Attrs[0] = new NoConstraintsAttribute();
			Attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			Attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Normal);
			// SIL_Menu_Instance_1 has its own item-list type. Adding or removing SIL entries
			// happens in SIL_Menu_Instance_1_MenuItemsList, not here.
			Attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(SIL_Menu_Instance_1_MenuItemsList));
			return Attrs;
		}

		#endregion // Menu SIL_Menu_Instance_1
		#region Menu CurrentOutput_Menu_Instance_1

		/// <summary>
		/// Builds the decorator attributes of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the menu.</returns>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_Menu_Instance_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[4]; 
			Attrs[0] = new NoConstraintsAttribute();
			Attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			Attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Normal);
			// The current output menus each use their own list type, so instances 1 and 2 can show
			// different items.
			Attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(CurrentOutput_Menu_Instance_1_MenuItemsList));
			return Attrs;
		}

		#endregion // Menu CurrentOutput_Menu_Instance_1
		#region Menu CurrentOutput_Menu_Instance_2

		/// <summary>
		/// Builds the decorator attributes of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the menu.</returns>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_Menu_Instance_2_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[4]; 
			Attrs[0] = new NoConstraintsAttribute();
			Attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			Attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Normal);
			// This is the second current output menu. It points to
			// CurrentOutput_Menu_Instance_2_MenuItemsList and shares nothing with instance 1.
			Attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(CurrentOutput_Menu_Instance_2_MenuItemsList));
			return Attrs;
		}

		#endregion // Menu CurrentOutput_Menu_Instance_2
		#region Menu Trend_Menu_Instance_1

		/// <summary>
		/// Builds the decorator attributes of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the menu.</returns>
		private static DataObjectDecoratorAttributeBase[] Trend_Menu_Instance_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[4]; 
			Attrs[0] = new NoConstraintsAttribute();
			Attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			Attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Normal);
			// Trend_Menu_Instance_1 uses the same Menu style and Normal access as the other menus.
			// Only its list type sets which items appear.
			Attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Trend_Menu_Instance_1_MenuItemsList));
			return Attrs;
		}

		#endregion // Menu Trend_Menu_Instance_1
		#region Menu Supervision_Menu_Instance_1

		/// <summary>
		/// Builds the decorator attributes of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the menu.</returns>
		private static DataObjectDecoratorAttributeBase[] Supervision_Menu_Instance_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[4]; 
			Attrs[0] = new NoConstraintsAttribute();
			Attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			Attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Normal);
			// Supervision_Menu_Instance_1_MenuItemsList must exist as a type, because typeof is
			// resolved when the code compiles.
			Attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Supervision_Menu_Instance_1_MenuItemsList));
			return Attrs;
		}

		#endregion // Menu Supervision_Menu_Instance_1
		#region Menu Standard_Menu_Instance_1

		/// <summary>
		/// Builds the decorator attributes of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the menu.</returns>
		private static DataObjectDecoratorAttributeBase[] Standard_Menu_Instance_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[4]; 
			Attrs[0] = new NoConstraintsAttribute();
			Attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			Attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Normal);
			// The standard menu's items come entirely from Standard_Menu_Instance_1_MenuItemsList.
			// This builder sets no items itself.
			Attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Standard_Menu_Instance_1_MenuItemsList));
			return Attrs;
		}

		#endregion // Menu Standard_Menu_Instance_1
		#region Menu HARTOutput_Menu_Instance_1

		/// <summary>
		/// Builds the decorator attributes of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the menu.</returns>
		private static DataObjectDecoratorAttributeBase[] HARTOutput_Menu_Instance_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[4]; 
			Attrs[0] = new NoConstraintsAttribute();
			Attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			Attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Normal);
			// HARTOutput_Menu_Instance_1 follows the same four-slot layout as the other menus.
			// Keep new attributes after slot 3 so the existing slots keep their positions.
			Attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(HARTOutput_Menu_Instance_1_MenuItemsList));
			return Attrs;
		}

		#endregion // Menu HARTOutput_Menu_Instance_1
		#region Menu Sensor_Menu_Instance_1

		/// <summary>
		/// Builds the decorator attributes of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the menu.</returns>
		private static DataObjectDecoratorAttributeBase[] Sensor_Menu_Instance_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[4]; 
			Attrs[0] = new NoConstraintsAttribute();
			Attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			Attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Normal);
			// The sensor menu's item list type is bound here by typeof. A rename has to be made in
			// both places.
			Attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Sensor_Menu_Instance_1_MenuItemsList));
			return Attrs;
		}

		#endregion // Menu Sensor_Menu_Instance_1
		#region Menu Display_Menu_Instance_1

		/// <summary>
		/// Builds the decorator attributes of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the menu.</returns>
		private static DataObjectDecoratorAttributeBase[] Display_Menu_Instance_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[4]; 
			Attrs[0] = new NoConstraintsAttribute();
			Attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			Attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Normal);
			// The display menu uses Display_Menu_Instance_1_MenuItemsList. The display page
			// pictures are set separately by the image builders above.
			Attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Display_Menu_Instance_1_MenuItemsList));
			return Attrs;
		}

		#endregion // Menu Display_Menu_Instance_1
		#region Menu SystemUnit_Menu_Instance_1

		/// <summary>
		/// Builds the decorator attributes of the menu.
		/// </summary>
		/// <returns>The decorator attributes of the menu.</returns>
		private static DataObjectDecoratorAttributeBase[] SystemUnit_Menu_Instance_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] Attrs = new DataObjectDecoratorAttributeBase[4]; 
			Attrs[0] = new NoConstraintsAttribute();
			Attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu);
			Attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Normal);
			// SystemUnit_Menu_Instance_1 is built the same way as the other menus. Only the list
			// type passed here tells it apart.
			Attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(SystemUnit_Menu_Instance_1_MenuItemsList));
			return Attrs;
		}

		#endregion // Menu SystemUnit_Menu_Instance_1
		#endregion
	}

	#endregion // Dataset Online Menu Container

}
