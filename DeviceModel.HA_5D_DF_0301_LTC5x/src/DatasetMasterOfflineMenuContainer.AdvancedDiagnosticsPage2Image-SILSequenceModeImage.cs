/*
 * Builds, for each image object on the device's menu pages, the list of decorator attributes that
 * describes it, with one private static factory per image. Every factory returns a new array that
 * starts with a NoConstraintsAttribute followed by an image path attribute naming a file in the
 * ImageResources set. Most images use a constant path. The four advanced diagnostics images
 * instead use a dynamic path plus a trailing DependencyAttribute that names a dependency type and
 * one parameter path. The methods share no state and need no call order, because each call
 * allocates its own array and attribute objects.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Services;
    using global::CoDIA.Extension.DataTypes;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;

    
    /// <summary>
    /// Dataset of type DatasetMasterOfflineMenuContainer
    /// </summary>
    public partial class DatasetMasterOfflineMenuContainer : HARTOfflineDeviceModelBase
    {
        /// <summary>
        /// Returns the attributes for the first-instance image of advanced diagnostics page 2. The
        /// _1 in the name lines up with the DIAG_PresentInstance_1 path in its dependency. The _2
        /// method below differs only in that index and in its dependency type.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image_Attrs()
        {
            // The dynamic path attribute comes with a DependencyAttribute whose type argument and
            // parameter-path array form a pair. Editing the path string without the matching
            // GlobalDep type, or the reverse, breaks that pairing. The array holds a single path,
            // so the dependency names exactly one parameter.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDImagePathAttribute("ImageResources", "AD1_page2.gif"),new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image_GlobalDep),new string[]{"Parameters.DIAG_PresentInstance_1"})};
        }
        /// <summary>
        /// Second-instance counterpart of the method above. It uses the same AD1_page2.gif file but
        /// is keyed to DIAG_PresentInstance_2 and its own GlobalDep type, so both instances show
        /// one picture under separate dependencies.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image_Attrs()
        {
            // Keeps the same element order as the first-instance array: the constraint marker,
            // then the dynamic path, then the dependency.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDImagePathAttribute("ImageResources", "AD1_page2.gif"),new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image_GlobalDep),new string[]{"Parameters.DIAG_PresentInstance_2"})};
        }
        /// <summary>
        /// Returns the constant image for the reset SIL page. It uses Silsequence1.gif like the SIL
        /// methods whose second number is 1522234352, even though its own second number differs.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        ResetSIL_1235785567_383853077_1_Image_Attrs()
        {
            // Has only two entries, because a constant path carries no dependency. No
            // DependencyAttribute follows, which is how every constant-path method in this class
            // is built.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif")};
        }
        /// <summary>
        /// Returns the fixed image for the HART configuration page. The array is built inside the
        /// method body, so each call hands out fresh instances and one caller's changes to the
        /// array never reach another caller.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        HARTConfigPage_1286746392_1146052299_1_Image_Attrs()
        {
            // The resource set name ImageResources is repeated literally in every method here.
            // Renaming that set means changing each method, not just one.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_HPconf_info_out.gif")};
        }
        /// <summary>
        /// Returns the configuration backup image for the expert display page.
        /// ConfigurationBackupDisplayPage further down names the same setupdispbackup.gif, so
        /// swapping that file changes both pages at once.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "setupdispbackup.gif")};
        }
        /// <summary>
        /// Returns the image for min/max values page 1. MinMaxValuesPage2 and TrendExpertPage
        /// return the same Diagnostic_recorddata_maxmin.gif, each through its own method and its
        /// own array.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        MinMaxValuesPage1_1342136393_882679735_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_recorddata_maxmin.gif")};
        }
        /// <summary>
        /// Returns the image for distance page 3. GasPhaseCompensationPage reuses this
        /// Sens_out_com_HP_info_dist.gif file with a separate array of the same shape.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        DistancePage3_1354776952_1379899206_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_info_dist.gif")};
        }
        /// <summary>
        /// Returns the image for the SIL input selector confirmation step. Every method in this
        /// class whose name holds 1522234352 points at Silsequence1.gif through a constant path, so
        /// the SIL steps all share one picture.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        SILCOInputSelectorConfirm_1358542088_1522234352_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif")};
        }
        /// <summary>
        /// Returns the constant image for the medium page. Like the other constant-path factories,
        /// it has no dependency, so nothing in these attributes varies the file by parameter.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        MediumPage_1398049823_1023976918_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_medium.gif")};
        }
        /// <summary>
        /// Returns the image for interface expert page 1, which is Sens_out_com_HP_envelope.gif. No
        /// other method in this class names that file.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        InterfaceExpertPage1_1414585674_92840273_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif")};
        }
        /// <summary>
        /// Returns the first-instance image of advanced diagnostics page 1. It is built like the
        /// page 2 pair at the top, with AD1_page1.gif in place of AD1_page2.gif and the same
        /// DIAG_PresentInstance_1 path.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image_Attrs()
        {
            // The GlobalDep type here belongs to page 1, instance 1, and is not shared with the
            // page 2 method that lists the same parameter path. Each dynamic image therefore keeps
            // its own dependency type.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDImagePathAttribute("ImageResources", "AD1_page1.gif"),new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image_GlobalDep),new string[]{"Parameters.DIAG_PresentInstance_1"})};
        }
        /// <summary>
        /// Returns the second-instance image of advanced diagnostics page 1. It reuses
        /// AD1_page1.gif and switches the dependency to DIAG_PresentInstance_2 with its own
        /// GlobalDep type.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image_Attrs()
        {
            // Apart from the page image and the GlobalDep type, this matches the page 2
            // second-instance array. Any change to how instances are distinguished has to be
            // repeated across all four dynamic methods.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDImagePathAttribute("ImageResources", "AD1_page1.gif"),new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image_GlobalDep),new string[]{"Parameters.DIAG_PresentInstance_2"})};
        }
        /// <summary>
        /// Returns the image for the linear variant of the linearization page. The pyramid variant,
        /// which shares the 1631399132 part of the name, has its own method and its own
        /// setuplinpyramidbottom.gif file.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        LinearizationPage_Linear_1440679358_1631399132_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "setuplincylindrical.gif")};
        }
        /// <summary>
        /// Returns the constant image for the probe length correction page, setupprobelength.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        ProbeLengthCorrection_1441926631_194073554_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "setupprobelength.gif")};
        }
        /// <summary>
        /// Returns the image for display page 1, display1_FMP.gif. Display_2 further down names a
        /// different file, display2.gif, so the two display pages are pictured differently.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        DisplayPage1_1461476723_203433788_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "display1_FMP.gif")};
        }
        /// <summary>
        /// Returns the image for the SIL simulation OK step, again Silsequence1.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        SILSimulationOK_1483851896_1522234352_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif")};
        }
        /// <summary>
        /// Returns the image for the diagnostics page, diagnostic.gif. DeviceCheckExpertPage and
        /// the min/max pages use their own diagnostic-prefixed files instead.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        DiagnosticsPage_1506925551_862378087_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "diagnostic.gif")};
        }
        /// <summary>
        /// Returns the image for the basic setup page, setupmode.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        BasicSetupPage_1515927684_1121424190_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "setupmode.gif")};
        }
        /// <summary>
        /// Returns the image for the advanced setup page, advsetup.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        AdvancedSetupPage_1519792463_1645818079_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "advsetup.gif")};
        }
        /// <summary>
        /// Returns the image for sensor diagnostic page 1. SensorDiagnosticPage2 returns the same
        /// Sens_out_com_HP_sensdiag.gif, so both pages show one picture.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        SensorDiagnosticPage1_1541173751_909520204_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif")};
        }
        /// <summary>
        /// Returns the image for the gas phase compensation page. It shares
        /// Sens_out_com_HP_info_dist.gif with DistancePage3 while keeping its own array.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        GasPhaseCompensationPage_1563372614_92363465_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_info_dist.gif")};
        }
        /// <summary>
        /// Returns the image for sensor diagnostic page 2. It mirrors page 1 entry for entry.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        SensorDiagnosticPage2_1564728184_909520204_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif")};
        }
        /// <summary>
        /// Returns the image for the full SIL confirmation step, Silsequence1.gif like the rest of
        /// the sequence.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        SILFullConfirm_1603819333_1522234352_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif")};
        }
        /// <summary>
        /// Returns the image for the pyramid variant of the linearization page,
        /// setuplinpyramidbottom.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        LinearizationPage_Pyramid_1645650151_1631399132_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "setuplinpyramidbottom.gif")};
        }
        /// <summary>
        /// Returns the image for min/max values page 2, the same file as page 1 and the trend
        /// expert page.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        MinMaxValuesPage2_1665532169_882679735_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_recorddata_maxmin.gif")};
        }
        /// <summary>
        /// Returns the image for the second display page, display2.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        Display_2_1665710045_1202910706_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "display2.gif")};
        }
        /// <summary>
        /// Returns the image for the trend expert page. It reuses Diagnostic_recorddata_maxmin.gif
        /// rather than naming a file of its own.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        TrendExpertPage_1680853374_598200628_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_recorddata_maxmin.gif")};
        }
        /// <summary>
        /// Returns the image for device info page 1, DeviceInfo.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        DeviceInfoPage1_1692626498_1961183064_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "DeviceInfo.gif")};
        }
        /// <summary>
        /// Returns the image for the status output page, setupstatusoutp.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        StatusOutputPage_1708980333_694201141_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "setupstatusoutp.gif")};
        }
        /// <summary>
        /// Returns the image for the sensors page. It is the plain Sens_out_com_HP.gif, whereas the
        /// other Sens_out_com_HP files add a suffix per page.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        SensorsPage_1726172875_1828870972_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP.gif")};
        }
        /// <summary>
        /// Returns the image for simulation expert page 2, simulationHP.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        SimulationExpertPage2_1755821161_1119281749_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "simulationHP.gif")};
        }
        /// <summary>
        /// Returns the image for the device check expert page, Diagnostic_devicecheck.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        DeviceCheckExpertPage_1763835230_1325987887_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_devicecheck.gif")};
        }
        /// <summary>
        /// Returns the image for the configuration backup display page, the same
        /// setupdispbackup.gif as the expert variant near the top.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        ConfigurationBackupDisplayPage_1769226919_1557658667_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "setupdispbackup.gif")};
        }
        /// <summary>
        /// Returns the image for the SIL tank fullness property confirmation step,
        /// Silsequence1.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        SILTankFullnessPropertyConfirm_1774379466_1522234352_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif")};
        }
        /// <summary>
        /// Returns the image for the SIL upper medium fixed DC confirmation step. It has the same
        /// two-entry shape and file as the other SIL steps.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif")};
        }
        /// <summary>
        /// Returns the image for the SIL tank type confirmation step, Silsequence1.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        SILTankTypeConfirm_1785400938_1522234352_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif")};
        }
        /// <summary>
        /// Returns the image for the administration page, Management.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        AdministrationPage_1804139763_121608337_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Management.gif")};
        }
        /// <summary>
        /// Returns the image for the SIL sequence mode page. It has the same constant
        /// Silsequence1.gif path as the confirmation steps, so changing that file alters every SIL
        /// image here together.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]
        SILSequenceMode_1835675832_1522234352_1_Image_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] { new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(), new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif")};
        }
    }
}
