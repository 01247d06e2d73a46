namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    using global::CoDIA.Extension.Frameworks.DataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
#if __CODE_COVERAGE_BUILD
#endif
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    
    
public partial class DatasetMasterOnlineMenuContainer : HARTOnlineDeviceModelBase {
        private static DataObjectDecoratorAttributeBase[] MappingExpertPage_658477805_1842375531_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","setupmanmapping.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] DebugPage_683945101_1328023561_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_sensdiag.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] SafetySettingsPage_687835644_1799232661_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","setupsafetysettings.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] SILSequencePreparation_692445111_1522234352_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] EnvelopeCurvePage1_696613606_1338349503_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_envelope.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] LinPage_PyramidExpert_707105435_910944468_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","setuplinpyramidbottom.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] PageMeasuredValues_710792316_1854475706_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","DeviceInfo.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] SILFunctionTest_742661451_1522234352_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] LinPage_AngledBottomExpert_775379898_910944468_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","setuplinangledbottom.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] DiagnosticsExpertPage_775692139_2062307054_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","diagnostic_expert.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] LevelExpertPage2_795700213_979730454_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_level.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] SensorInfoPage_801480322_198074752_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Geraete_modulinformation.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] EOPPage_835171693_1328427122_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_envelope.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] PageDiagnosticList_840982329_1748125528_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","diagnostic.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage4_867268513_1451794502_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[3];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new DynamicEDDImagePathAttribute("ImageResources","AD1_page4.gif");
            retVal[2] = new DependencyAttribute(typeof(AdvancedDiagnosticsPage4_867268513_1451794502_1_Image_GlobalDep), "Parameters.DIAG_PresentInstance_1");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage4_867268513_1451794502_2_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[3];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new DynamicEDDImagePathAttribute("ImageResources","AD1_page4.gif");
            retVal[2] = new DependencyAttribute(typeof(AdvancedDiagnosticsPage4_867268513_1451794502_2_Image_GlobalDep), "Parameters.DIAG_PresentInstance_2");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] SILSpecialProcessConditionConfirm_890049684_1522234352_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] FeedThroughInfoPage_897546129_145989998_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Geraete_modulinformation.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_Sphere_1006827634_1631399132_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","setuplinsphere.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_Table_1018162598_1631399132_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","setuplintableFMP.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] StatusOutPageExpert_1028647134_1292735780_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","setupstatusoutp.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[3];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new DynamicEDDImagePathAttribute("ImageResources","AD1_page3.gif");
            retVal[2] = new DependencyAttribute(typeof(AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image_GlobalDep), "Parameters.DIAG_PresentInstance_1");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[3];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new DynamicEDDImagePathAttribute("ImageResources","AD1_page3.gif");
            retVal[2] = new DependencyAttribute(typeof(AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image_GlobalDep), "Parameters.DIAG_PresentInstance_2");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] SILSequenceCharCheck_1057172021_1522234352_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] DistancePage1_1067527287_1379899206_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_info_dist.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] SafetySettingsExpertPage1_1121262263_473950043_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","setupsafetysettings.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] EventLogBookExpertPage_1131976728_178815115_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Diagnostic_Diaglist_Eventlog.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] LinPage_LinearExpert_1135495254_910944468_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","setuplincylindrical.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] SimulationExpertPage3_1150010538_1119281749_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","simulation_Schaltausgang.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_Cylindrical_1156893190_1631399132_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","setuplinsphere.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] HARTInfoPage_1173010148_1532279793_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_HPconf_info_out.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] InfoPage2_1174852568_914140226_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_info_dist.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] SILBinTypeConfirm_1174894726_1522234352_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] CurrentOutput2_Page1_1192023389_1443181729_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","setupcurrent.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] DistancePage2_1211152120_1379899206_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_info_dist.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] LevelExpertPage3_1230055892_979730454_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[2];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_level.gif");
            return retVal;
        }
        
        private static DataObjectDecoratorAttributeBase[] AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image_Attrs() {
            DataObjectDecoratorAttributeBase[] retVal = new DataObjectDecoratorAttributeBase[3];
            retVal[0] = new NoConstraintsAttribute();
            retVal[1] = new DynamicEDDImagePathAttribute("ImageResources","AD1_page2.gif");
            retVal[2] = new DependencyAttribute(typeof(AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image_GlobalDep), "Parameters.DIAG_PresentInstance_1");
            return retVal;
        }
    }
}
