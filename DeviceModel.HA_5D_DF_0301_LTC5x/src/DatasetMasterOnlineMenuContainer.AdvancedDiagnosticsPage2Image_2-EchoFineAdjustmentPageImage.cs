/*
 * Builds the decorator-attribute arrays that attach an image to the menu pages of this device
 * model, with one private static factory method per image slot. Each method allocates a new array,
 * puts a NoConstraintsAttribute in slot 0 and an image-path attribute naming a GIF in the
 * "ImageResources" folder in slot 1, then returns the array. Most of the 39 methods use a constant
 * path. The three that use a dynamic path also fill slot 2 with a DependencyAttribute that ties
 * the image to a global-dependency type and one parameter path. The methods share no state, so
 * call order does not matter.
 */
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetMasterOnlineMenuContainer : HARTOnlineDeviceModelBase
    {
        /// <summary>
        /// Uses the dynamic-image shape: a three-slot array whose third slot links
        /// AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image_GlobalDep to
        /// "Parameters.DIAG_PresentInstance_2". In this file, only this method and the two
        /// AdvancedDiagnosticsPage1 methods use DynamicEDDImagePathAttribute, and each of the three
        /// also adds a DependencyAttribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image_Attrs()
        {
            // The array length must match the number of slots filled below. Writing retVal[3]
            // would throw IndexOutOfRangeException, and a length larger than the filled count
            // would return trailing null entries.
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[3];
            retVal[0] = new NoConstraintsAttribute();
            // The GIF name goes to DynamicEDDImagePathAttribute here, not to the
            // ConstantEDDImagePathAttribute used by every two-slot method, but it keeps the same
            // "ImageResources" folder argument.
            retVal[1] = new DynamicEDDImagePathAttribute("ImageResources", "AD1_page2.gif");
            // The GlobalDep type is referenced with typeof, so renaming that type breaks
            // compilation. The parameter path, by contrast, is a plain string in a one-element
            // array, so renaming the parameter would leave this string stale without any compiler
            // error.
            retVal[2] = new DependencyAttribute(typeof(AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image_GlobalDep), new string[] { "Parameters.DIAG_PresentInstance_2" });
            return retVal;
        }
        
        /// <summary>
        /// Uses the common two-slot shape: NoConstraintsAttribute, then a fixed image path, with no
        /// dependency and no parameter named. Silsequence1.gif is returned by eight methods here:
        /// this one and the seven SIL* methods. Changing one page's image means editing only that
        /// method's string, while replacing the GIF resource itself would change the image for all
        /// eight.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ResetSIL_1235785567_383853077_1_Image_Attrs()
        {
            // Only two slots are filled, so a length of 2 is exact. A third attribute added to
            // this method also needs this size raised to 3.
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return retVal;
        }
        
        /// <summary>
        /// Each call builds a fresh array, so a caller that changes the returned array does not
        /// affect what later calls to this method return.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HARTConfigPage_1286746392_1146052299_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_HPconf_info_out.gif");
            return retVal;
        }
        
        /// <summary>
        /// setupdispbackup.gif is also returned by
        /// ConfigurationBackupDisplayPage_1769226919_1557658667_1_Image_Attrs, so the two methods
        /// yield equal content in separate arrays.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupdispbackup.gif");
            return retVal;
        }
        
        /// <summary>
        /// Diagnostic_recorddata_maxmin.gif is shared with MinMaxValuesPage2 and TrendExpertPage.
        /// All three of those methods build an identical two-slot array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MinMaxValuesPage1_1342136393_882679735_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_recorddata_maxmin.gif");
            return retVal;
        }
        
        /// <summary>
        /// Sens_out_com_HP_info_dist.gif is also returned by
        /// GasPhaseCompensationPage_1563372614_92363465_1_Image_Attrs.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DistancePage3_1354776952_1379899206_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_info_dist.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] SILCOInputSelectorConfirm_1358542088_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return retVal;
        }
        
        /// <summary>
        /// Sens_out_com_HP_medium.gif appears only in this method.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MediumPage_1398049823_1023976918_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_medium.gif");
            return retVal;
        }
        
        /// <summary>
        /// Sens_out_com_HP_envelope.gif is shared with
        /// EchoFineAdjustmentPage_1863487862_1828267585_1_Image_Attrs, the last method in the file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] InterfaceExpertPage1_1414585674_92840273_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
            return retVal;
        }
        
        /// <summary>
        /// AdvancedDiagnosticsPage1 has two image methods that both use AD1_page1.gif. They differ
        /// only in the GlobalDep type and the parameter suffix: this _1 method depends on
        /// DIAG_PresentInstance_1, and the _2 method below depends on DIAG_PresentInstance_2. Any
        /// added instance has to change the type and the path together.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[3];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new DynamicEDDImagePathAttribute("ImageResources", "AD1_page1.gif");
            // The dependency lists exactly one parameter path. The string array passed here could
            // hold several paths without any change to the array size of retVal.
            retVal[2] = new DependencyAttribute(typeof(AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image_GlobalDep), new string[] { "Parameters.DIAG_PresentInstance_1" });
            return retVal;
        }
        
        /// <summary>
        /// Builds the same image and slot layout as the method above. Only slot 2 differs.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[3];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new DynamicEDDImagePathAttribute("ImageResources", "AD1_page1.gif");
            // Names the same parameter path as AdvancedDiagnosticsPage2 at the top of the file but
            // uses its own GlobalDep type. Both images therefore depend on DIAG_PresentInstance_2.
            retVal[2] = new DependencyAttribute(typeof(AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image_GlobalDep), new string[] { "Parameters.DIAG_PresentInstance_2" });
            return retVal;
        }
        
        /// <summary>
        /// Each linearization method in this file names a different GIF: setuplincylindrical.gif
        /// here, setuplinpyramidbottom.gif for the pyramid page, and setuplinsphere.gif for
        /// LinPage_CylindricalExpert.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_Linear_1440679358_1631399132_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplincylindrical.gif");
            return retVal;
        }
        
        /// <summary>
        /// Uses the plain constant-image shape with setupprobelength.gif, and no dependency.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ProbeLengthCorrection_1441926631_194073554_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupprobelength.gif");
            return retVal;
        }
        
        /// <summary>
        /// The two display methods name different files: display1_FMP.gif here and display2.gif in
        /// Display_2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DisplayPage1_1461476723_203433788_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "display1_FMP.gif");
            return retVal;
        }
        
        /// <summary>
        /// Uses the shared Silsequence1.gif, like the other SIL* methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILSimulationOK_1483851896_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return retVal;
        }
        
        /// <summary>
        /// diagnostic.gif is used only here. The other diagnostic-related methods name their own
        /// files.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DiagnosticsPage_1506925551_862378087_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "diagnostic.gif");
            return retVal;
        }
        
        /// <summary>
        /// setupmode.gif appears only in this method.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] BasicSetupPage_1515927684_1121424190_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupmode.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage_1519792463_1645818079_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "advsetup.gif");
            return retVal;
        }
        
        /// <summary>
        /// Sens_out_com_HP_sensdiag.gif is also returned by SensorDiagnosticPage2, so the two pages
        /// get the same image.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorDiagnosticPage1_1541173751_909520204_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif");
            return retVal;
        }
        
        /// <summary>
        /// Reuses the distance image returned by DistancePage3, not a file of its own.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] GasPhaseCompensationPage_1563372614_92363465_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_info_dist.gif");
            return retVal;
        }
        
        /// <summary>
        /// Builds the same two-slot array as SensorDiagnosticPage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorDiagnosticPage2_1564728184_909520204_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif");
            return retVal;
        }
        
        /// <summary>
        /// Uses the shared Silsequence1.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILFullConfirm_1603819333_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return retVal;
        }
        
        /// <summary>
        /// The pyramid variant of the linearization images names setuplinpyramidbottom.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_Pyramid_1645650151_1631399132_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplinpyramidbottom.gif");
            return retVal;
        }
        
        /// <summary>
        /// Builds the same content as MinMaxValuesPage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MinMaxValuesPage2_1665532169_882679735_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_recorddata_maxmin.gif");
            return retVal;
        }
        
        /// <summary>
        /// Uses display2.gif, the second of the two display images.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Display_2_1665710045_1202910706_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "display2.gif");
            return retVal;
        }
        
        /// <summary>
        /// Reuses the min/max image instead of a separate trend image.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] TrendExpertPage_1680853374_598200628_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_recorddata_maxmin.gif");
            return retVal;
        }
        
        /// <summary>
        /// DeviceInfo.gif is used only here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DeviceInfoPage1_1692626498_1961183064_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "DeviceInfo.gif");
            return retVal;
        }
        
        /// <summary>
        /// setupstatusoutp.gif is used only here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] StatusOutputPage_1708980333_694201141_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupstatusoutp.gif");
            return retVal;
        }
        
        /// <summary>
        /// Sens_out_com_HP.gif is the base of the Sens_out_com_HP_* names used by the other sensor,
        /// medium, envelope and distance methods. Each of those methods still names its own file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorsPage_1726172875_1828870972_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP.gif");
            return retVal;
        }
        
        /// <summary>
        /// simulationHP.gif is used only here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationExpertPage2_1755821161_1119281749_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "simulationHP.gif");
            return retVal;
        }
        
        /// <summary>
        /// Diagnostic_devicecheck.gif is used only here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DeviceCheckExpertPage_1763835230_1325987887_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_devicecheck.gif");
            return retVal;
        }
        
        /// <summary>
        /// Produces the same content as ConfigurationBackupDispExpertPage, in a separate array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ConfigurationBackupDisplayPage_1769226919_1557658667_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setupdispbackup.gif");
            return retVal;
        }
        
        /// <summary>
        /// Uses the shared Silsequence1.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILTankFullnessPropertyConfirm_1774379466_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return retVal;
        }
        
        /// <summary>
        /// Uses the shared Silsequence1.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return retVal;
        }
        
        /// <summary>
        /// Uses the shared Silsequence1.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILTankTypeConfirm_1785400938_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return retVal;
        }
        
        /// <summary>
        /// Management.gif is used only here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdministrationPage_1804139763_121608337_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Management.gif");
            return retVal;
        }
        
        /// <summary>
        /// The last of the eight methods returning Silsequence1.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILSequenceMode_1835675832_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return retVal;
        }
        
        /// <summary>
        /// Uses the constant shape with setuplinsphere.gif. That file name is unique among the
        /// three linearization methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinPage_CylindricalExpert_1858070716_910944468_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "setuplinsphere.gif");
            return retVal;
        }
        
        /// <summary>
        /// The final method repeats the constant two-slot shape and returns the same envelope image
        /// as InterfaceExpertPage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] EchoFineAdjustmentPage_1863487862_1828267585_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
            return retVal;
        }
    }
}
