/*
 * Builds, for each named page or step, a fixed two-element array of decorator attributes that
 * pairs a NoConstraintsAttribute with a ConstantEDDImagePathAttribute naming a .gif file, always
 * with "ImageResources" as the first argument. Every method is a private static factory with no
 * parameters and no shared state, so they can be called in any order and any number of times. Each
 * call allocates a new array and new attribute objects, so a caller may keep or change the result
 * without affecting later calls. Several methods name the same image file. CurrentOutput_X_Page1
 * ..._1 and ..._2 are identical apart from that last number.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    using global::CoDIA.Extension.EDDDataTypes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    
    
    public partial class DatasetSessionOfflineMenuContainer : HARTOfflineSessionBase {
        
        /// <summary>
        /// Pairs the EchoTrackingPage entry with Sens_out_com_HP_envelope.gif. EchoThresholdPage
        /// and MappingExpertPage2 also return that file, so changing the name here leaves those two
        /// unchanged.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] EchoTrackingPage_78980550_719813385_1_Image_Attrs() {
            // The length of 2 must match the assignments below. Writing result[2] without growing
            // the array throws IndexOutOfRangeException at run time, and growing it without
            // filling the new slot leaves a null element in the returned array.
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            // In every method here, slot 0 holds the NoConstraintsAttribute and slot 1 the image
            // path, so code that reads these arrays by position sees the same layout for each
            // entry.
            result[0] = new NoConstraintsAttribute();
            // Both strings are compile-time constants, so the image path never depends on device
            // data or session state. A misspelt or renamed .gif is not caught by the compiler.
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
            return result;
        }
        
        /// <summary>
        /// First of the seven SIL methods here: SILEmptyConfirm, SILProcessPropertyConfirm,
        /// SILPresentProbeLengthConfirm, SILMeasurementModeConfirm, SILSequenceDistSim,
        /// SILTubeDiameterConfirm and SILSequencePage. All of them return Silsequence1.gif and
        /// share the number 1522234352 in their names.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILEmptyConfirm_79799056_1522234352_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return result;
        }
        
        /// <summary>
        /// DiagnosticListExpertPage is the only entry that uses Diagnostic_Diaglist_Eventlog.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DiagnosticListExpertPage_98247210_694848148_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_Diaglist_Eventlog.gif");
            return result;
        }
        
        /// <summary>
        /// Returns the same attribute values as EchoTrackingPage, but as new objects. The two
        /// results therefore differ by reference even though their contents match.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] EchoThresholdPage_101571373_1672388146_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
            return result;
        }
        
        /// <summary>
        /// ExpertPage is the only entry mapped to system.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ExpertPage_112223848_2144664700_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "system.gif");
            return result;
        }
        
        /// <summary>
        /// SimulationPage4 and SimulationExpertPage4 both use Diagnostic_simulation.gif.
        /// SimulationPage1, SimulationPage2 and SimulationExpertPage1 use simulationHP.gif, and
        /// SimulationPage3 uses simulation_Schaltausgang.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage4_120606691_396879129_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_simulation.gif");
            return result;
        }
        
        /// <summary>
        /// Only SafetySettingsExpertPage2 uses Sens_out_com_HP_safety.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SafetySettingsExpertPage2_140063672_473950043_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_safety.gif");
            return result;
        }
        
        /// <summary>
        /// MainBoardInfoPage and IOInfoPage return identical attribute values, both pointing at
        /// Geraete_modulinformation.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MainBoardInfoPage_149054433_984944385_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Geraete_modulinformation.gif");
            return result;
        }
        
        /// <summary>
        /// Same image as MainBoardInfoPage. To give this entry its own picture, change only the
        /// second argument of the ConstantEDDImagePathAttribute below, which leaves
        /// MainBoardInfoPage untouched.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] IOInfoPage_152444078_75943638_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Geraete_modulinformation.gif");
            return result;
        }
        
        /// <summary>
        /// Like the other SIL methods, it adds no attribute of its own beyond the shared
        /// Silsequence1.gif path, so only the method name tells these results apart.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILProcessPropertyConfirm_155481140_1522234352_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return result;
        }
        
        /// <summary>
        /// MinMaxValuesPage4 uses Diagnostic_recorddata_maxmin.gif, which no other method here
        /// names.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MinMaxValuesPage4_164840074_882679735_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_recorddata_maxmin.gif");
            return result;
        }
        
        /// <summary>
        /// Another SIL entry returning Silsequence1.gif. A new SIL step that needs a different
        /// picture must change its own second argument rather than rely on this shared name.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILPresentProbeLengthConfirm_185532623_1522234352_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return result;
        }
        
        /// <summary>
        /// SimulationExpertPage1 carries simulationHP.gif, the same image as SimulationPage1 and
        /// SimulationPage2. It shares the number 1119281749 only with SimulationExpertPage4, which
        /// uses a different file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationExpertPage1_214148137_1119281749_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "simulationHP.gif");
            return result;
        }
        
        /// <summary>
        /// The LinPage methods share the number 910944468, but each picks its own file.
        /// SphereExpert uses setuplinsphere.gif, BaseExpert uses setuplinear.gif and TableExpert
        /// uses setuplintableFMP.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinPage_SphereExpert_222482594_910944468_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplinsphere.gif");
            return result;
        }
        
        /// <summary>
        /// SimulationPage3 is the only entry with simulation_Schaltausgang.gif, although it shares
        /// the number 396879129 with SimulationPage1, 2 and 4.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage3_232086691_396879129_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "simulation_Schaltausgang.gif");
            return result;
        }
        
        /// <summary>
        /// MappingExpertPage2 reuses Sens_out_com_HP_envelope.gif, making it the third entry with
        /// that file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MappingExpertPage2_241991007_1842375531_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
            return result;
        }
        
        /// <summary>
        /// The result has the same values as the other SIL methods, again built from fresh objects
        /// on each call.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILMeasurementModeConfirm_254279975_1522234352_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return result;
        }
        
        /// <summary>
        /// AutomaticDcCalculation maps to automaticdk.gif. It shares the number 1901692191 with
        /// InterfacePage, but not its image.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AutomaticDcCalculation_271370118_1901692191_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "automaticdk.gif");
            return result;
        }
        
        /// <summary>
        /// InterfacePage uses advsetupinterface.gif, whereas InterfaceSetupPage further down uses
        /// setupinterface.gif; the two names differ only by the prefix.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] InterfacePage_283119086_1901692191_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "advsetupinterface.gif");
            return result;
        }
        
        /// <summary>
        /// LinearizationPage_Base and LinPage_BaseExpert both return setuplinear.gif, through
        /// separate code that must be edited separately.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_Base_286543796_1631399132_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplinear.gif");
            return result;
        }
        
        /// <summary>
        /// InfoPage1 uses Sens_out_com_HP_info_dist.gif, which no other entry shares.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] InfoPage1_288520407_914140226_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_info_dist.gif");
            return result;
        }
        
        /// <summary>
        /// SimulationPage2 returns the same values as SimulationPage1 and SimulationExpertPage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage2_343566690_396879129_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "simulationHP.gif");
            return result;
        }
        
        /// <summary>
        /// LevelExpertPage1 is the only entry with Sens_out_com_HP_level.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LevelExpertPage1_361344533_979730454_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_level.gif");
            return result;
        }
        
        /// <summary>
        /// HARTOutputOutputPage is the only entry with Sens_out_com_HP_HPconf_info_out.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HARTOutputOutputPage_383108920_675278747_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_HPconf_info_out.gif");
            return result;
        }
        
        /// <summary>
        /// LinPage_BaseExpert duplicates the values of LinearizationPage_Base.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinPage_BaseExpert_387983712_910944468_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplinear.gif");
            return result;
        }
        
        /// <summary>
        /// ProbeLengthCorrectionExpert shares the number 212876754 with SensorPropertiesPage1 and
        /// SensorPropertiesPage2. It uses setupprobelength.gif, while those two use
        /// Sens_out_com_HP_sensdiag.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ProbeLengthCorrectionExpert_402517916_212876754_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupprobelength.gif");
            return result;
        }
        
        /// <summary>
        /// LevelSetupPage maps to setupFST_FMP.gif. It shares the number 1121424190 with
        /// InterfaceSetupPage.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LevelSetupPage_435288569_1121424190_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupFST_FMP.gif");
            return result;
        }
        
        /// <summary>
        /// PageDeviceCheck is the only entry mapped to diagnostic.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] PageDeviceCheck_453238662_813642739_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "diagnostic.gif");
            return result;
        }
        
        /// <summary>
        /// SimulationPage1 is the third method returning simulationHP.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage1_455046690_396879129_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "simulationHP.gif");
            return result;
        }
        
        /// <summary>
        /// LinPage_TableExpert is the only entry using setuplintableFMP.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinPage_TableExpert_490039196_910944468_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplintableFMP.gif");
            return result;
        }
        
        /// <summary>
        /// CurrentOutput2_Page2 uses Sens_out_com_HP_outcurrent.gif, while the
        /// CurrentOutput_X_Page1 pair below uses setupcurrent.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CurrentOutput2_Page2_519084924_1443181729_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_outcurrent.gif");
            return result;
        }
        
        /// <summary>
        /// SILSequenceDistSim follows the same SIL layout, with Silsequence1.gif in slot 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILSequenceDistSim_529609700_1522234352_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return result;
        }
        
        /// <summary>
        /// SimulationExpertPage4 matches SimulationPage4, both returning Diagnostic_simulation.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationExpertPage4_544199914_1119281749_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_simulation.gif");
            return result;
        }
        
        /// <summary>
        /// First of two methods whose names differ only in the final number before _Image_Attrs: 1
        /// here and 2 in the next. Their bodies are identical, so both return setupcurrent.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CurrentOutput_X_Page1_551403851_510302513_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupcurrent.gif");
            return result;
        }
        
        /// <summary>
        /// Second of that pair. Neither method calls the other, so an edit meant for both must be
        /// made in both.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CurrentOutput_X_Page1_551403851_510302513_2_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupcurrent.gif");
            return result;
        }
        
        /// <summary>
        /// InterfaceSetupPage uses setupinterface.gif, not the advsetupinterface.gif of
        /// InterfacePage.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] InterfaceSetupPage_556967903_1121424190_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupinterface.gif");
            return result;
        }
        
        /// <summary>
        /// Display_1 is the only entry with display1_FMP.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Display_1_559235389_1202910706_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "display1_FMP.gif");
            return result;
        }
        
        /// <summary>
        /// SILTubeDiameterConfirm returns the shared Silsequence1.gif like the other SIL methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILTubeDiameterConfirm_575526788_1522234352_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return result;
        }
        
        /// <summary>
        /// SensorPropertiesPage1 and SensorPropertiesPage2 have identical bodies using
        /// Sens_out_com_HP_sensdiag.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorPropertiesPage1_581589623_212876754_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif");
            return result;
        }
        
        /// <summary>
        /// Second sensdiag entry; its result holds separate objects from those of
        /// SensorPropertiesPage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorPropertiesPage2_605144056_212876754_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif");
            return result;
        }
        
        /// <summary>
        /// SILSequencePage is the last of the seven SIL methods, all mapped to Silsequence1.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILSequencePage_606486446_1522234352_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[2];
            result[0] = new NoConstraintsAttribute();
            result[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            // The caller receives the array itself, not a copy. Because each call builds a new
            // one, changes to it stay local to that caller.
            return result;
        }
    }
}
