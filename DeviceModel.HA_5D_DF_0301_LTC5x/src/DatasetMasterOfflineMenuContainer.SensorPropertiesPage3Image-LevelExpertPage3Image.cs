/*
 * Supplies, for one part of the partial dataset container class, a set of private static factory
 * methods that each build the decorator attribute array for one page image. Every array starts
 * with a NoConstraintsAttribute and then names an image file, always passing "ImageResources" as
 * the first argument. Most methods use ConstantEDDImagePathAttribute with a fixed file name. The
 * four AdvancedDiagnostics methods instead use DynamicEDDImagePathAttribute and add a
 * DependencyAttribute that pairs a nested dependency type with a single parameter path. The
 * methods share no state, so they can be called in any order, and each call returns a newly built
 * array.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using System.CodeDom;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.DataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Infrastructure;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;

    /// <summary>
    /// Dataset Container class.
    /// </summary>
    public partial class DatasetMasterOfflineMenuContainer : HARTOfflineDeviceModelBase
    {
        /// <summary>
        /// Builds a new two-element array on every call, so a caller that changes the returned
        /// array does not affect later calls. The sensor diagnosis image named here is also
        /// returned by the SensorPropertiesPage4 and DebugPage methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorPropertiesPage3_628698488_212876754_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif")
            };
        }

        /// <summary>
        /// Returns the same constant image file as the SensorPropertiesPage3 method above, so
        /// renaming the file in one method leaves the other pages pointing at the old name.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorPropertiesPage4_652252921_212876754_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif")
            };
        }

        /// <summary>
        /// Mapping page image; as in every array in this file, the NoConstraintsAttribute comes
        /// before the image path attribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MappingExpertPage_658477805_1842375531_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "setupmanmapping.gif")
            };
        }

        /// <summary>
        /// Third method returning the sensor diagnosis image, so a rename of that resource has to
        /// be made in all three together.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DebugPage_683945101_1328023561_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif")
            };
        }

        /// <summary>
        /// Its image file is shared with the SafetySettingsExpertPage1 method further down.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SafetySettingsPage_687835644_1799232661_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "setupsafetysettings.gif")
            };
        }

        /// <summary>
        /// First of five SIL methods in this file that all return "Silsequence1.gif". The others
        /// are the function test, special process condition confirmation, character check and bin
        /// type confirmation methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILSequencePreparation_692445111_1522234352_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif")
            };
        }

        /// <summary>
        /// Envelope curve image, also returned by the EOPPage method.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] EnvelopeCurvePage1_696613606_1338349503_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif")
            };
        }

        /// <summary>
        /// Pyramid-bottom linearization image. Each linearization shape has its own method rather
        /// than one method choosing a file by a parameter.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinPage_PyramidExpert_707105435_910944468_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "setuplinpyramidbottom.gif")
            };
        }

        /// <summary>
        /// Measured values page image. Like every constant entry, it carries no
        /// DependencyAttribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] PageMeasuredValues_710792316_1854475706_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "DeviceInfo.gif")
            };
        }

        /// <summary>
        /// Second SIL method reusing the shared sequence image.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILFunctionTest_742661451_1522234352_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif")
            };
        }

        /// <summary>
        /// Angled-bottom linearization image, a separate file from the pyramid and cylindrical
        /// ones.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinPage_AngledBottomExpert_775379898_910944468_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "setuplinangledbottom.gif")
            };
        }

        /// <summary>
        /// Expert diagnostics image, a different file from the "diagnostic.gif" returned for the
        /// diagnostic list page.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DiagnosticsExpertPage_775692139_2062307054_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "diagnostic_expert.gif")
            };
        }

        /// <summary>
        /// Shares the level image with the LevelExpertPage3 method at the end of this file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LevelExpertPage2_795700213_979730454_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_level.gif")
            };
        }

        /// <summary>
        /// Module information image, also returned by the FeedThroughInfoPage method.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorInfoPage_801480322_198074752_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Geraete_modulinformation.gif")
            };
        }

        /// <summary>
        /// Reuses the envelope image from the EnvelopeCurvePage1 method.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] EOPPage_835171693_1328427122_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif")
            };
        }

        /// <summary>
        /// Diagnostic list image, with the same two-attribute layout as the other constant entries.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] PageDiagnosticList_840982329_1748125528_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "diagnostic.gif")
            };
        }

        /// <summary>
        /// Unlike the constant entries, this array has three elements: the no-constraints marker, a
        /// DynamicEDDImagePathAttribute naming "AD1_page4.gif", and a DependencyAttribute. The
        /// dependency receives the nested GlobalDep type for instance 1 and a one-element array
        /// holding "Parameters.DIAG_PresentInstance_1". The suffix _1 appears in the method name,
        /// the dependency type and the parameter path alike.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage4_867268513_1451794502_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new DynamicEDDImagePathAttribute("ImageResources", "AD1_page4.gif"),
                new DependencyAttribute(
                    typeof(AdvancedDiagnosticsPage4_867268513_1451794502_1_Image_GlobalDep),
                    new string[] { "Parameters.DIAG_PresentInstance_1" })
            };
        }

        /// <summary>
        /// Instance-2 counterpart of the method above. It uses the same image file and the same
        /// three-element layout; only the dependency type and the parameter path change from _1 to
        /// _2, giving "Parameters.DIAG_PresentInstance_2".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage4_867268513_1451794502_2_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new DynamicEDDImagePathAttribute("ImageResources", "AD1_page4.gif"),
                new DependencyAttribute(
                    typeof(AdvancedDiagnosticsPage4_867268513_1451794502_2_Image_GlobalDep),
                    new string[] { "Parameters.DIAG_PresentInstance_2" })
            };
        }

        /// <summary>
        /// Third SIL method returning the shared sequence image.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILSpecialProcessConditionConfirm_890049684_1522234352_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif")
            };
        }

        /// <summary>
        /// Returns the same module information image as the SensorInfoPage method.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FeedThroughInfoPage_897546129_145989998_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Geraete_modulinformation.gif")
            };
        }

        /// <summary>
        /// Sphere linearization image; the same file name is also returned by the Cylindrical
        /// linearization method below.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_Sphere_1006827634_1631399132_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "setuplinsphere.gif")
            };
        }

        /// <summary>
        /// Table linearization image with a constant path.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_Table_1018162598_1631399132_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "setuplintableFMP.gif")
            };
        }

        /// <summary>
        /// Status output page image; no other method in this file returns this file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] StatusOutPageExpert_1028647134_1292735780_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "setupstatusoutp.gif")
            };
        }

        /// <summary>
        /// Page-3 variant of the dynamic pattern used for page 4. It uses "AD1_page3.gif", the
        /// instance-1 GlobalDep type and "Parameters.DIAG_PresentInstance_1" as the only dependency
        /// path.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new DynamicEDDImagePathAttribute("ImageResources", "AD1_page3.gif"),
                new DependencyAttribute(
                    typeof(AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image_GlobalDep),
                    new string[] { "Parameters.DIAG_PresentInstance_1" })
            };
        }

        /// <summary>
        /// Mirrors the method above for instance 2. The image file is unchanged, while the
        /// dependency type and the path "Parameters.DIAG_PresentInstance_2" carry the _2 suffix.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new DynamicEDDImagePathAttribute("ImageResources", "AD1_page3.gif"),
                new DependencyAttribute(
                    typeof(AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image_GlobalDep),
                    new string[] { "Parameters.DIAG_PresentInstance_2" })
            };
        }

        /// <summary>
        /// Fourth SIL method sharing "Silsequence1.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILSequenceCharCheck_1057172021_1522234352_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif")
            };
        }

        /// <summary>
        /// Distance information image, also returned by the DistancePage2 and InfoPage2 methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DistancePage1_1067527287_1379899206_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_info_dist.gif")
            };
        }

        /// <summary>
        /// Expert safety settings image, the same file as the SafetySettingsPage method.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SafetySettingsExpertPage1_1121262263_473950043_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "setupsafetysettings.gif")
            };
        }

        /// <summary>
        /// Event logbook page image with a constant path.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] EventLogBookExpertPage_1131976728_178815115_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_Diaglist_Eventlog.gif")
            };
        }

        /// <summary>
        /// Linear expert page image, which points at the cylindrical linearization file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinPage_LinearExpert_1135495254_910944468_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "setuplincylindrical.gif")
            };
        }

        /// <summary>
        /// Simulation page image with a constant path and no dependency.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationExpertPage3_1150010538_1119281749_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "simulation_Schaltausgang.gif")
            };
        }

        /// <summary>
        /// Cylindrical linearization page; it returns the same file name as the Sphere method
        /// above.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_Cylindrical_1156893190_1631399132_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "setuplinsphere.gif")
            };
        }

        /// <summary>
        /// HART information page image, which no other method here returns.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HARTInfoPage_1173010148_1532279793_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_HPconf_info_out.gif")
            };
        }

        /// <summary>
        /// Shares the distance information image with both DistancePage methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] InfoPage2_1174852568_914140226_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_info_dist.gif")
            };
        }

        /// <summary>
        /// Fifth and last SIL method returning the shared sequence image.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILBinTypeConfirm_1174894726_1522234352_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif")
            };
        }

        /// <summary>
        /// Setup image for the second current output, with a constant path.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CurrentOutput2_Page1_1192023389_1443181729_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "setupcurrent.gif")
            };
        }

        /// <summary>
        /// Second distance page, reusing the same image file as DistancePage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DistancePage2_1211152120_1379899206_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_info_dist.gif")
            };
        }

        /// <summary>
        /// Final entry in this part of the class. It returns the level image already used by the
        /// LevelExpertPage2 method.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LevelExpertPage3_1230055892_979730454_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_level.gif")
            };
        }
    }
}
