/*
 * Builds the decorator attribute arrays for the page images of a class derived from
 * HARTOnlineSessionBase, with one private static factory method per image. Each method takes no
 * input, allocates a new array, fills every slot and returns it, so no state is shared between
 * calls and no caller receives another caller's array. Most images get two attributes:
 * NoConstraintsAttribute in slot 0, then a ConstantEDDImagePathAttribute that pairs the resource
 * group "ImageResources" with one .gif file name. The advanced diagnostics page images get three
 * instead: NoConstraintsAttribute, a DynamicEDDImagePathAttribute, and a DependencyAttribute that
 * links a GlobalDep type to one parameter path. These methods keep no order among themselves, and
 * any of them can be called on its own.
 */
#pragma warning disable 1591
#pragma warning restore 1591

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using System.Diagnostics.CodeAnalysis;
	using global::CoDIA.BasicDataTypes;
	using global::CoDIA.Extension.Frameworks.DataObjects;
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
	
	public partial class DatasetOnlineMenuContainer : global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOnlineSessionBase
	{
        /// <summary>
        /// Returns the attributes for the mapping expert page image. The array length must equal
        /// the number of slots stored below. With length 2, a third store would throw
        /// IndexOutOfRangeException. With length 3 and only two stores, the returned array would
        /// carry a null in slot 2.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MappingExpertPage_658477805_1842375531_1_Image_Attrs()
        {
            // Every method in this file keeps the same slot order. Slot 0 always holds
            // NoConstraintsAttribute, and slot 1 holds the image path attribute. In the three-slot
            // methods, slot 2 holds the DependencyAttribute. Code that reads these arrays by index
            // depends on this order.
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // The first argument is "ImageResources" in every image path attribute here, and only
            // the file name varies. The verbatim string takes the name exactly as written, because
            // a verbatim literal has no escape processing.
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"setupmanmapping.gif");
            return retVal;
        }
        /// <summary>
        /// Debug page image. It uses the same two-slot layout as the method above, and only the
        /// .gif name differs.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DebugPage_683945101_1328023561_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Sens_out_com_HP_sensdiag.gif");
            return retVal;
        }
        /// <summary>
        /// Safety settings page image. It uses setupsafetysettings.gif, the same file as
        /// SafetySettingsExpertPage1 further down. Each method builds its own attribute instance,
        /// so renaming the file here leaves the expert page unchanged, and the reverse also holds.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SafetySettingsPage_687835644_1799232661_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"setupsafetysettings.gif");
            return retVal;
        }
        /// <summary>
        /// SIL sequence preparation image. Silsequence1.gif is named by five methods in this file:
        /// SILSequencePreparation, SILFunctionTest, SILSpecialProcessConditionConfirm,
        /// SILSequenceCharCheck and SILBinTypeConfirm. Replacing this image for all SIL pages means
        /// editing all five literals.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILSequencePreparation_692445111_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Silsequence1.gif");
            return retVal;
        }
        /// <summary>
        /// Envelope curve page image. Sens_out_com_HP_envelope.gif is also used by EOPPage, and
        /// each method holds its own copy of the literal.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] EnvelopeCurvePage1_696613606_1338349503_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Sens_out_com_HP_envelope.gif");
            return retVal;
        }
        /// <summary>
        /// Pyramid bottom linearization expert page image. It uses the same two-slot layout,
        /// NoConstraintsAttribute followed by a constant path.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LinPage_PyramidExpert_707105435_910944468_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"setuplinpyramidbottom.gif");
            return retVal;
        }
        /// <summary>
        /// Measured values page image. The file named here is DeviceInfo.gif, so the method name
        /// and the file name do not share a stem. Search by the literal when locating where an
        /// image is used.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] PageMeasuredValues_710792316_1854475706_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"DeviceInfo.gif");
            return retVal;
        }
        /// <summary>
        /// SIL function test image. It shares Silsequence1.gif with the other SIL pages.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILFunctionTest_742661451_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Silsequence1.gif");
            return retVal;
        }
        /// <summary>
        /// Angled bottom linearization expert page image, using setuplinangledbottom.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LinPage_AngledBottomExpert_775379898_910944468_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"setuplinangledbottom.gif");
            return retVal;
        }
        /// <summary>
        /// Diagnostics expert page image, using diagnostic_expert.gif. PageDiagnosticList below
        /// uses the separate file diagnostic.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DiagnosticsExpertPage_775692139_2062307054_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"diagnostic_expert.gif");
            return retVal;
        }
        /// <summary>
        /// Second level expert page image. Sens_out_com_HP_level.gif is also named by
        /// LevelExpertPage3.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LevelExpertPage2_795700213_979730454_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Sens_out_com_HP_level.gif");
            return retVal;
        }
        /// <summary>
        /// Sensor info page image. Geraete_modulinformation.gif is also used by
        /// FeedThroughInfoPage, and each method keeps its own literal.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SensorInfoPage_801480322_198074752_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Geraete_modulinformation.gif");
            return retVal;
        }
        /// <summary>
        /// EOP page image. It reuses the envelope curve file from EnvelopeCurvePage1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] EOPPage_835171693_1328427122_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Sens_out_com_HP_envelope.gif");
            return retVal;
        }
        /// <summary>
        /// Diagnostic list page image, using diagnostic.gif with the usual two slots.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] PageDiagnosticList_840982329_1748125528_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"diagnostic.gif");
            return retVal;
        }
        /// <summary>
        /// Instance 1 image of advanced diagnostics page 4. The array has three slots. Slot 1 is a
        /// DynamicEDDImagePathAttribute rather than a constant one, and slot 2 is a
        /// DependencyAttribute. Dropping the length back to 2 would make the slot 2 store throw.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage4_867268513_1451794502_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [3];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDImagePathAttribute("ImageResources", @"AD1_page4.gif");
			// Three things in this method share the number 1: the _1 in the method name, the _1
			// GlobalDep type and the DIAG_PresentInstance_1 path. The _2 method below changes all
			// three together and keeps the same file, AD1_page4.gif. When copying one of these
			// methods, update all three, or the image would be linked to the other instance's
			// parameter.
			retVal[2]=new DependencyAttribute(typeof(AdvancedDiagnosticsPage4_867268513_1451794502_1_Image_GlobalDep), new string[] { "Parameters.DIAG_PresentInstance_1" });
            return retVal;
        }
        /// <summary>
        /// Instance 2 image of advanced diagnostics page 4. It matches the method above except for
        /// the _2 GlobalDep type and the DIAG_PresentInstance_2 parameter path.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage4_867268513_1451794502_2_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [3];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDImagePathAttribute("ImageResources", @"AD1_page4.gif");
			// The parameter path array holds one element, so this dependency names exactly one
			// parameter.
			retVal[2]=new DependencyAttribute(typeof(AdvancedDiagnosticsPage4_867268513_1451794502_2_Image_GlobalDep), new string[] { "Parameters.DIAG_PresentInstance_2" });
            return retVal;
        }
        /// <summary>
        /// SIL special process condition confirmation image. It again uses Silsequence1.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILSpecialProcessConditionConfirm_890049684_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Silsequence1.gif");
            return retVal;
        }
        /// <summary>
        /// Feed-through info page image. It shares Geraete_modulinformation.gif with
        /// SensorInfoPage.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] FeedThroughInfoPage_897546129_145989998_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Geraete_modulinformation.gif");
            return retVal;
        }
        /// <summary>
        /// Sphere linearization page image, using setuplinsphere.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LinearizationPage_Sphere_1006827634_1631399132_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"setuplinsphere.gif");
            return retVal;
        }
        /// <summary>
        /// Table linearization page image, using setuplintableFMP.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LinearizationPage_Table_1018162598_1631399132_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"setuplintableFMP.gif");
            return retVal;
        }
        /// <summary>
        /// Status output expert page image, using setupstatusoutp.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] StatusOutPageExpert_1028647134_1292735780_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"setupstatusoutp.gif");
            return retVal;
        }
        /// <summary>
        /// Instance 1 image of advanced diagnostics page 3. It has the same three-slot pattern as
        /// page 4, with AD1_page3.gif and the DIAG_PresentInstance_1 dependency.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [3];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDImagePathAttribute("ImageResources", @"AD1_page3.gif");
			// The GlobalDep type passed here belongs to page 3, instance 1. Passing page 4's type
			// would link this image to a different dependency class.
			retVal[2]=new DependencyAttribute(typeof(AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image_GlobalDep), new string[] { "Parameters.DIAG_PresentInstance_1" });
            return retVal;
        }
        /// <summary>
        /// Instance 2 image of advanced diagnostics page 3. It uses the same file, with the _2
        /// GlobalDep type and the DIAG_PresentInstance_2 path.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [3];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDImagePathAttribute("ImageResources", @"AD1_page3.gif");
			retVal[2]=new DependencyAttribute(typeof(AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image_GlobalDep), new string[] { "Parameters.DIAG_PresentInstance_2" });
            return retVal;
        }
        /// <summary>
        /// SIL sequence characteristic check image. It also uses Silsequence1.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILSequenceCharCheck_1057172021_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Silsequence1.gif");
            return retVal;
        }
        /// <summary>
        /// First distance page image. Sens_out_com_HP_info_dist.gif is named by three methods here:
        /// DistancePage1, InfoPage2 and DistancePage2.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DistancePage1_1067527287_1379899206_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Sens_out_com_HP_info_dist.gif");
            return retVal;
        }
        /// <summary>
        /// First safety settings expert page image. It shares setupsafetysettings.gif with
        /// SafetySettingsPage.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SafetySettingsExpertPage1_1121262263_473950043_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"setupsafetysettings.gif");
            return retVal;
        }
        /// <summary>
        /// Event logbook expert page image, using Diagnostic_Diaglist_Eventlog.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] EventLogBookExpertPage_1131976728_178815115_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Diagnostic_Diaglist_Eventlog.gif");
            return retVal;
        }
        /// <summary>
        /// Linear linearization expert page image, using setuplincylindrical.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LinPage_LinearExpert_1135495254_910944468_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"setuplincylindrical.gif");
            return retVal;
        }
        /// <summary>
        /// Third simulation expert page image, using simulation_Schaltausgang.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SimulationExpertPage3_1150010538_1119281749_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"simulation_Schaltausgang.gif");
            return retVal;
        }
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LinearizationPage_Cylindrical_1156893190_1631399132_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"setuplinsphere.gif");
            return retVal;
        }
        /// <summary>
        /// HART info page image, using Sens_out_com_HP_HPconf_info_out.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HARTInfoPage_1173010148_1532279793_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Sens_out_com_HP_HPconf_info_out.gif");
            return retVal;
        }
        /// <summary>
        /// Second info page image. It reuses the distance info file.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] InfoPage2_1174852568_914140226_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Sens_out_com_HP_info_dist.gif");
            return retVal;
        }
        /// <summary>
        /// SIL bin type confirmation image. It is the last of the five methods that name
        /// Silsequence1.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILBinTypeConfirm_1174894726_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Silsequence1.gif");
            return retVal;
        }
        /// <summary>
        /// First page image for current output 2, using setupcurrent.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CurrentOutput2_Page1_1192023389_1443181729_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"setupcurrent.gif");
            return retVal;
        }
        /// <summary>
        /// Second distance page image. It shares its file with DistancePage1 and InfoPage2.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DistancePage2_1211152120_1379899206_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Sens_out_com_HP_info_dist.gif");
            return retVal;
        }
        /// <summary>
        /// Third level expert page image. It shares Sens_out_com_HP_level.gif with
        /// LevelExpertPage2.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LevelExpertPage3_1230055892_979730454_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [2];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", @"Sens_out_com_HP_level.gif");
            return retVal;
        }
        /// <summary>
        /// Instance 1 image of advanced diagnostics page 2. It follows the same three-slot pattern
        /// as pages 3 and 4, with AD1_page2.gif, its own _1 GlobalDep type and the
        /// DIAG_PresentInstance_1 path.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase [3];
            retVal[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            retVal[1]=new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDImagePathAttribute("ImageResources", @"AD1_page2.gif");
			// The dependency links the page 2 instance 1 GlobalDep type to the single parameter
			// path DIAG_PresentInstance_1.
			retVal[2]=new DependencyAttribute(typeof(AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image_GlobalDep), new string[] { "Parameters.DIAG_PresentInstance_1" });
            return retVal;
        }
	}
}
