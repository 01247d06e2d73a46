/*
 * Builds the decorator attribute arrays for the image data objects of this HART online dataset,
 * one private static parameterless factory per image. Each factory allocates a new array, puts a
 * NoConstraintsAttribute at index 0 and an image path attribute at index 1; the path attribute
 * gets "ImageResources" as its first argument and a GIF file name as its second. Most images use a
 * ConstantEDDImagePathAttribute in a two-slot array. The three advanced diagnostics images instead
 * use a DynamicEDDImagePathAttribute and add a third slot, a DependencyAttribute that names a
 * GlobalDep type and one parameter path. The factories share no state and read no input, so they
 * can be called in any order and any number of times, each call yielding fresh objects.
 */
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Implementation class 'DatasetOnlineMenuContainer'.
    /// Inherits from HARTOnlineSessionBase.
    /// Implements the HART Dataset 'Online' based on a Container.
    /// </summary>
    public partial class DatasetOnlineMenuContainer : HARTOnlineSessionBase
    {
    
        /// <summary>
        /// Builds the three-slot set for the second image of AdvancedDiagnosticsPage2. Unlike the
        /// constant-path factories, it pairs a dynamic image path with a dependency on
        /// Parameters.DIAG_PresentInstance_2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image_Attrs()
    {
        // The array length must equal the number of slots filled below. Adding an attribute
        // without raising the size throws IndexOutOfRangeException on assignment. A larger size
        // leaves trailing null entries in the returned array.
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[3];
        // Index 0 holds a NoConstraintsAttribute in every factory here, so the image path
        // attribute is always found at index 1.
        attrs[0] = new NoConstraintsAttribute();
    // Both arguments are verbatim strings, so no escape processing applies. This page uses
    // AD1_page2.gif, while both AdvancedDiagnosticsPage1 factories share AD1_page1.gif.
    attrs[1] = new DynamicEDDImagePathAttribute(@"ImageResources", @"AD1_page2.gif");
    // The dependency receives the GlobalDep type through typeof and a new one-element array of
    // parameter paths. The _2 suffix of the parameter matches the trailing _2 in this method's
    // name, as it does in the second AdvancedDiagnosticsPage1 factory.
    attrs[2] = new DependencyAttribute(typeof(AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image_GlobalDep), new string[] { @"Parameters.DIAG_PresentInstance_2" });
        return attrs;
    }
    
        /// <summary>
        /// Two-slot constant-path factory for Silsequence1.gif. The same file is also returned by
        /// the SILCOInputSelectorConfirm, SILSimulationOK, SILFullConfirm,
        /// SILTankFullnessPropertyConfirm, SILUpperMediumFixedDCConfirm, SILTankTypeConfirm and
        /// SILSequenceMode factories, so renaming that file means editing all eight.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ResetSIL_1235785567_383853077_1_Image_Attrs()
    {
        // Size 2 fits the constant-path layout, which carries no DependencyAttribute.
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Silsequence1.gif");
        return attrs;
    }
    
        /// <summary>
        /// The GIF named here is used by no other factory in this class, so changing it affects
        /// only the HARTConfigPage image.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HARTConfigPage_1286746392_1146052299_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Sens_out_com_HP_HPconf_info_out.gif");
        return attrs;
    }
    
        /// <summary>
        /// Has the same body as the ConfigurationBackupDisplayPage factory further down: both
        /// return setupdispbackup.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"setupdispbackup.gif");
        return attrs;
    }
    
        /// <summary>
        /// Returns Diagnostic_recorddata_maxmin.gif, the same file used by MinMaxValuesPage2 and
        /// TrendExpertPage.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MinMaxValuesPage1_1342136393_882679735_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Diagnostic_recorddata_maxmin.gif");
        return attrs;
    }
    
        /// <summary>
        /// DistancePage3 and GasPhaseCompensationPage both point to Sens_out_com_HP_info_dist.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DistancePage3_1354776952_1379899206_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Sens_out_com_HP_info_dist.gif");
        return attrs;
    }
    
        /// <summary>
        /// Same Silsequence1.gif as ResetSIL. The second numeric segment of this name, 1522234352,
        /// recurs in every SIL factory except ResetSIL.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILCOInputSelectorConfirm_1358542088_1522234352_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Silsequence1.gif");
        return attrs;
    }
    
        private static DataObjectDecoratorAttributeBase[] MediumPage_1398049823_1023976918_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Sens_out_com_HP_medium.gif");
        return attrs;
    }
    
        /// <summary>
        /// InterfaceExpertPage1 and EchoFineAdjustmentPage, the last factory in this class, both
        /// use Sens_out_com_HP_envelope.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] InterfaceExpertPage1_1414585674_92840273_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Sens_out_com_HP_envelope.gif");
        return attrs;
    }
    
        /// <summary>
        /// First of two AdvancedDiagnosticsPage1 image factories. Both return AD1_page1.gif through
        /// a DynamicEDDImagePathAttribute; they differ only in the GlobalDep type and in the
        /// parameter they depend on, here Parameters.DIAG_PresentInstance_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image_Attrs()
    {
        // Three slots: index 0 for NoConstraintsAttribute, index 1 for the dynamic path, index 2
        // for the dependency. The same length rule as in the AdvancedDiagnosticsPage2 factory
        // applies.
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[3];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new DynamicEDDImagePathAttribute(@"ImageResources", @"AD1_page1.gif");
    // The GlobalDep type name repeats this method's name with _Attrs replaced by _GlobalDep. All
    // three dynamic factories follow this pattern.
    attrs[2] = new DependencyAttribute(typeof(AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image_GlobalDep), new string[] { @"Parameters.DIAG_PresentInstance_1" });
        return attrs;
    }
    
        /// <summary>
        /// Second AdvancedDiagnosticsPage1 image: the same AD1_page1.gif as the _1 variant above,
        /// but its dependency points at Parameters.DIAG_PresentInstance_2, the parameter also used
        /// by the AdvancedDiagnosticsPage2 image.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[3];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new DynamicEDDImagePathAttribute(@"ImageResources", @"AD1_page1.gif");
    // The parameter path array is created anew on each call, so a caller that modifies it does not
    // change what later calls return.
    attrs[2] = new DependencyAttribute(typeof(AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image_GlobalDep), new string[] { @"Parameters.DIAG_PresentInstance_2" });
        return attrs;
    }
    
        /// <summary>
        /// Returns setuplincylindrical.gif. LinearizationPage_Pyramid and LinPage_CylindricalExpert
        /// each return a different file, so the three linearization factories share no image.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_Linear_1440679358_1631399132_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"setuplincylindrical.gif");
        return attrs;
    }
    
        private static DataObjectDecoratorAttributeBase[] ProbeLengthCorrection_1441926631_194073554_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"setupprobelength.gif");
        return attrs;
    }
    
        /// <summary>
        /// DisplayPage1 uses display1_FMP.gif and Display_2 uses display2.gif; the two file names
        /// follow different patterns.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DisplayPage1_1461476723_203433788_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"display1_FMP.gif");
        return attrs;
    }
    
        /// <summary>
        /// Another Silsequence1.gif factory, with a body identical to ResetSIL's.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILSimulationOK_1483851896_1522234352_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Silsequence1.gif");
        return attrs;
    }
    
        /// <summary>
        /// diagnostic.gif is returned only here. DeviceCheckExpertPage uses the separate file
        /// Diagnostic_devicecheck.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DiagnosticsPage_1506925551_862378087_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"diagnostic.gif");
        return attrs;
    }
    
        private static DataObjectDecoratorAttributeBase[] BasicSetupPage_1515927684_1121424190_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"setupmode.gif");
        return attrs;
    }
    
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage_1519792463_1645818079_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"advsetup.gif");
        return attrs;
    }
    
        /// <summary>
        /// SensorDiagnosticPage1 and SensorDiagnosticPage2 return identical attribute sets built on
        /// Sens_out_com_HP_sensdiag.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorDiagnosticPage1_1541173751_909520204_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Sens_out_com_HP_sensdiag.gif");
        return attrs;
    }
    
        /// <summary>
        /// Reuses the GIF of DistancePage3, so both images change together if that file is
        /// replaced.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] GasPhaseCompensationPage_1563372614_92363465_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Sens_out_com_HP_info_dist.gif");
        return attrs;
    }
    
        private static DataObjectDecoratorAttributeBase[] SensorDiagnosticPage2_1564728184_909520204_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Sens_out_com_HP_sensdiag.gif");
        return attrs;
    }
    
        /// <summary>
        /// Constant-path factory for Silsequence1.gif, matching the other SIL confirmation
        /// factories.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILFullConfirm_1603819333_1522234352_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Silsequence1.gif");
        return attrs;
    }
    
        /// <summary>
        /// Pyramid variant of the linearization images, returning setuplinpyramidbottom.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_Pyramid_1645650151_1631399132_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"setuplinpyramidbottom.gif");
        return attrs;
    }
    
        /// <summary>
        /// Same Diagnostic_recorddata_maxmin.gif as MinMaxValuesPage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MinMaxValuesPage2_1665532169_882679735_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Diagnostic_recorddata_maxmin.gif");
        return attrs;
    }
    
        private static DataObjectDecoratorAttributeBase[] Display_2_1665710045_1202910706_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"display2.gif");
        return attrs;
    }
    
        /// <summary>
        /// TrendExpertPage also returns Diagnostic_recorddata_maxmin.gif, making it the third
        /// factory with that file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] TrendExpertPage_1680853374_598200628_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Diagnostic_recorddata_maxmin.gif");
        return attrs;
    }
    
        private static DataObjectDecoratorAttributeBase[] DeviceInfoPage1_1692626498_1961183064_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"DeviceInfo.gif");
        return attrs;
    }
    
        private static DataObjectDecoratorAttributeBase[] StatusOutputPage_1708980333_694201141_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"setupstatusoutp.gif");
        return attrs;
    }
    
        /// <summary>
        /// Sens_out_com_HP.gif shares its name stem with the Sens_out_com_HP_* files used by
        /// several other factories, but it is a separate file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorsPage_1726172875_1828870972_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Sens_out_com_HP.gif");
        return attrs;
    }
    
        /// <summary>
        /// The only factory returning simulationHP.gif.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationExpertPage2_1755821161_1119281749_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"simulationHP.gif");
        return attrs;
    }
    
        private static DataObjectDecoratorAttributeBase[] DeviceCheckExpertPage_1763835230_1325987887_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Diagnostic_devicecheck.gif");
        return attrs;
    }
    
        /// <summary>
        /// Duplicates the ConfigurationBackupDispExpertPage factory: same setupdispbackup.gif and
        /// same two-slot layout.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ConfigurationBackupDisplayPage_1769226919_1557658667_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"setupdispbackup.gif");
        return attrs;
    }
    
        /// <summary>
        /// One of the SIL confirmation factories that all return Silsequence1.gif with no
        /// dependency slot.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILTankFullnessPropertyConfirm_1774379466_1522234352_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Silsequence1.gif");
        return attrs;
    }
    
        /// <summary>
        /// Same layout and file as the other SIL confirmation factories.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Silsequence1.gif");
        return attrs;
    }
    
        /// <summary>
        /// Same layout and file as the other SIL confirmation factories.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILTankTypeConfirm_1785400938_1522234352_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Silsequence1.gif");
        return attrs;
    }
    
        /// <summary>
        /// The file name Management.gif does not repeat the page name, so look it up by method name
        /// when changing it.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdministrationPage_1804139763_121608337_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Management.gif");
        return attrs;
    }
    
        /// <summary>
        /// Last of the Silsequence1.gif factories in this class.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILSequenceMode_1835675832_1522234352_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Silsequence1.gif");
        return attrs;
    }
    
        /// <summary>
        /// Returns its own file, setuplinsphere.gif, which no other factory uses.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinPage_CylindricalExpert_1858070716_910944468_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"setuplinsphere.gif");
        return attrs;
    }
    
        /// <summary>
        /// Final factory in this class: the two-slot constant layout with
        /// Sens_out_com_HP_envelope.gif, the same file as InterfaceExpertPage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] EchoFineAdjustmentPage_1863487862_1828267585_1_Image_Attrs()
    {
        DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[2];
        attrs[0] = new NoConstraintsAttribute();
    attrs[1] = new ConstantEDDImagePathAttribute(@"ImageResources", @"Sens_out_com_HP_envelope.gif");
        return attrs;
    }


    }
}
