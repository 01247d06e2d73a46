/*
 * Supplies fixed image decorations for the menu pages and confirmation steps of an offline HART
 * device model. Each private static method allocates a new two-element
 * DataObjectDecoratorAttributeBase array. It puts a NoConstraintsAttribute at index 0 and, at
 * index 1, a ConstantEDDImagePathAttribute naming a GIF in the "ImageResources" group, then
 * returns the array. The methods take no input and share no state, so they can be called in any
 * order and any number of times, and every call yields a separate array. Several methods name the
 * same image file, so one picture can appear on more than one page.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;


    public partial class DatasetMasterOfflineMenuContainer : 
        HARTOfflineDeviceModelBase
    {
        /// <summary>
        /// Returns the envelope picture for this page. The same file,
        /// "Sens_out_com_HP_envelope.gif", is also returned by the EchoThresholdPage and
        /// MappingExpertPage2 methods, but each method holds its own copy of the string, so
        /// changing it here leaves those two unchanged.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] EchoTrackingPage_78980550_719813385_1_Image_Attrs()
        {
            // Sized for exactly two entries. Adding a third decoration means raising this length
            // first, or the extra index assignment throws IndexOutOfRangeException.
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            // In every method of this class, slot 0 holds the constraint marker and slot 1 holds
            // the image path, so code reading these arrays by position sees the same layout
            // everywhere.
            uiAttrs[0] = new NoConstraintsAttribute();
            // The first argument is the resource group, which is the same in all methods here; the
            // second is the file name within that group.
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
            return uiAttrs;
        }

        /// <summary>
        /// One of seven methods here that point at "Silsequence1.gif". Giving this step its own
        /// picture means editing only this method's file name.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILEmptyConfirm_79799056_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Pairs the diagnostic list page with "Diagnostic_Diaglist_Eventlog.gif", a file that no
        /// other method in this class names.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DiagnosticListExpertPage_98247210_694848148_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_Diaglist_Eventlog.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Shares the envelope image with the EchoTrackingPage and MappingExpertPage2 methods,
        /// though the array it returns is still its own instance.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] EchoThresholdPage_101571373_1672388146_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Returns "system.gif", which no other method here names. As with the rest, each call
        /// builds a fresh array, so a caller that alters the result affects nothing else.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ExpertPage_112223848_2144664700_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "system.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Uses "Diagnostic_simulation.gif", the same file as SimulationExpertPage4.
        /// SimulationPage1 and SimulationPage2 use "simulationHP.gif" instead, and SimulationPage3
        /// uses a picture of its own.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage4_120606691_396879129_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_simulation.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Supplies the safety picture "Sens_out_com_HP_safety.gif", which no other method returns.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SafetySettingsExpertPage2_140063672_473950043_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_safety.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Shares "Geraete_modulinformation.gif" with the IOInfoPage method.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MainBoardInfoPage_149054433_984944385_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Geraete_modulinformation.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Uses the same image as MainBoardInfoPage, and both return independent arrays with
        /// identical contents.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] IOInfoPage_152444078_75943638_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Geraete_modulinformation.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Another SIL method returning "Silsequence1.gif". The NoConstraintsAttribute in slot 0 is
        /// created on each call, just like the path attribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILProcessPropertyConfirm_155481140_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Returns "Diagnostic_recorddata_maxmin.gif" for the min/max page, and only this method
        /// names that file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MinMaxValuesPage4_164840074_882679735_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_recorddata_maxmin.gif");
            return uiAttrs;
        }

        /// <summary>
        /// A SIL method using "Silsequence1.gif"; its contents are identical to SILEmptyConfirm and
        /// the other SIL methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILPresentProbeLengthConfirm_185532623_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Uses "simulationHP.gif", which SimulationPage1 and SimulationPage2 also return, whereas
        /// SimulationExpertPage4 uses "Diagnostic_simulation.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationExpertPage1_214148137_1119281749_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "simulationHP.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Gives the sphere linearization page "setuplinsphere.gif", while the base and table
        /// linearization methods use other files.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinPage_SphereExpert_222482594_910944468_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplinsphere.gif");
            return uiAttrs;
        }

        /// <summary>
        /// The only simulation method that returns "simulation_Schaltausgang.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage3_232086691_396879129_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "simulation_Schaltausgang.gif");
            return uiAttrs;
        }

        /// <summary>
        /// The third method pointing at the envelope image, after EchoTrackingPage and
        /// EchoThresholdPage.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MappingExpertPage2_241991007_1842375531_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
            return uiAttrs;
        }

        /// <summary>
        /// A SIL method that places "Silsequence1.gif" in slot 1, the same as the other six SIL
        /// methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILMeasurementModeConfirm_254279975_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Returns "automaticdk.gif", a file used by no other method.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AutomaticDcCalculation_271370118_1901692191_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "automaticdk.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Uses "advsetupinterface.gif", which differs from the "setupinterface.gif" returned by
        /// InterfaceSetupPage.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] InterfacePage_283119086_1901692191_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "advsetupinterface.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Shares "setuplinear.gif" with LinPage_BaseExpert.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_Base_286543796_1631399132_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplinear.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Returns "Sens_out_com_HP_info_dist.gif", which is named only here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] InfoPage1_288520407_914140226_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_info_dist.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Uses the same "simulationHP.gif" as SimulationPage1 and SimulationExpertPage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage2_343566690_396879129_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "simulationHP.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Returns the level picture "Sens_out_com_HP_level.gif", whereas LevelSetupPage uses a
        /// different file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LevelExpertPage1_361344533_979730454_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_level.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Returns "Sens_out_com_HP_HPconf_info_out.gif" for the HART output page; no other method
        /// uses this file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HARTOutputOutputPage_383108920_675278747_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_HPconf_info_out.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Uses the same file as LinearizationPage_Base, with each method building its own array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinPage_BaseExpert_387983712_910944468_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplinear.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Returns "setupprobelength.gif", which only this method names.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ProbeLengthCorrectionExpert_402517916_212876754_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupprobelength.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Uses "setupFST_FMP.gif" rather than the level image returned by LevelExpertPage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LevelSetupPage_435288569_1121424190_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupFST_FMP.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Returns "diagnostic.gif", which is distinct from the other diagnostic images in this
        /// class.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] PageDeviceCheck_453238662_813642739_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "diagnostic.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Shares "simulationHP.gif" with SimulationPage2 and SimulationExpertPage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage1_455046690_396879129_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "simulationHP.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Returns "setuplintableFMP.gif" for the table linearization page; no other method names
        /// it.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinPage_TableExpert_490039196_910944468_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplintableFMP.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Returns "Sens_out_com_HP_outcurrent.gif", whereas the CurrentOutput_X_Page1 methods use
        /// "setupcurrent.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CurrentOutput2_Page2_519084924_1443181729_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_outcurrent.gif");
            return uiAttrs;
        }

        /// <summary>
        /// A SIL method returning "Silsequence1.gif" with the same two-slot layout as the others.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILSequenceDistSim_529609700_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Uses the same "Diagnostic_simulation.gif" as SimulationPage4.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationExpertPage4_544199914_1119281749_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_simulation.gif");
            return uiAttrs;
        }

        /// <summary>
        /// The first of two methods for CurrentOutput_X_Page1; they differ only in the trailing
        /// number of their names, and both return "setupcurrent.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CurrentOutput_X_Page1_551403851_510302513_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupcurrent.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Has contents identical to the method whose name ends in 1, but editing one does not
        /// change the other.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CurrentOutput_X_Page1_551403851_510302513_2_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupcurrent.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Uses "setupinterface.gif", which is distinct from InterfacePage's
        /// "advsetupinterface.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] InterfaceSetupPage_556967903_1121424190_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupinterface.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Returns "display1_FMP.gif", which is named only here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Display_1_559235389_1202910706_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "display1_FMP.gif");
            return uiAttrs;
        }

        /// <summary>
        /// A SIL method returning "Silsequence1.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILTubeDiameterConfirm_575526788_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Shares "Sens_out_com_HP_sensdiag.gif" with SensorPropertiesPage2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorPropertiesPage1_581589623_212876754_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif");
            return uiAttrs;
        }

        /// <summary>
        /// Uses the same sensor image as SensorPropertiesPage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorPropertiesPage2_605144056_212876754_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif");
            return uiAttrs;
        }

        /// <summary>
        /// The last of the seven SIL methods returning "Silsequence1.gif". Changing the picture for
        /// all of them means editing the file name in each of the seven methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILSequencePage_606486446_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] uiAttrs = new DataObjectDecoratorAttributeBase[2];
            uiAttrs[0] = new NoConstraintsAttribute();
            uiAttrs[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return uiAttrs;
        }

    }
}
