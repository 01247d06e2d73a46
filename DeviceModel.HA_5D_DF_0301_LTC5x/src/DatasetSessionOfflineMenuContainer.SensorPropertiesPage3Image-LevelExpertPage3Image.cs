/*
 * Builds, one static method per image item of this partial class, a new array of decorator
 * attributes. Each array starts with a NoConstraintsAttribute and then names a gif in the
 * ImageResources folder. Most of the methods give a constant image path. The four
 * AdvancedDiagnosticsPage3/4 methods instead use a dynamic path and add a DependencyAttribute that
 * ties the image to a DIAG_PresentInstance parameter, instance 1 or 2. The methods share no state
 * and need no call order. Each call allocates its own array and attribute objects, so changing one
 * returned array never affects another call's result.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    
    
    public partial class DatasetSessionOfflineMenuContainer : HARTOfflineSessionBase
    {
        /// <summary>
        /// Returns a two-slot array for the third sensor properties page image: slot 0 lifts
        /// constraints and slot 1 fixes the path to Sens_out_com_HP_sensdiag.gif under
        /// ImageResources.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] SensorPropertiesPage3_628698488_212876754_1_Image_Attrs()
        {
            // The length must equal the number of assignments below. Adding a third attribute
            // without raising the length to 3 throws IndexOutOfRangeException at run time.
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            // NoConstraintsAttribute sits in slot 0 in every method of this class, so the image
            // path is always slot 1.
            retVal[0] = new NoConstraintsAttribute();
            // ConstantEDDImagePathAttribute takes the resource folder first and the file name
            // second, the argument order every method here uses.
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif");
            return retVal;
        }
        
        /// <summary>
        /// Same pair as the page 3 method, pointing at the same sensdiag gif. Because each method
        /// builds its own array, changing the file name here leaves the other page untouched.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] SensorPropertiesPage4_652252921_212876754_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif");
            return retVal;
        }
        
        /// <summary>
        /// Image attributes for the mapping expert page, pointing at setupmanmapping.gif in the
        /// ImageResources folder.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] MappingExpertPage_658477805_1842375531_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupmanmapping.gif");
            return retVal;
        }
        
        /// <summary>
        /// Debug page image; it reuses Sens_out_com_HP_sensdiag.gif, the file both sensor
        /// properties page methods name.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] DebugPage_683945101_1328023561_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif");
            return retVal;
        }
        
        /// <summary>
        /// Safety settings page image using setupsafetysettings.gif; the SafetySettingsExpertPage1
        /// method further down names the same file.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] SafetySettingsPage_687835644_1799232661_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupsafetysettings.gif");
            return retVal;
        }
        
        /// <summary>
        /// First of five SIL methods here that point at Silsequence1.gif. The name is repeated as a
        /// literal in each of them, so renaming that resource means editing all five.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] SILSequencePreparation_692445111_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return retVal;
        }
        
        /// <summary>
        /// Envelope curve page image, Sens_out_com_HP_envelope.gif, which the EOP page method also
        /// names.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] EnvelopeCurvePage1_696613606_1338349503_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
            return retVal;
        }
        
        /// <summary>
        /// Pyramid linearization expert page image, setuplinpyramidbottom.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] LinPage_PyramidExpert_707105435_910944468_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplinpyramidbottom.gif");
            return retVal;
        }
        
        /// <summary>
        /// Measured values page image; the file passed is DeviceInfo.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] PageMeasuredValues_710792316_1854475706_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "DeviceInfo.gif");
            return retVal;
        }
        
        /// <summary>
        /// SIL function test image, another Silsequence1.gif user.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] SILFunctionTest_742661451_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return retVal;
        }
        
        /// <summary>
        /// Angled bottom linearization expert page image, setuplinangledbottom.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] LinPage_AngledBottomExpert_775379898_910944468_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplinangledbottom.gif");
            return retVal;
        }
        
        /// <summary>
        /// Diagnostics expert page image, diagnostic_expert.gif. It is a separate file from
        /// diagnostic.gif, which the diagnostic list method uses.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] DiagnosticsExpertPage_775692139_2062307054_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "diagnostic_expert.gif");
            return retVal;
        }
        
        /// <summary>
        /// Level expert page 2 image, Sens_out_com_HP_level.gif, the same file as the level expert
        /// page 3 method at the end of the class.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] LevelExpertPage2_795700213_979730454_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_level.gif");
            return retVal;
        }
        
        /// <summary>
        /// Sensor info page image Geraete_modulinformation.gif, shared with the feed-through info
        /// page method.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] SensorInfoPage_801480322_198074752_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Geraete_modulinformation.gif");
            return retVal;
        }
        
        /// <summary>
        /// EOP page image, reusing the envelope gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] EOPPage_835171693_1328427122_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
            return retVal;
        }
        
        /// <summary>
        /// Diagnostic list page image, diagnostic.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] PageDiagnosticList_840982329_1748125528_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "diagnostic.gif");
            return retVal;
        }
        
        /// <summary>
        /// Unlike the constant-path methods, this one returns three attributes: a dynamic image
        /// path and a dependency naming what the image reacts to. This is instance 1 and reads
        /// Parameters.DIAG_PresentInstance_1. The _2 method below differs only in the instance
        /// suffix of both the dependency type and the parameter path.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage4_867268513_1451794502_1_Image_Attrs()
        {
            // The length is 3 because the dependency occupies slot 2. The NoConstraints and path
            // slots keep the same positions as in the two-slot methods.
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[3];
            retVal[0] = new NoConstraintsAttribute();
            // AD1_page4.gif is the file name passed here. Unlike the constant variant, this
            // attribute is paired with a dependency in slot 2.
            retVal[1] = new DynamicEDDImagePathAttribute("ImageResources", "AD1_page4.gif");
            // The dependency type and the string array go together: the array lists, by its dotted
            // name, the parameter this image depends on. A typo or a renamed parameter in this
            // literal is not caught at build time, so it must be edited by hand.
            retVal[2] = new DependencyAttribute(typeof(AdvancedDiagnosticsPage4_867268513_1451794502_1_Image_GlobalDep), new string[] { "Parameters.DIAG_PresentInstance_1" });
            return retVal;
        }
        
        /// <summary>
        /// Second-instance counterpart of the method above, with the same AD1_page4.gif, tied to
        /// Parameters.DIAG_PresentInstance_2 through its own _2 dependency type.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage4_867268513_1451794502_2_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[3];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new DynamicEDDImagePathAttribute("ImageResources", "AD1_page4.gif");
            retVal[2] = new DependencyAttribute(typeof(AdvancedDiagnosticsPage4_867268513_1451794502_2_Image_GlobalDep), new string[] { "Parameters.DIAG_PresentInstance_2" });
            return retVal;
        }
        
        /// <summary>
        /// SIL special process condition confirmation image, Silsequence1.gif again.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] SILSpecialProcessConditionConfirm_890049684_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return retVal;
        }
        
        /// <summary>
        /// Feed-through info page image, Geraete_modulinformation.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] FeedThroughInfoPage_897546129_145989998_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Geraete_modulinformation.gif");
            return retVal;
        }
        
        /// <summary>
        /// Sphere linearization page image, setuplinsphere.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] LinearizationPage_Sphere_1006827634_1631399132_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplinsphere.gif");
            return retVal;
        }
        
        /// <summary>
        /// Table linearization page image, setuplintableFMP.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] LinearizationPage_Table_1018162598_1631399132_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplintableFMP.gif");
            return retVal;
        }
        
        /// <summary>
        /// Status output expert page image, setupstatusoutp.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] StatusOutPageExpert_1028647134_1292735780_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupstatusoutp.gif");
            return retVal;
        }
        
        /// <summary>
        /// Page 3 version of the dynamic advanced diagnostics pattern: AD1_page3.gif with a
        /// dependency on Parameters.DIAG_PresentInstance_1. Its _2 sibling follows.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[3];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new DynamicEDDImagePathAttribute("ImageResources", "AD1_page3.gif");
            // Each of the four dynamic methods passes its own dependency type, named like the
            // method with Image_GlobalDep in place of Image_Attrs. Keeping that pairing when
            // renaming avoids attaching another image's dependency.
            retVal[2] = new DependencyAttribute(typeof(AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image_GlobalDep), new string[] { "Parameters.DIAG_PresentInstance_1" });
            return retVal;
        }
        
        /// <summary>
        /// Instance 2 of page 3, depending on Parameters.DIAG_PresentInstance_2 with the matching
        /// _2 dependency type.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[3];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new DynamicEDDImagePathAttribute("ImageResources", "AD1_page3.gif");
            retVal[2] = new DependencyAttribute(typeof(AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image_GlobalDep), new string[] { "Parameters.DIAG_PresentInstance_2" });
            return retVal;
        }
        
        /// <summary>
        /// SIL character check image, Silsequence1.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] SILSequenceCharCheck_1057172021_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return retVal;
        }
        
        /// <summary>
        /// Distance page 1 image, Sens_out_com_HP_info_dist.gif; distance page 2 and info page 2
        /// name the same file.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] DistancePage1_1067527287_1379899206_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_info_dist.gif");
            return retVal;
        }
        
        /// <summary>
        /// Safety settings expert page 1 image, setupsafetysettings.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] SafetySettingsExpertPage1_1121262263_473950043_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupsafetysettings.gif");
            return retVal;
        }
        
        /// <summary>
        /// Event logbook expert page image, Diagnostic_Diaglist_Eventlog.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] EventLogBookExpertPage_1131976728_178815115_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_Diaglist_Eventlog.gif");
            return retVal;
        }
        
        /// <summary>
        /// Linear linearization expert page image; the file passed is setuplincylindrical.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] LinPage_LinearExpert_1135495254_910944468_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplincylindrical.gif");
            return retVal;
        }
        
        /// <summary>
        /// Simulation expert page 3 image, simulation_Schaltausgang.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] SimulationExpertPage3_1150010538_1119281749_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "simulation_Schaltausgang.gif");
            return retVal;
        }
        
        /// <summary>
        /// Cylindrical linearization page image; the file passed is setuplinsphere.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] LinearizationPage_Cylindrical_1156893190_1631399132_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplinsphere.gif");
            return retVal;
        }
        
        /// <summary>
        /// HART info page image, Sens_out_com_HP_HPconf_info_out.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] HARTInfoPage_1173010148_1532279793_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_HPconf_info_out.gif");
            return retVal;
        }
        
        /// <summary>
        /// Info page 2 image, Sens_out_com_HP_info_dist.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] InfoPage2_1174852568_914140226_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_info_dist.gif");
            return retVal;
        }
        
        /// <summary>
        /// SIL bin type confirmation image, the fifth Silsequence1.gif user.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] SILBinTypeConfirm_1174894726_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return retVal;
        }
        
        /// <summary>
        /// Current output 2, page 1 image, setupcurrent.gif.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] CurrentOutput2_Page1_1192023389_1443181729_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupcurrent.gif");
            return retVal;
        }
        
        /// <summary>
        /// Distance page 2 image, the same info_dist gif as distance page 1.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] DistancePage2_1211152120_1379899206_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_info_dist.gif");
            return retVal;
        }
        
        /// <summary>
        /// Level expert page 3 image, the same Sens_out_com_HP_level.gif as level expert page 2.
        /// </summary>
        static private DataObjectDecoratorAttributeBase[] LevelExpertPage3_1230055892_979730454_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_level.gif");
            return retVal;
        }
    }
}
