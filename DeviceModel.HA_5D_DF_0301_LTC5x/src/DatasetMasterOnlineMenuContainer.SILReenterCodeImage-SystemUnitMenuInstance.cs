/*
 * Builds the decorator attribute arrays that describe image and menu data objects in this partial
 * class, which derives from HARTOnlineDeviceModelBase. Fifteen image factories each return a
 * two-slot array that pairs NoConstraintsAttribute with a ConstantEDDImagePathAttribute naming a
 * GIF in the "ImageResources" group. Fourteen menu factories each return a four-slot array:
 * NoConstraintsAttribute, a SELECTION_LIST style, READ_WRITE access, and the Type of a matching
 * MenuItemsList class. The factories are static and share no state, so they need no call order,
 * and each call allocates a fresh array and fresh attribute objects. The one field is a static
 * readonly string set once when the type initializes.
 */
using System;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using ObjectFramework3 = CoDIA.Extension.Frameworks.DataObjects.Framework;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    #region DatasetMasterContainer Type

    public partial class DatasetMasterOnlineMenuContainer: global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOnlineDeviceModelBase
    {
        #region Attribute Values
		/// <summary>
		/// Image attributes for SILReenterCode_1871350629_1522234352_1_Image. As in every factory
		/// in this region, slot 0 holds NoConstraintsAttribute. Here slot 1 holds the image path.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SILReenterCode_1871350629_1522234352_1_Image_Attrs ()
		{
			// The length must match the number of slots filled below. Writing a third attribute
			// without raising the 2 throws IndexOutOfRangeException. Raising it without filling
			// the new slot leaves a null entry in the returned array.
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 2 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			// The first argument is the resource group and the second is the file name.
			// "Silsequence1.gif" also appears in three other SIL factories, but each builds its
			// own attribute, so editing this line changes only this image.
			attributeBaseArray1[1] = new ConstantEDDImagePathAttribute ( "ImageResources" , "Silsequence1.gif" );
			return attributeBaseArray1;
		}

		/// <summary>
		/// Image attributes for LevelPage_1899579470_1295850746_1_Image. The layout is the same
		/// two-slot pattern, and only the file name differs.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LevelPage_1899579470_1295850746_1_Image_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 2 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDImagePathAttribute ( "ImageResources" , "advsetuplevel.gif" );
			return attributeBaseArray1;
		}

		/// <summary>
		/// Image attributes for AdministrationExpertPage_1902811968_1392430034_1_Image, built the
		/// same two-slot way.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] AdministrationExpertPage_1902811968_1392430034_1_Image_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 2 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDImagePathAttribute ( "ImageResources" , "Management.gif" );
			return attributeBaseArray1;
		}

		/// <summary>
		/// Image attributes for SILDeactReenterCode_1926351803_383853077_1_Image. It returns the
		/// same image as SILReenterCode, but as a separate array. Code that changes one returned
		/// array leaves the other unchanged.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SILDeactReenterCode_1926351803_383853077_1_Image_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 2 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDImagePathAttribute ( "ImageResources" , "Silsequence1.gif" );
			return attributeBaseArray1;
		}

		/// <summary>
		/// Image attributes for the first CurrentOutput_X expert page. Its file,
		/// "setupcurrent.gif", differs from the file shared by pages 2 and 3 below.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Image_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 2 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDImagePathAttribute ( "ImageResources" , "setupcurrent.gif" );
			return attributeBaseArray1;
		}

		/// <summary>
		/// Image attributes for SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_Image,
		/// which is another user of "Silsequence1.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_Image_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 2 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDImagePathAttribute ( "ImageResources" , "Silsequence1.gif" );
			return attributeBaseArray1;
		}

		/// <summary>
		/// Image attributes for SILSequenceLastPage_1943372505_1522234352_1_Image. It is the fourth
		/// factory in this region that points at "Silsequence1.gif".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SILSequenceLastPage_1943372505_1522234352_1_Image_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 2 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDImagePathAttribute ( "ImageResources" , "Silsequence1.gif" );
			return attributeBaseArray1;
		}

		/// <summary>
		/// Image attributes for DisplayPage2_1946654580_203433788_1_Image.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] DisplayPage2_1946654580_203433788_1_Image_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 2 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDImagePathAttribute ( "ImageResources" , "display2.gif" );
			return attributeBaseArray1;
		}

		/// <summary>
		/// Image attributes for the second CurrentOutput_X expert page. It shares
		/// "Sens_out_com_HP_outcurrent.gif" with page 3, and the two file names are separate string
		/// literals, so a rename must be made in both places.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Image_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 2 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDImagePathAttribute ( "ImageResources" , "Sens_out_com_HP_outcurrent.gif" );
			return attributeBaseArray1;
		}

		/// <summary>
		/// Image attributes for LinearizationPage_AngledBottom_1973988602_1631399132_1_Image.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LinearizationPage_AngledBottom_1973988602_1631399132_1_Image_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 2 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDImagePathAttribute ( "ImageResources" , "setuplinangledbottom.gif" );
			return attributeBaseArray1;
		}

		/// <summary>
		/// Image attributes for DeviceInfoPage_1976468916_233893268_1_Image.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] DeviceInfoPage_1976468916_233893268_1_Image_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 2 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDImagePathAttribute ( "ImageResources" , "Geraete_modulinformation.gif" );
			return attributeBaseArray1;
		}

		/// <summary>
		/// Image attributes for the third CurrentOutput_X expert page. It is identical in content
		/// to page 2 but is built independently.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Image_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 2 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDImagePathAttribute ( "ImageResources" , "Sens_out_com_HP_outcurrent.gif" );
			return attributeBaseArray1;
		}

		/// <summary>
		/// Image attributes for EnvelopeDiagnosticsPage_1980864926_586516959_1_Image.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] EnvelopeDiagnosticsPage_1980864926_586516959_1_Image_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 2 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDImagePathAttribute ( "ImageResources" , "Diagnostic_envelopecurve.gif" );
			return attributeBaseArray1;
		}

		/// <summary>
		/// Image attributes for InterfaceExpertPage2_2050263978_92840273_1_Image.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] InterfaceExpertPage2_2050263978_92840273_1_Image_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 2 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDImagePathAttribute ( "ImageResources" , "Sens_out_com_HP_envelope.gif" );
			return attributeBaseArray1;
		}

		/// <summary>
		/// Image attributes for TrendPage_2101984631_21974520_1_Image. It is the last of the
		/// two-slot image factories, and the menu factories follow.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] TrendPage_2101984631_21974520_1_Image_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 2 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDImagePathAttribute ( "ImageResources" , "Trend.gif" );
			return attributeBaseArray1;
		}

		/// <summary>
		/// Menu attributes for Diagnostic_Menu_Instance_1. Unlike the image factories, it fills
		/// four slots in a fixed order: constraints, style, access, value list. Every menu factory
		/// below keeps this same order.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Diagnostic_Menu_Instance_1_Attrs ()
		{
			// Four slots are allocated to match the four assignments. Adding or removing a menu
			// attribute means changing this size as well, or the array will overflow or end with a
			// null.
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 4 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			// Each menu factory here uses SELECTION_LIST. Choosing a different EnumMenuStyle value
			// changes only this one menu.
			attributeBaseArray1[1] = new ConstantEDDMenuStyleAttribute ( EnumMenuStyle.SELECTION_LIST );
			// READ_WRITE access is set the same way in all fourteen menu factories.
			attributeBaseArray1[2] = new ConstantEDDMenuAccessAttribute ( EnumMenuMethodAccess.READ_WRITE );
			// typeof supplies a Type object rather than an instance, so no MenuItemsList object is
			// created here. Because the reference is checked at compile time, renaming that class
			// without updating this line fails the build.
			attributeBaseArray1[3] = new ConstantEDDMenuValueListAttribute ( typeof ( Diagnostic_Menu_Instance_1_MenuItemsList ) );

			return attributeBaseArray1;
		}

		/// <summary>
		/// Menu attributes for Diagnostic_Menu_Instance_2. This is the same four-slot layout, and
		/// only the value-list type changes, to the _2 list.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Diagnostic_Menu_Instance_2_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 4 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDMenuStyleAttribute ( EnumMenuStyle.SELECTION_LIST );
			attributeBaseArray1[2] = new ConstantEDDMenuAccessAttribute ( EnumMenuMethodAccess.READ_WRITE );
			attributeBaseArray1[3] = new ConstantEDDMenuValueListAttribute ( typeof ( Diagnostic_Menu_Instance_2_MenuItemsList ) );

			return attributeBaseArray1;
		}

		/// <summary>
		/// Menu attributes for Level_Menu_Instance_1. It follows the four-slot layout and
		/// references Level_Menu_Instance_1_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Level_Menu_Instance_1_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 4 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDMenuStyleAttribute ( EnumMenuStyle.SELECTION_LIST );
			attributeBaseArray1[2] = new ConstantEDDMenuAccessAttribute ( EnumMenuMethodAccess.READ_WRITE );
			attributeBaseArray1[3] = new ConstantEDDMenuValueListAttribute ( typeof ( Level_Menu_Instance_1_MenuItemsList ) );

			return attributeBaseArray1;
		}

		/// <summary>
		/// Menu attributes for PulseFrequencyState_Menu_Instance_1, built with the same four slots.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] PulseFrequencyState_Menu_Instance_1_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 4 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDMenuStyleAttribute ( EnumMenuStyle.SELECTION_LIST );
			attributeBaseArray1[2] = new ConstantEDDMenuAccessAttribute ( EnumMenuMethodAccess.READ_WRITE );
			attributeBaseArray1[3] = new ConstantEDDMenuValueListAttribute ( typeof ( PulseFrequencyState_Menu_Instance_1_MenuItemsList ) );

			return attributeBaseArray1;
		}

		/// <summary>
		/// Menu attributes for SIL_Menu_Instance_1. The style and access match the other menus, and
		/// only the referenced item-list type is specific to it.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_Menu_Instance_1_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 4 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDMenuStyleAttribute ( EnumMenuStyle.SELECTION_LIST );
			attributeBaseArray1[2] = new ConstantEDDMenuAccessAttribute ( EnumMenuMethodAccess.READ_WRITE );
			attributeBaseArray1[3] = new ConstantEDDMenuValueListAttribute ( typeof ( SIL_Menu_Instance_1_MenuItemsList ) );

			return attributeBaseArray1;
		}

		/// <summary>
		/// Menu attributes for CurrentOutput_Menu_Instance_1. It is paired with
		/// CurrentOutput_Menu_Instance_2 below, and each references its own item-list type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_Menu_Instance_1_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 4 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDMenuStyleAttribute ( EnumMenuStyle.SELECTION_LIST );
			attributeBaseArray1[2] = new ConstantEDDMenuAccessAttribute ( EnumMenuMethodAccess.READ_WRITE );
			attributeBaseArray1[3] = new ConstantEDDMenuValueListAttribute ( typeof ( CurrentOutput_Menu_Instance_1_MenuItemsList ) );

			return attributeBaseArray1;
		}

		/// <summary>
		/// Menu attributes for CurrentOutput_Menu_Instance_2. This uses the four-slot layout with
		/// CurrentOutput_Menu_Instance_2_MenuItemsList in slot 3.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CurrentOutput_Menu_Instance_2_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 4 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDMenuStyleAttribute ( EnumMenuStyle.SELECTION_LIST );
			attributeBaseArray1[2] = new ConstantEDDMenuAccessAttribute ( EnumMenuMethodAccess.READ_WRITE );
			attributeBaseArray1[3] = new ConstantEDDMenuValueListAttribute ( typeof ( CurrentOutput_Menu_Instance_2_MenuItemsList ) );

			return attributeBaseArray1;
		}

		/// <summary>
		/// Menu attributes for Trend_Menu_Instance_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Trend_Menu_Instance_1_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 4 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDMenuStyleAttribute ( EnumMenuStyle.SELECTION_LIST );
			attributeBaseArray1[2] = new ConstantEDDMenuAccessAttribute ( EnumMenuMethodAccess.READ_WRITE );
			attributeBaseArray1[3] = new ConstantEDDMenuValueListAttribute ( typeof ( Trend_Menu_Instance_1_MenuItemsList ) );

			return attributeBaseArray1;
		}

		/// <summary>
		/// Menu attributes for Supervision_Menu_Instance_1, built with the same four slots.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Supervision_Menu_Instance_1_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 4 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDMenuStyleAttribute ( EnumMenuStyle.SELECTION_LIST );
			attributeBaseArray1[2] = new ConstantEDDMenuAccessAttribute ( EnumMenuMethodAccess.READ_WRITE );
			attributeBaseArray1[3] = new ConstantEDDMenuValueListAttribute ( typeof ( Supervision_Menu_Instance_1_MenuItemsList ) );

			return attributeBaseArray1;
		}

		/// <summary>
		/// Menu attributes for Standard_Menu_Instance_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Standard_Menu_Instance_1_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 4 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDMenuStyleAttribute ( EnumMenuStyle.SELECTION_LIST );
			attributeBaseArray1[2] = new ConstantEDDMenuAccessAttribute ( EnumMenuMethodAccess.READ_WRITE );
			attributeBaseArray1[3] = new ConstantEDDMenuValueListAttribute ( typeof ( Standard_Menu_Instance_1_MenuItemsList ) );

			return attributeBaseArray1;
		}

		/// <summary>
		/// Menu attributes for HARTOutput_Menu_Instance_1. It has the same style and access as the
		/// other menus, with its own item-list type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HARTOutput_Menu_Instance_1_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 4 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDMenuStyleAttribute ( EnumMenuStyle.SELECTION_LIST );
			attributeBaseArray1[2] = new ConstantEDDMenuAccessAttribute ( EnumMenuMethodAccess.READ_WRITE );
			attributeBaseArray1[3] = new ConstantEDDMenuValueListAttribute ( typeof ( HARTOutput_Menu_Instance_1_MenuItemsList ) );

			return attributeBaseArray1;
		}

		/// <summary>
		/// Menu attributes for Sensor_Menu_Instance_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Sensor_Menu_Instance_1_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 4 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDMenuStyleAttribute ( EnumMenuStyle.SELECTION_LIST );
			attributeBaseArray1[2] = new ConstantEDDMenuAccessAttribute ( EnumMenuMethodAccess.READ_WRITE );
			attributeBaseArray1[3] = new ConstantEDDMenuValueListAttribute ( typeof ( Sensor_Menu_Instance_1_MenuItemsList ) );

			return attributeBaseArray1;
		}

		/// <summary>
		/// Menu attributes for Display_Menu_Instance_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Display_Menu_Instance_1_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 4 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDMenuStyleAttribute ( EnumMenuStyle.SELECTION_LIST );
			attributeBaseArray1[2] = new ConstantEDDMenuAccessAttribute ( EnumMenuMethodAccess.READ_WRITE );
			attributeBaseArray1[3] = new ConstantEDDMenuValueListAttribute ( typeof ( Display_Menu_Instance_1_MenuItemsList ) );

			return attributeBaseArray1;
		}

		/// <summary>
		/// Menu attributes for SystemUnit_Menu_Instance_1, the last menu factory. It keeps the
		/// constraints, style, access, value-list order like the others.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SystemUnit_Menu_Instance_1_Attrs ()
		{
			DataObjectDecoratorAttributeBase[] attributeBaseArray1 = new DataObjectDecoratorAttributeBase[ 4 ];
			attributeBaseArray1[0] = new NoConstraintsAttribute();
			attributeBaseArray1[1] = new ConstantEDDMenuStyleAttribute ( EnumMenuStyle.SELECTION_LIST );
			attributeBaseArray1[2] = new ConstantEDDMenuAccessAttribute ( EnumMenuMethodAccess.READ_WRITE );
			// The value list in slot 3 is the only entry that differs between menu factories. A
			// copy made from this method therefore needs only this typeof changed, plus the method
			// name.
			attributeBaseArray1[3] = new ConstantEDDMenuValueListAttribute ( typeof ( SystemUnit_Menu_Instance_1_MenuItemsList ) );

			return attributeBaseArray1;
		}

		/// <summary>
		/// Static readonly, so it is assigned once when the type initializes and cannot be
		/// reassigned afterwards. It holds a dotted key string instead of an attribute array,
		/// unlike every other member in this region.
		/// </summary>
		private static readonly string _String_Parameters_LocalUserLevel = "Parameters.LocalUserLevel";

        #endregion // Attribute Values
	}
	#endregion

}
