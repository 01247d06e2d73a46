/*
 * Builds, for one part of the partial DatasetSessionOfflineMenuContainer, the decorator attribute
 * arrays that describe images on pages of an offline HART session menu. Each static method returns
 * a new DataObjectDecoratorAttributeBase array. The array starts with a NoConstraintsAttribute and
 * then names a picture by the resource set "ImageResources" and a GIF file name. Most images use
 * ConstantEDDImagePathAttribute. Four AdvancedDiagnostics images instead use
 * DynamicEDDImagePathAttribute plus a DependencyAttribute that links them to a
 * DIAG_PresentInstance parameter path. The methods share no state, need no call order, and several
 * of them reuse the same file name.
 */
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetSessionOfflineMenuContainer
       : global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOfflineSessionBase
    {

        #region Functions

        #region Event Helpers

        /// <summary>
        /// Builds the attributes for the first image on AdvancedDiagnosticsPage2. Unlike the
        /// constant-image methods further down, it pairs DynamicEDDImagePathAttribute with a
        /// DependencyAttribute, which declares the image as depending on the parameter path
        /// "Parameters.DIAG_PresentInstance_1". The _1 suffix in the method name matches the _1 in
        /// that path and in the dependency type's name.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image_Attrs()
           {
               // A new array is created on every call, so each caller gets its own instance, and
               // changing an element in one returned array does not affect arrays from later
               // calls. The trailing comma after the last element is legal C# and adds no entry,
               // so this array holds exactly three attributes.
               DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                   {
                      new NoConstraintsAttribute(),
                       new DynamicEDDImagePathAttribute("ImageResources","AD1_page2.gif"),
                      new DependencyAttribute(typeof(AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image_GlobalDep),"Parameters.DIAG_PresentInstance_1"),
                   };

               // Returned as built, with nothing filtered or sorted, so the caller sees the
               // attributes in the order written in the initializer.
               return attrs;
           }
        /// <summary>
        /// Twin of the method above for the second instance: same file AD1_page2.gif, but the
        /// dependency type and the parameter path both end in _2. The two methods differ only in
        /// those places, so an edit to one usually belongs in the other, with the typeof argument
        /// and the path string kept in step.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image_Attrs()
           {
               DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                   {
                      new NoConstraintsAttribute(),
                       new DynamicEDDImagePathAttribute("ImageResources","AD1_page2.gif"),
                      new DependencyAttribute(typeof(AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image_GlobalDep),"Parameters.DIAG_PresentInstance_2"),
                   };

               return attrs;
           }
        /// <summary>
        /// Builds a constant image entry. ConstantEDDImagePathAttribute takes the same two
        /// arguments as the dynamic variant, resource set first and file name second, but no
        /// DependencyAttribute follows, so nothing in this array ties the image to a parameter.
        /// Silsequence1.gif is also named by the SILCOInputSelectorConfirm, SILSimulationOK,
        /// SILFullConfirm, SILTankFullnessPropertyConfirm, SILUpperMediumFixedDCConfirm,
        /// SILTankTypeConfirm and SILSequenceMode methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ResetSIL_1235785567_383853077_1_Image_Attrs()
        {
            // Two elements: the constraint marker and the image path. The file name is a separate
            // literal in each method, so changing it here changes the picture for this entry
            // alone, even where other methods name the same file.
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Image for HARTConfigPage. As in every method in this file, the resource set is the
        /// literal "ImageResources" and only the file name differs.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HARTConfigPage_1286746392_1146052299_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_HPconf_info_out.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// This method and ConfigurationBackupDisplayPage further down both point at
        /// setupdispbackup.gif. Renaming that file means updating both literals.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","setupdispbackup.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Diagnostic_recorddata_maxmin.gif is named here, in MinMaxValuesPage2 and in
        /// TrendExpertPage, so a rename of the file touches three methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MinMaxValuesPage1_1342136393_882679735_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Diagnostic_recorddata_maxmin.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// DistancePage3 and GasPhaseCompensationPage both point at Sens_out_com_HP_info_dist.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DistancePage3_1354776952_1379899206_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_info_dist.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Another of the SIL confirmation entries that share Silsequence1.gif. It is built exactly
        /// like the ResetSIL entry above.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILCOInputSelectorConfirm_1358542088_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Constant image for MediumPage; no dependency, so the path stays fixed regardless of any
        /// parameter value.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MediumPage_1398049823_1023976918_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_medium.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Constant image for InterfaceExpertPage1, using the envelope picture from the same
        /// Sens_out_com_HP family as several other pages.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] InterfaceExpertPage1_1414585674_92840273_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_envelope.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Same pattern as the AdvancedDiagnosticsPage2 pair at the top, but for page 1 with
        /// AD1_page1.gif. This entry depends on Parameters.DIAG_PresentInstance_1 through its own
        /// dependency type.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image_Attrs()
           {
               DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                   {
                      new NoConstraintsAttribute(),
                       new DynamicEDDImagePathAttribute("ImageResources","AD1_page1.gif"),
                      new DependencyAttribute(typeof(AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image_GlobalDep),"Parameters.DIAG_PresentInstance_1"),
                   };

               return attrs;
           }
        /// <summary>
        /// Second instance of the page 1 image, depending on Parameters.DIAG_PresentInstance_2.
        /// This method, the one above and the two page 2 methods at the top are the four methods
        /// here that use DynamicEDDImagePathAttribute and DependencyAttribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image_Attrs()
           {
               DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                   {
                      new NoConstraintsAttribute(),
                       new DynamicEDDImagePathAttribute("ImageResources","AD1_page1.gif"),
                      new DependencyAttribute(typeof(AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image_GlobalDep),"Parameters.DIAG_PresentInstance_2"),
                   };

               return attrs;
           }
        /// <summary>
        /// Picture for the linear variant of the linearization page. The pyramid variant further
        /// down uses a different file, so each shape keeps its own entry.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_Linear_1440679358_1631399132_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","setuplincylindrical.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Constant image for ProbeLengthCorrection.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ProbeLengthCorrection_1441926631_194073554_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","setupprobelength.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Constant image for DisplayPage1. Display_2 further down names a different file,
        /// display2.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DisplayPage1_1461476723_203433788_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","display1_FMP.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// SIL simulation entry, again using the shared Silsequence1.gif with no dependency.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILSimulationOK_1483851896_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Constant image for DiagnosticsPage.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DiagnosticsPage_1506925551_862378087_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","diagnostic.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Constant image for BasicSetupPage.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] BasicSetupPage_1515927684_1121424190_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","setupmode.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Constant image for AdvancedSetupPage.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage_1519792463_1645818079_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","advsetup.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// This method and SensorDiagnosticPage2 below both point at Sens_out_com_HP_sensdiag.gif,
        /// so both sensor diagnostic pages reference one file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorDiagnosticPage1_1541173751_909520204_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_sensdiag.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Shares Sens_out_com_HP_info_dist.gif with DistancePage3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] GasPhaseCompensationPage_1563372614_92363465_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_info_dist.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Shares its file with SensorDiagnosticPage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorDiagnosticPage2_1564728184_909520204_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_sensdiag.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// SIL full-confirmation entry on the shared Silsequence1.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILFullConfirm_1603819333_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Pyramid variant of the linearization image, paired with the linear variant above.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_Pyramid_1645650151_1631399132_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","setuplinpyramidbottom.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Second min/max values page, pointing at the same file as MinMaxValuesPage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MinMaxValuesPage2_1665532169_882679735_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Diagnostic_recorddata_maxmin.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Constant image for Display_2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Display_2_1665710045_1202910706_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","display2.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// TrendExpertPage reuses the min/max recorded-data picture rather than a file of its own.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] TrendExpertPage_1680853374_598200628_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Diagnostic_recorddata_maxmin.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Constant image for DeviceInfoPage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DeviceInfoPage1_1692626498_1961183064_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","DeviceInfo.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Constant image for StatusOutputPage.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] StatusOutputPage_1708980333_694201141_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","setupstatusoutp.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Constant image for SensorsPage, the base file of the Sens_out_com_HP family.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorsPage_1726172875_1828870972_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Constant image for SimulationExpertPage2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationExpertPage2_1755821161_1119281749_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","simulationHP.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Constant image for DeviceCheckExpertPage.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DeviceCheckExpertPage_1763835230_1325987887_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Diagnostic_devicecheck.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Points at the same setupdispbackup.gif as ConfigurationBackupDispExpertPage.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ConfigurationBackupDisplayPage_1769226919_1557658667_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","setupdispbackup.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// SIL tank fullness confirmation entry on Silsequence1.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILTankFullnessPropertyConfirm_1774379466_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// SIL upper medium confirmation entry on Silsequence1.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// SIL tank type confirmation entry on Silsequence1.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILTankTypeConfirm_1785400938_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Constant image for AdministrationPage.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdministrationPage_1804139763_121608337_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Management.gif"),
                };

            return attrs;
        }
        /// <summary>
        /// Last of the SIL entries on Silsequence1.gif. Like every method here it is static,
        /// allocates a new two-element array per call and reads no instance or static field, so it
        /// can be called without a session object.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILSequenceMode_1835675832_1522234352_1_Image_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[]
                {
                   new NoConstraintsAttribute(),
                    new ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif"),
                };

            return attrs;
        }
        #endregion

        #endregion
    }
}
