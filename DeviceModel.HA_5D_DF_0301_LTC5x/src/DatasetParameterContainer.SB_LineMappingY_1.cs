/*
 * Describes one float parameter of the dataset container as a nested container whose single data
 * object is configured only through decorator attributes. These attributes set HART communication
 * settings, a default of 0 and an allowed range of -200000 to 200000. They also set the display
 * format "6.0f", a millivolt unit, a min/max constraint rule, a dependency on the
 * STD_LockingState_1 parameter, dataset affinity, a label and a user level.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;

	using global::CoDIA.Extension.DataTypes;

	using global::CoDIA.Extension.Frameworks.DataObjects;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
	using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x;

	public partial class DatasetParameterContainer : DataObjectContainerBase
	{
		public class SB_LineMappingY_1_Array : DataObjectContainerBase
		{
			/// <summary>
			/// Builds a new attribute array on every call. The field below receives this method as
			/// a delegate rather than a finished array.
			/// </summary>
			private static DataObjectDecoratorAttributeBase[] SB_LineMappingY_1_Attrs() {
				// Changing, adding or removing an entry here changes how the data object is
				// described, for example its range, unit or user level.
				return new DataObjectDecoratorAttributeBase[] {
					new CommunicationConfigHARTAttribute((short)841, Placeholder.V0x01),
					new ConstantHelpLinkAttribute(""),
					new ConstantFloatDefaultAttribute(0F),
					new ConstantRangeAttribute(-200000F, 200000F),
					new ConstantEDDEditDisplayFormatAttribute("6.0f"),
					new ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "64314263-8d2a-0cfb-eff6-152f071e2322", "mV", "UNIT"),
					new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001F),
					new DependencyAttribute(typeof(SB_LineMappingY_1_GlobalDep), "$.Parameters.STD_LockingState_1"),
					new DatasetAffinityAttribute(35, _String_UpDownloadDatasetParameter),
					new ConstantLabelAttribute("DeviceModelResources", "LineMappingY", "6b6b2538-9676-756a-5544-769f6e7a8a7a", "Line mapping array Y", "line mapping array Y"),
					new UserLevelAttribute(3, _String_Parameters_LocalUserLevel)
				};
			}

			/// <summary>
			/// The nested container's only member. Its whole configuration comes from
			/// SB_LineMappingY_1_Attrs.
			/// </summary>
			public EDDFloatDataObject SB_LineMappingY_1 = new EDDFloatDataObject(SB_LineMappingY_1_Attrs);
		}
	}
}
