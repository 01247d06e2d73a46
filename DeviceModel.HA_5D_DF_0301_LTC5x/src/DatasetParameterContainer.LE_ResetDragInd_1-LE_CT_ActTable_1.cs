/*
 * Builds the decorator attributes for eleven device parameters of a partial
 * DatasetParameterContainer, one private static factory method per parameter. Each method
 * allocates a new array, fills every slot with attributes, and returns it. The attributes cover
 * the HART communication setting, the default value, the range or enum list, the validation
 * constraint, the display format and unit, the label and the user level. Other parameters are
 * linked by name through dependency, refresh and dataset-affinity attributes. The methods share no
 * state and call nothing else in this file, so they can be called in any order and any number of
 * times.
 */
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public partial class DatasetParameterContainer : DataObjectContainerBase
	{
		/// <summary>
		/// Each call returns a freshly allocated array, so a caller that edits one result does not
		/// affect the array returned by a later call.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_ResetDragInd_1_Attrs()
		{
			// The array length must equal the number of slots filled below. A larger size leaves
			// trailing null entries, and a smaller one throws IndexOutOfRangeException at the
			// first assignment past the end. The same holds for every method in this file.
			DataObjectDecoratorAttributeBase[] arrayBase = new DataObjectDecoratorAttributeBase[9];
			arrayBase[0] = new CommunicationConfigHARTAttribute(417);
			arrayBase[1] = new ConstantHelpLinkAttribute("LE_ResetDragInd_1_1.html");
			arrayBase[2] = new ConstantU16DefaultAttribute(32989);
			// This is the only enum-backed parameter here that uses the Dynamic enumerated-list
			// variant; LE_CstLinType_1 and LE_CT_ActTable_1 use the Constant one. Its U16 default
			// is the same value that LE_CstLinType_1 uses.
			arrayBase[3] = new DynamicEDDEnumeratedListAttribute(typeof(ResetDragIndProp_ENUM16));
			arrayBase[4] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
			// Dependency targets are plain string literals, so the compiler does not check them,
			// and renaming a parameter means editing each list by hand. STD_LockingState_1 appears
			// in eight of the eleven methods, and SB_MeasurementMode_1 is shared with
			// LE_ScndMaxES_Val_1.
			arrayBase[5] = new DependencyAttribute(typeof(LE_ResetDragInd_1_GlobalDep), "SB_MeasurementMode_1","STD_LockingState_1");
			// The refresh list names this parameter itself, with the same leading 1000 that
			// LE_CT_ActTable_1 uses.
			arrayBase[6] = new RefreshParametersAttribute(1000,"LE_ResetDragInd_1");
			arrayBase[7] = new ConstantLabelAttribute("DeviceModelResources","ResetMinMaxX","766b1e3b-9c78-766f-7c57-529f436b7680","Reset min./max.","Command to reset single drag indicators or all of them");
			arrayBase[8] = new UserLevelAttribute(1,2);
			return arrayBase;
		}
		/// <summary>
		/// This is the only method here with a DeviceReadableWritableAttribute and a
		/// UserLevelValidityAttribute, and the only one with no DependencyAttribute at all.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_PrimMaxLev_TSString_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] arrayBase = new DataObjectDecoratorAttributeBase[9];
			arrayBase[0] = new DeviceReadableWritableAttribute(true, false);
			arrayBase[1] = new CommunicationConfigHARTAttribute(449, true);
			arrayBase[2] = new ConstantHelpLinkAttribute("LE_PrimMaxLev_TSString_1_1.html");
			// The default is a run of spaces. It has to satisfy the pattern on the next line,
			// which accepts zero to fourteen characters of any kind except a newline.
			arrayBase[3] = new ConstantStringDefaultAttribute("              ");
			arrayBase[4] = new ConstantStringValidationRegexAttribute("^.{0,14}$");
			arrayBase[5] = new ConstraintAttribute(typeof(StringRegexValidationMatchRule));
			// The size limit of 14 matches the upper bound in the regex above, so a change to the
			// length should be made in both places and checked against the blank default.
			arrayBase[6] = new EDDStringSizeAttribute(14);
			arrayBase[7] = new ConstantLabelAttribute("DeviceModelResources","TimeMaxLevel","c7d78cb5-33df-ea67-6f14-658b4a759066","Time max. level","PrimMaxLev_TS in dddd:hh:mm:ss format");
			arrayBase[8] = new UserLevelValidityAttribute(1);
			return arrayBase;
		}
		/// <summary>
		/// This hidden float has a constant range of 0 to 9999999, with its default of 0 at the
		/// lower bound. It shares the "6.1f" format and the same unit resource key with
		/// LE_PrimMaxFS_Val_1. It differs by carrying NotVisibleAttribute and a dependency on
		/// SB_MeasurementMode_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_ScndMaxES_Val_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] arrayBase = new DataObjectDecoratorAttributeBase[11];
			arrayBase[0] = new CommunicationConfigHARTAttribute(405, true);
			arrayBase[1] = new NotVisibleAttribute();
			arrayBase[2] = new ConstantHelpLinkAttribute("LE_ScndMaxES_Val_1_1.html");
			arrayBase[3] = new ConstantFloatDefaultAttribute(0F);
			arrayBase[4] = new ConstantRangeAttribute(0F,9999999F);
			arrayBase[5] = new ConstantEDDEditDisplayFormatAttribute("6.1f");
			arrayBase[6] = new ConstantUnitAttribute("DeviceModelResources","ToFES_LevSpeedUnit_PercPerMin_%/min","71581755-6353-7964-5ef6-1d04f00f122a","%/min","UNIT");
			arrayBase[7] = new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001F);
			arrayBase[8] = new DependencyAttribute(typeof(LE_ScndMaxES_Val_1_GlobalDep), "SB_MeasurementMode_1");
			arrayBase[9] = new ConstantLabelAttribute("DeviceModelResources","InterfaceMaxDrainSpeed","ebbcbe6e-13cb-c2e9-d1ba-d0983d5b6171","I max. drain speed","Maximum emptying speed of the Interface Level");
			arrayBase[10] = new UserLevelAttribute(1,5);
			return arrayBase;
		}
		/// <summary>
		/// Default, range, format and unit all use the Dynamic variants here, unlike the Constant
		/// ones used by the speed parameters. Like LE_FullFactor_1, this method carries no label
		/// attribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_EmptyScale_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] arrayBase = new DataObjectDecoratorAttributeBase[11];
			arrayBase[0] = new CommunicationConfigHARTAttribute(448);
			arrayBase[1] = new ConstantHelpLinkAttribute("");
			arrayBase[2] = new DynamicFloatDefaultAttribute(0F);
			// The bounds sit just inside float.MaxValue (about 3.4028235E+38), so the range spans
			// almost the whole float range in both directions.
			arrayBase[3] = new DynamicRangeAttribute(-3.4E+38F,3.4E+38F);
			arrayBase[4] = new DynamicEDDEditDisplayFormatAttribute("6.0f");
			arrayBase[5] = new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001F);
			arrayBase[6] = new DynamicUnitAttribute("DeviceModelResources","_unit","6e662e27-7f5a-111a-2402-0a1ece0f3137","unit","UNIT");
			// This is the longest dependency list in the file, with five names. LE_CstOutputUnit_1
			// also appears in both the refresh list and the offline dependency of LE_CstLinType_1.
			arrayBase[7] = new DependencyAttribute(typeof(LE_EmptyScale_1_GlobalDep), "LE_CstOutputUnit_1","SU_DecimalPlacesLength_1","STD_LockingState_1","SU_CustomVolumeOffset_1","SU_CustomVolumeScale_1");
			// Unlike the refresh lists in LE_ResetDragInd_1 and LE_CT_ActTable_1, this one has no
			// leading number and does not name its own parameter, only four other parameters.
			arrayBase[8] = new RefreshParametersAttribute("CO_Input04mA_1","CO_Input04mA_2","CO_Input20mA_1","CO_Input20mA_2");
			arrayBase[9] = new DatasetAffinityAttribute(31,_String_UpDownloadDatasetParameter);
			arrayBase[10] = new UserLevelAttribute(2);
			return arrayBase;
		}
		private static DataObjectDecoratorAttributeBase[] LE_ScndBinInValue1_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] arrayBase = new DataObjectDecoratorAttributeBase[12];
			arrayBase[0] = new CommunicationConfigHARTAttribute(412);
			arrayBase[1] = new NotVisibleAttribute();
			arrayBase[2] = new ConstantHelpLinkAttribute("");
			arrayBase[3] = new DynamicFloatDefaultAttribute(0F);
			arrayBase[4] = new DynamicRangeAttribute(0F,200000F);
			arrayBase[5] = new DynamicEDDEditDisplayFormatAttribute("6.0f");
			arrayBase[6] = new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001F);
			arrayBase[7] = new DynamicUnitAttribute("DeviceModelResources","_unit","6431637a-bd6c-7b25-0c24-1b402a4521f9","unit","UNIT");
			arrayBase[8] = new DependencyAttribute(typeof(LE_ScndBinInValue1_1_GlobalDep), "SU_DecimalPlacesLength_1","SU_LevelWithConversion_1","LE_ScndBinInToDo1_1","STD_LockingState_1");
			arrayBase[9] = new DatasetAffinityAttribute(3,_String_UpDownloadDatasetParameter);
			arrayBase[10] = new ConstantLabelAttribute("DeviceModelResources","CustomValueSecondaryBinaryInputX_1","6d3014e2-8229-270c-0fbd-fbdeb4d5cdf9","Fixed value input 1 interface","Custom value to be set if Secondary Binary Input 1 is set and selected Level Setting is \'Fixed Value\'");
			arrayBase[11] = new UserLevelAttribute(2);
			return arrayBase;
		}
		/// <summary>
		/// The lower bound 2E-38F is positive, so zero and all negative values fall outside the
		/// range, while the default of 1 lies inside it. Display uses four decimals ("6.4f"), the
		/// most of any format in this file.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_FullFactor_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] arrayBase = new DataObjectDecoratorAttributeBase[9];
			arrayBase[0] = new CommunicationConfigHARTAttribute(1935);
			arrayBase[1] = new ConstantHelpLinkAttribute("");
			arrayBase[2] = new ConstantFloatDefaultAttribute(1F);
			arrayBase[3] = new ConstantRangeAttribute(2E-38F,3.4E+38F);
			arrayBase[4] = new ConstantEDDEditDisplayFormatAttribute("6.4f");
			arrayBase[5] = new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001F);
			arrayBase[6] = new DependencyAttribute(typeof(LE_FullFactor_1_GlobalDep), "STD_LockingState_1");
			arrayBase[7] = new DatasetAffinityAttribute(23,_String_UpDownloadDatasetParameter);
			arrayBase[8] = new UserLevelAttribute(1,3);
			return arrayBase;
		}
		private static DataObjectDecoratorAttributeBase[] LE_InpCorrOffs_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] arrayBase = new DataObjectDecoratorAttributeBase[11];
			arrayBase[0] = new CommunicationConfigHARTAttribute(452);
			arrayBase[1] = new ConstantHelpLinkAttribute("LE_InpCorrOffs_1_1.html");
			arrayBase[2] = new DynamicFloatDefaultAttribute(0F);
			// The range is symmetric about zero, with the default of 0 at its centre. This
			// parameter depends on SU_Length_1, whereas the binary-input values depend on
			// SU_LevelWithConversion_1.
			arrayBase[3] = new DynamicRangeAttribute(-656.16797F,656.16797F);
			arrayBase[4] = new DynamicEDDEditDisplayFormatAttribute("6.0f");
			arrayBase[5] = new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001F);
			arrayBase[6] = new DynamicUnitAttribute("DeviceModelResources","_unit","735f8327-4e50-3029-121c-0b32fce01b3e","unit","UNIT");
			arrayBase[7] = new DependencyAttribute(typeof(LE_InpCorrOffs_1_GlobalDep), "SU_DecimalPlacesLength_1","SU_Length_1","STD_LockingState_1");
			arrayBase[8] = new DatasetAffinityAttribute(7,_String_UpDownloadDatasetParameter);
			arrayBase[9] = new ConstantLabelAttribute("DeviceModelResources","DistanceOffset","e53d4c20-b37d-8068-5468-7c804a6f8e92","Distance offset","Offset value for the input correction");
			arrayBase[10] = new UserLevelAttribute(1,2);
			return arrayBase;
		}
		private static DataObjectDecoratorAttributeBase[] LE_PrimBinInValue1_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] arrayBase = new DataObjectDecoratorAttributeBase[12];
			arrayBase[0] = new CommunicationConfigHARTAttribute(434);
			arrayBase[1] = new NotVisibleAttribute();
			arrayBase[2] = new ConstantHelpLinkAttribute("");
			arrayBase[3] = new DynamicFloatDefaultAttribute(0F);
			arrayBase[4] = new DynamicRangeAttribute(0F,200000F);
			arrayBase[5] = new DynamicEDDEditDisplayFormatAttribute("6.0f");
			arrayBase[6] = new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001F);
			arrayBase[7] = new DynamicUnitAttribute("DeviceModelResources","_unit","642e7275-c66c-7b25-0c24-1b402a4521f9","unit","UNIT");
			arrayBase[8] = new DependencyAttribute(typeof(LE_PrimBinInValue1_1_GlobalDep), "SU_DecimalPlacesLength_1","SU_LevelWithConversion_1","LE_PrimBinInToDo1_1","STD_LockingState_1");
			arrayBase[9] = new DatasetAffinityAttribute(3,_String_UpDownloadDatasetParameter);
			arrayBase[10] = new ConstantLabelAttribute("DeviceModelResources","CustomValueBinaryInputX_1","f3e69476-18a3-e1bc-ceb9-f212bfbfcbb8","Fixed value inp.1","Custom value to be set if Primary Binary Input1 is set and selected Level Setting is \'Fixed Value\'");
			arrayBase[11] = new UserLevelAttribute(2);
			return arrayBase;
		}
		/// <summary>
		/// This is the only method with two DependencyAttribute entries, one built on a GlobalDep
		/// class and one on an OfflineDep class. The parameter it describes is itself named as a
		/// dependency of LE_CT_ActTable_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_CstLinType_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] arrayBase = new DataObjectDecoratorAttributeBase[11];
			arrayBase[0] = new CommunicationConfigHARTAttribute(463);
			arrayBase[1] = new ConstantHelpLinkAttribute("LE_CstLinType_1_1.html");
			arrayBase[2] = new ConstantU16DefaultAttribute(32989);
			arrayBase[3] = new ConstantEDDEnumeratedListAttribute(typeof(CustomLinerizationType_ENUM16));
			arrayBase[4] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
			arrayBase[5] = new DependencyAttribute(typeof(LE_CstLinType_1_GlobalDep), "STD_LockingState_1");
			// LE_CstOutputUnit_1 is listed here for refresh and again in the offline dependency
			// two slots below, so a rename must touch both.
			arrayBase[6] = new RefreshParametersAttribute("LE_CstOutputUnit_1","LE_ErrorMode_1");
			arrayBase[7] = new DependencyAttribute(typeof(LE_CstLinType_1_OfflineDep), "LE_CstOutputUnit_1","LE_CustomUnit_1","SU_LevelWithConversion_1");
			arrayBase[8] = new DatasetAffinityAttribute(31,_String_UpDownloadDatasetParameter);
			arrayBase[9] = new ConstantLabelAttribute("DeviceModelResources","LinearizationType","bcdb9e45-b869-727d-5879-74877782886d","Linearization  type","Custom linearization type");
			arrayBase[10] = new UserLevelAttribute(1,2);
			return arrayBase;
		}
		/// <summary>
		/// This is the visible primary counterpart of LE_ScndMaxES_Val_1, with the same range,
		/// default, format and unit key but no NotVisibleAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_PrimMaxFS_Val_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] arrayBase = new DataObjectDecoratorAttributeBase[10];
			arrayBase[0] = new CommunicationConfigHARTAttribute(425,true);
			arrayBase[1] = new ConstantHelpLinkAttribute("LE_PrimMaxFS_Val_1_1.html");
			arrayBase[2] = new ConstantFloatDefaultAttribute(0F);
			arrayBase[3] = new ConstantRangeAttribute(0F,9999999F);
			arrayBase[4] = new ConstantEDDEditDisplayFormatAttribute("6.1f");
			arrayBase[5] = new ConstantUnitAttribute("DeviceModelResources","ToFES_LevSpeedUnit_PercPerMin_%/min","71581755-6062-746d-5ef6-1d05f00f122a","%/min","UNIT");
			arrayBase[6] = new ConstraintAttribute(typeof(FloatMinMaxRule),0.00001F);
			// This is the only DependencyAttribute in the file built with just the dependency type
			// and no parameter names.
			arrayBase[7] = new DependencyAttribute(typeof(LE_PrimMaxFS_Val_1_GlobalDep));
			arrayBase[8] = new ConstantLabelAttribute("DeviceModelResources","MaxFillingSpeed","e3ddb171-a95e-7178-564c-72a344647b63","Max. filling speed","primary custom value for the maximum filling speed.");
			arrayBase[9] = new UserLevelAttribute(1,5);
			return arrayBase;
		}
		/// <summary>
		/// This parameter is hidden and takes its enum list from ActivateTable_ENUM16. Its U16
		/// default differs from the value shared by the other two enum parameters.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_CT_ActTable_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] arrayBase = new DataObjectDecoratorAttributeBase[11];
			arrayBase[0] = new CommunicationConfigHARTAttribute(461);
			arrayBase[1] = new NotVisibleAttribute();
			arrayBase[2] = new ConstantHelpLinkAttribute("LE_CT_ActTable_1_1.html");
			arrayBase[3] = new ConstantU16DefaultAttribute(32852);
			arrayBase[4] = new ConstantEDDEnumeratedListAttribute(typeof(ActivateTable_ENUM16));
			arrayBase[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
			// The dependency on LE_CstLinType_1 ties this parameter to the linearization-type
			// parameter defined earlier in this file.
			arrayBase[6] = new DependencyAttribute(typeof(LE_CT_ActTable_1_GlobalDep), "LE_CstLinType_1","STD_LockingState_1");
			// The refresh list follows LE_ResetDragInd_1's pattern of a leading 1000 and the
			// parameter's own name. It adds the selected X and Y point parameters.
			arrayBase[7] = new RefreshParametersAttribute(1000,"LE_CT_ActTable_1","LE_CT_SelectedXpoint_1","LE_CT_SelectedYpoint_1");
			arrayBase[8] = new DatasetAffinityAttribute(15,_String_UpDownloadDatasetParameter);
			arrayBase[9] = new ConstantLabelAttribute("DeviceModelResources","ActivateTable","713d4c1d-ad78-5b6c-456d-7e6757678d84","Activate table","Command to activate the table");
			arrayBase[10] = new UserLevelAttribute(1,2);
			return arrayBase;
		}
	}
}
