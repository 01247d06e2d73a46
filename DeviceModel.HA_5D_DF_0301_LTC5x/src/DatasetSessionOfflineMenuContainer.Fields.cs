/*
 * Holds, as public instance fields of the offline session container, a set of EDD menu and image
 * objects, each created by a field initializer that passes the constructor the member named like
 * the field with _Attrs appended. Every new container builds its whole set eagerly, before the
 * HARTOfflineSessionBase constructor runs. The fields come in three runs: menus named Offline or
 * identification, then image objects, then download, upload, instance and SB menus. No initializer
 * reads another field, so none of these objects is handed a link to another one or to the
 * container.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  public partial class DatasetSessionOfflineMenuContainer: HARTOfflineSessionBase
  {
    /// <summary>
    /// Field initializers such as this one run each time a container is constructed, before the
    /// HARTOfflineSessionBase constructor is entered, so the object already exists while
    /// base-constructor code runs. C# forbids a field initializer from reading instance members or
    /// this, so OfflineIdentificationAreaMenu_Attrs has to be a static member or a constant. Moving
    /// the creation into a constructor body of this class would delay it until after the base
    /// constructor had finished.
    /// </summary>
    public EDDMenuDataObject OfflineIdentificationAreaMenu = new EDDMenuDataObject(OfflineIdentificationAreaMenu_Attrs);
    /// <summary>
    /// Initializers in this file run strictly top to bottom, so OfflineIdentificationAreaMenu is
    /// constructed before this object, and reordering lines reorders the constructor calls. C#
    /// leaves the relative order between different partial declarations of the class undefined. No
    /// field here may count on a field from another part having been created first.
    /// </summary>
    public EDDMenuDataObject OfflineIdentificationAreaParameters = new EDDMenuDataObject(OfflineIdentificationAreaParameters_Attrs);
    /// <summary>
    /// Left and Right are two independent constructor calls that differ only in the _Attrs member
    /// they pass. Their names resemble the image fields
    /// AreaMenuImageLeft_1348997780_2113184250_1_Image and
    /// AreaMenuImageRight_425078829_2113184250_1_Image further down. Those are EDDImageDataObject
    /// instances created much later, and nothing in this file ties a menu field to an image field
    /// of similar name.
    /// </summary>
    public EDDMenuDataObject IdentificationAreaMenuImageLeft = new EDDMenuDataObject(IdentificationAreaMenuImageLeft_Attrs);
    /// <summary>
    /// Each new expression creates a distinct object, so two containers never hold the same menu
    /// object in this field, even though both pass the identical static
    /// IdentificationAreaMenuImageRight_Attrs member as the argument. Whether the two objects share
    /// any state through that argument is decided by the EDDMenuDataObject constructor, not by this
    /// initializer.
    /// </summary>
    public EDDMenuDataObject IdentificationAreaMenuImageRight = new EDDMenuDataObject(IdentificationAreaMenuImageRight_Attrs);
    /// <summary>
    /// Although its name mentions a device image, this field is an EDDMenuDataObject built only
    /// from RootOfflineConfigPageWithDeviceImage_Attrs. Root_Image, the first image field, is
    /// declared far below, so while this initializer runs Root_Image still holds null, its default
    /// value.
    /// </summary>
    public EDDMenuDataObject RootOfflineConfigPageWithDeviceImage = new EDDMenuDataObject(RootOfflineConfigPageWithDeviceImage_Attrs);
    /// <summary>
    /// Like every field in this file, it is public and not readonly, so any code holding a
    /// container can assign a different object to it after construction. Code that read the old
    /// reference earlier keeps using the old object, and only later reads see the replacement.
    /// </summary>
    public EDDMenuDataObject OfflineDeviceMenu = new EDDMenuDataObject(OfflineDeviceMenu_Attrs);
    /// <summary>
    /// Nothing in this file reads the numbers inside these names. The argument is always the field
    /// name with _Attrs appended, so Offline_Trend_21974520_862378087_1 passes
    /// Offline_Trend_21974520_862378087_1_Attrs. A typo is a compile error only if no member of the
    /// mistyped name exists. If the typo matches another entry's _Attrs member, the field silently
    /// receives that entry's attributes, so copy the whole name when adding or renaming a field.
    /// </summary>
    public EDDMenuDataObject Offline_Trend_21974520_862378087_1 = new EDDMenuDataObject(Offline_Trend_21974520_862378087_1_Attrs);
    /// <summary>
    /// From the first numbered entry on, the menu fields are listed in ascending order of the first
    /// number in their names: 54674660 here follows 21974520 above. The Record_ entries are the
    /// only exceptions. Because initializers run in declaration order, this listing is also the
    /// order in which the menu objects are constructed.
    /// </summary>
    public EDDMenuDataObject Offline_MappingSetupPage_54674660_1121424190_1 = new EDDMenuDataObject(Offline_MappingSetupPage_54674660_1121424190_1_Attrs);
    /// <summary>
    /// The field type is EDDMenuDataObject whether the name says Page, Expert or neither. Code
    /// holding one of these fields therefore cannot tell a page entry from any other entry by its
    /// type; only the field name and whatever its _Attrs member carries set them apart.
    /// </summary>
    public EDDMenuDataObject Offline_HARTDeviceInfoPage2_63136101_1961183064_1 = new EDDMenuDataObject(Offline_HARTDeviceInfoPage2_63136101_1961183064_1_Attrs);
    public EDDMenuDataObject Offline_FirstEchoFactorPage_72952749_512960353_1 = new EDDMenuDataObject(Offline_FirstEchoFactorPage_72952749_512960353_1_Attrs);
    public EDDMenuDataObject Offline_EchoTrackingPage_78980550_719813385_1 = new EDDMenuDataObject(Offline_EchoTrackingPage_78980550_719813385_1_Attrs);
    public EDDMenuDataObject Offline_GasPhaseCompensation_92363465_1828870972_1 = new EDDMenuDataObject(Offline_GasPhaseCompensation_92363465_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_InterfaceExpert_92840273_1828870972_1 = new EDDMenuDataObject(Offline_InterfaceExpert_92840273_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_DiagnosticListExpertPage_98247210_694848148_1 = new EDDMenuDataObject(Offline_DiagnosticListExpertPage_98247210_694848148_1_Attrs);
    public EDDMenuDataObject Offline_EchoThresholdPage_101571373_1672388146_1 = new EDDMenuDataObject(Offline_EchoThresholdPage_101571373_1672388146_1_Attrs);
    /// <summary>
    /// Each container builds every object in this list whether or not the session ever opens the
    /// matching entry; there is no lazy creation. Each field added here therefore adds one
    /// constructor call to every container construction, and one more object held for as long as
    /// that container is reachable.
    /// </summary>
    public EDDMenuDataObject Offline_ExpertPage_112223848_2144664700_1 = new EDDMenuDataObject(Offline_ExpertPage_112223848_2144664700_1_Attrs);
    /// <summary>
    /// The Simulation pages appear as Page4, Page3, Page2, Page1 down this list because placement
    /// follows the first number in each name (120606691, 232086691, 343566690, 455046690), not the
    /// page number. The Page4 object is therefore constructed first and the Page1 object last.
    /// </summary>
    public EDDMenuDataObject Offline_SimulationPage4_120606691_396879129_1 = new EDDMenuDataObject(Offline_SimulationPage4_120606691_396879129_1_Attrs);
    public EDDMenuDataObject Offline_Administration_121608337_1645818079_1 = new EDDMenuDataObject(Offline_Administration_121608337_1645818079_1_Attrs);
    public EDDMenuDataObject Offline_SafetySettingsExpertPage2_140063672_473950043_1 = new EDDMenuDataObject(Offline_SafetySettingsExpertPage2_140063672_473950043_1_Attrs);
    public EDDMenuDataObject Offline_MinMaxValuesPage4_164840074_882679735_1 = new EDDMenuDataObject(Offline_MinMaxValuesPage4_164840074_882679735_1_Attrs);
    /// <summary>
    /// Field names must be unique across every partial declaration of this class, because all the
    /// parts compile into one type. This field and
    /// Offline_ProbeLengthCorrection_1441926631_194073554_1 share their leading words and can
    /// coexist only because their numeric parts differ. A new field that repeated a whole existing
    /// name in any part would be a compile error.
    /// </summary>
    public EDDMenuDataObject Offline_ProbeLengthCorrection_194073554_1645818079_1 = new EDDMenuDataObject(Offline_ProbeLengthCorrection_194073554_1645818079_1_Attrs);
    public EDDMenuDataObject Offline_DisplayExpert_203433788_1354255253_1 = new EDDMenuDataObject(Offline_DisplayExpert_203433788_1354255253_1_Attrs);
    public EDDMenuDataObject Offline_SensorProperties_212876754_1828870972_1 = new EDDMenuDataObject(Offline_SensorProperties_212876754_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_SimulationExpertPage1_214148137_1119281749_1 = new EDDMenuDataObject(Offline_SimulationExpertPage1_214148137_1119281749_1_Attrs);
    public EDDMenuDataObject Offline_LinPage_SphereExpert_222482594_910944468_1 = new EDDMenuDataObject(Offline_LinPage_SphereExpert_222482594_910944468_1_Attrs);
    public EDDMenuDataObject Offline_SimulationPage3_232086691_396879129_1 = new EDDMenuDataObject(Offline_SimulationPage3_232086691_396879129_1_Attrs);
    public EDDMenuDataObject Offline_DeviceInfoExpert_233893268_2062307054_1 = new EDDMenuDataObject(Offline_DeviceInfoExpert_233893268_2062307054_1_Attrs);
    public EDDMenuDataObject Offline_MappingExpertPage2_241991007_1842375531_1 = new EDDMenuDataObject(Offline_MappingExpertPage2_241991007_1842375531_1_Attrs);
    public EDDMenuDataObject Offline_InterfacePage_283119086_1901692191_1 = new EDDMenuDataObject(Offline_InterfacePage_283119086_1901692191_1_Attrs);
    public EDDMenuDataObject Offline_LinearizationPage_Base_286543796_1631399132_1 = new EDDMenuDataObject(Offline_LinearizationPage_Base_286543796_1631399132_1_Attrs);
    public EDDMenuDataObject Offline_InfoPage1_288520407_914140226_1 = new EDDMenuDataObject(Offline_InfoPage1_288520407_914140226_1_Attrs);
    public EDDMenuDataObject Offline_SimulationPage2_343566690_396879129_1 = new EDDMenuDataObject(Offline_SimulationPage2_343566690_396879129_1_Attrs);
    public EDDMenuDataObject Offline_LevelExpertPage1_361344533_979730454_1 = new EDDMenuDataObject(Offline_LevelExpertPage1_361344533_979730454_1_Attrs);
    public EDDMenuDataObject Offline_HARTOutputOutputPage_383108920_675278747_1 = new EDDMenuDataObject(Offline_HARTOutputOutputPage_383108920_675278747_1_Attrs);
    public EDDMenuDataObject Offline_LinPage_BaseExpert_387983712_910944468_1 = new EDDMenuDataObject(Offline_LinPage_BaseExpert_387983712_910944468_1_Attrs);
    /// <summary>
    /// The Simulation entry itself, with first number 396879129, lands between SimulationPage2 and
    /// SimulationPage1 in this list. Entries with related names are therefore constructed
    /// interleaved with unrelated ones rather than as a block.
    /// </summary>
    public EDDMenuDataObject Offline_Simulation_396879129_862378087_1 = new EDDMenuDataObject(Offline_Simulation_396879129_862378087_1_Attrs);
    public EDDMenuDataObject Offline_ProbeLengthCorrectionExpert_402517916_212876754_1 = new EDDMenuDataObject(Offline_ProbeLengthCorrectionExpert_402517916_212876754_1_Attrs);
    public EDDMenuDataObject Offline_LevelSetupPage_435288569_1121424190_1 = new EDDMenuDataObject(Offline_LevelSetupPage_435288569_1121424190_1_Attrs);
    public EDDMenuDataObject Offline_PageDeviceCheck_453238662_813642739_1 = new EDDMenuDataObject(Offline_PageDeviceCheck_453238662_813642739_1_Attrs);
    public EDDMenuDataObject Offline_SimulationPage1_455046690_396879129_1 = new EDDMenuDataObject(Offline_SimulationPage1_455046690_396879129_1_Attrs);
    public EDDMenuDataObject Offline_SafetySettingsExpert_473950043_1828870972_1 = new EDDMenuDataObject(Offline_SafetySettingsExpert_473950043_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_LinPage_TableExpert_490039196_910944468_1 = new EDDMenuDataObject(Offline_LinPage_TableExpert_490039196_910944468_1_Attrs);
    /// <summary>
    /// This field and the next differ only in the trailing _1 and _2, yet they are two constructor
    /// calls that yield two distinct objects, each from its own _Attrs member. They would remain
    /// distinct instances even if both _Attrs members held equal contents.
    /// </summary>
    public EDDMenuDataObject Offline_CurrentOutputX_510302513_1645818079_1 = new EDDMenuDataObject(Offline_CurrentOutputX_510302513_1645818079_1_Attrs);
    public EDDMenuDataObject Offline_CurrentOutputX_510302513_1645818079_2 = new EDDMenuDataObject(Offline_CurrentOutputX_510302513_1645818079_2_Attrs);
    public EDDMenuDataObject Offline_FirstEchoFactor_512960353_1828870972_1 = new EDDMenuDataObject(Offline_FirstEchoFactor_512960353_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_CurrentOutput2_Page2_519084924_1443181729_1 = new EDDMenuDataObject(Offline_CurrentOutput2_Page2_519084924_1443181729_1_Attrs);
    public EDDMenuDataObject Offline_SimulationExpertPage4_544199914_1119281749_1 = new EDDMenuDataObject(Offline_SimulationExpertPage4_544199914_1119281749_1_Attrs);
    /// <summary>
    /// Here, too, the _1 field is constructed before the _2 field because it is declared first.
    /// Code that addresses one member of such a pair must use the exact trailing digit. Picking the
    /// wrong one still compiles, since both fields exist and have the same type.
    /// </summary>
    public EDDMenuDataObject Offline_CurrentOutput_X_Page1_551403851_510302513_1 = new EDDMenuDataObject(Offline_CurrentOutput_X_Page1_551403851_510302513_1_Attrs);
    public EDDMenuDataObject Offline_CurrentOutput_X_Page1_551403851_510302513_2 = new EDDMenuDataObject(Offline_CurrentOutput_X_Page1_551403851_510302513_2_Attrs);
    public EDDMenuDataObject Offline_InterfaceSetupPage_556967903_1121424190_1 = new EDDMenuDataObject(Offline_InterfaceSetupPage_556967903_1121424190_1_Attrs);
    /// <summary>
    /// The 1 in Display_1 belongs to the leading words, unlike the trailing _1 of the whole name.
    /// Offline_Display_2_1665710045_1202910706_1 further down is a separate entry with its own
    /// numbers, not a second copy of this one, and it is built from its own _Attrs member.
    /// </summary>
    public EDDMenuDataObject Offline_Display_1_559235389_1202910706_1 = new EDDMenuDataObject(Offline_Display_1_559235389_1202910706_1_Attrs);
    public EDDMenuDataObject Offline_SensorPropertiesPage1_581589623_212876754_1 = new EDDMenuDataObject(Offline_SensorPropertiesPage1_581589623_212876754_1_Attrs);
    public EDDMenuDataObject Offline_EnvelopeDiagnostics_586516959_2062307054_1 = new EDDMenuDataObject(Offline_EnvelopeDiagnostics_586516959_2062307054_1_Attrs);
    public EDDMenuDataObject Offline_TrendExpert_598200628_2062307054_1 = new EDDMenuDataObject(Offline_TrendExpert_598200628_2062307054_1_Attrs);
    public EDDMenuDataObject Offline_SensorPropertiesPage2_605144056_212876754_1 = new EDDMenuDataObject(Offline_SensorPropertiesPage2_605144056_212876754_1_Attrs);
    public EDDMenuDataObject Offline_SensorPropertiesPage3_628698488_212876754_1 = new EDDMenuDataObject(Offline_SensorPropertiesPage3_628698488_212876754_1_Attrs);
    public EDDMenuDataObject Offline_SensorPropertiesPage4_652252921_212876754_1 = new EDDMenuDataObject(Offline_SensorPropertiesPage4_652252921_212876754_1_Attrs);
    public EDDMenuDataObject Offline_MappingExpertPage_658477805_1842375531_1 = new EDDMenuDataObject(Offline_MappingExpertPage_658477805_1842375531_1_Attrs);
    public EDDMenuDataObject Offline_HARTOutputOutput_675278747_1342548974_1 = new EDDMenuDataObject(Offline_HARTOutputOutput_675278747_1342548974_1_Attrs);
    public EDDMenuDataObject Offline_DebugPage_683945101_1328023561_1 = new EDDMenuDataObject(Offline_DebugPage_683945101_1328023561_1_Attrs);
    /// <summary>
    /// This Record_ entry breaks the ascending order of first numbers. It sits directly after
    /// Offline_DebugPage_683945101_1328023561_1, whose first number equals this field's second
    /// number. The two ENPDeviceOrderCodeAPS Record_ entries below are placed the same way, and all
    /// three are built exactly like the page menus around them.
    /// </summary>
    public EDDMenuDataObject Offline_Record_DebugBatch_427441438_683945101_1 = new EDDMenuDataObject(Offline_Record_DebugBatch_427441438_683945101_1_Attrs);
    public EDDMenuDataObject Offline_SafetySettingsPage_687835644_1799232661_1 = new EDDMenuDataObject(Offline_SafetySettingsPage_687835644_1799232661_1_Attrs);
    public EDDMenuDataObject Offline_PulseFrequencyStatusOutput_694201141_1645818079_1 = new EDDMenuDataObject(Offline_PulseFrequencyStatusOutput_694201141_1645818079_1_Attrs);
    public EDDMenuDataObject Offline_DiagnosticListExpert_694848148_2062307054_1 = new EDDMenuDataObject(Offline_DiagnosticListExpert_694848148_2062307054_1_Attrs);
    public EDDMenuDataObject Offline_EnvelopeCurvePage1_696613606_1338349503_1 = new EDDMenuDataObject(Offline_EnvelopeCurvePage1_696613606_1338349503_1_Attrs);
    public EDDMenuDataObject Offline_LinPage_PyramidExpert_707105435_910944468_1 = new EDDMenuDataObject(Offline_LinPage_PyramidExpert_707105435_910944468_1_Attrs);
    public EDDMenuDataObject Offline_CurrentOutXExpert_712628691_1527585532_1 = new EDDMenuDataObject(Offline_CurrentOutXExpert_712628691_1527585532_1_Attrs);
    public EDDMenuDataObject Offline_EchoTracking_719813385_1828870972_1 = new EDDMenuDataObject(Offline_EchoTracking_719813385_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_LinPage_AngledBottomExpert_775379898_910944468_1 = new EDDMenuDataObject(Offline_LinPage_AngledBottomExpert_775379898_910944468_1_Attrs);
    public EDDMenuDataObject Offline_DiagnosticsExpertPage_775692139_2062307054_1 = new EDDMenuDataObject(Offline_DiagnosticsExpertPage_775692139_2062307054_1_Attrs);
    public EDDMenuDataObject Offline_LevelExpertPage2_795700213_979730454_1 = new EDDMenuDataObject(Offline_LevelExpertPage2_795700213_979730454_1_Attrs);
    public EDDMenuDataObject Offline_DeviceCheck_813642739_862378087_1 = new EDDMenuDataObject(Offline_DeviceCheck_813642739_862378087_1_Attrs);
    public EDDMenuDataObject Offline_EOPPage_835171693_1328427122_1 = new EDDMenuDataObject(Offline_EOPPage_835171693_1328427122_1_Attrs);
    public EDDMenuDataObject Offline_PageDiagnosticList_840982329_1748125528_1 = new EDDMenuDataObject(Offline_PageDiagnosticList_840982329_1748125528_1_Attrs);
    /// <summary>
    /// Names whose middle number is 0, like this one, Offline_Setup_1121424190_0_1 and
    /// Offline_Expert_2144664700_0_1, take no special path here. Each is an ordinary field created
    /// at its place in the ascending order.
    /// </summary>
    public EDDMenuDataObject Offline_Diagnostics_862378087_0_1 = new EDDMenuDataObject(Offline_Diagnostics_862378087_0_1_Attrs);
    /// <summary>
    /// The AdvancedDiagnosticsPage1 to Page4 pairs and the Offline_AdvancedDiagnostics pair each
    /// give two objects per name stem. The image block repeats those page pairs as _1_Image and
    /// _2_Image fields, and those image objects are constructed independently of the menu pairs
    /// here.
    /// </summary>
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage4_867268513_1451794502_1 = new EDDMenuDataObject(Offline_AdvancedDiagnosticsPage4_867268513_1451794502_1_Attrs);
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage4_867268513_1451794502_2 = new EDDMenuDataObject(Offline_AdvancedDiagnosticsPage4_867268513_1451794502_2_Attrs);
    public EDDMenuDataObject Offline_MinMaxValues_882679735_2062307054_1 = new EDDMenuDataObject(Offline_MinMaxValues_882679735_2062307054_1_Attrs);
    public EDDMenuDataObject Offline_SensorDiagnostic_909520204_1828870972_1 = new EDDMenuDataObject(Offline_SensorDiagnostic_909520204_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_LinearizationExpert_910944468_1828870972_1 = new EDDMenuDataObject(Offline_LinearizationExpert_910944468_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_Info_914140226_1828870972_1 = new EDDMenuDataObject(Offline_Info_914140226_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_LevelExpert_979730454_1828870972_1 = new EDDMenuDataObject(Offline_LevelExpert_979730454_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_LinearizationPage_Sphere_1006827634_1631399132_1 = new EDDMenuDataObject(Offline_LinearizationPage_Sphere_1006827634_1631399132_1_Attrs);
    public EDDMenuDataObject Offline_LinearizationPage_Table_1018162598_1631399132_1 = new EDDMenuDataObject(Offline_LinearizationPage_Table_1018162598_1631399132_1_Attrs);
    public EDDMenuDataObject Offline_Medium_1023976918_1828870972_1 = new EDDMenuDataObject(Offline_Medium_1023976918_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_StatusOutPageExpert_1028647134_1292735780_1 = new EDDMenuDataObject(Offline_StatusOutPageExpert_1028647134_1292735780_1_Attrs);
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_1 = new EDDMenuDataObject(Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_1_Attrs);
    /// <summary>
    /// If any constructor in this file throws, the exception propagates out of the new-expression
    /// that creates the container. The partly built container is never returned to the caller, and
    /// the initializers below the failing one never run.
    /// </summary>
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_2 = new EDDMenuDataObject(Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_2_Attrs);
    public EDDMenuDataObject Offline_DistancePage1_1067527287_1379899206_1 = new EDDMenuDataObject(Offline_DistancePage1_1067527287_1379899206_1_Attrs);
    public EDDMenuDataObject Offline_SimulationExpert_1119281749_2062307054_1 = new EDDMenuDataObject(Offline_SimulationExpert_1119281749_2062307054_1_Attrs);
    public EDDMenuDataObject Offline_SafetySettingsExpertPage1_1121262263_473950043_1 = new EDDMenuDataObject(Offline_SafetySettingsExpertPage1_1121262263_473950043_1_Attrs);
    public EDDMenuDataObject Offline_Setup_1121424190_0_1 = new EDDMenuDataObject(Offline_Setup_1121424190_0_1_Attrs);
    public EDDMenuDataObject Offline_LinPage_LinearExpert_1135495254_910944468_1 = new EDDMenuDataObject(Offline_LinPage_LinearExpert_1135495254_910944468_1_Attrs);
    public EDDMenuDataObject Offline_HARTConfig_1146052299_1342548974_1 = new EDDMenuDataObject(Offline_HARTConfig_1146052299_1342548974_1_Attrs);
    public EDDMenuDataObject Offline_SimulationExpertPage3_1150010538_1119281749_1 = new EDDMenuDataObject(Offline_SimulationExpertPage3_1150010538_1119281749_1_Attrs);
    public EDDMenuDataObject Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1 = new EDDMenuDataObject(Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1_Attrs);
    public EDDMenuDataObject Offline_HARTInfoPage_1173010148_1532279793_1 = new EDDMenuDataObject(Offline_HARTInfoPage_1173010148_1532279793_1_Attrs);
    public EDDMenuDataObject Offline_InfoPage2_1174852568_914140226_1 = new EDDMenuDataObject(Offline_InfoPage2_1174852568_914140226_1_Attrs);
    public EDDMenuDataObject Offline_CurrentOutput2_Page1_1192023389_1443181729_1 = new EDDMenuDataObject(Offline_CurrentOutput2_Page1_1192023389_1443181729_1_Attrs);
    public EDDMenuDataObject Offline_DisplaySetup_1202910706_1645818079_1 = new EDDMenuDataObject(Offline_DisplaySetup_1202910706_1645818079_1_Attrs);
    public EDDMenuDataObject Offline_DistancePage2_1211152120_1379899206_1 = new EDDMenuDataObject(Offline_DistancePage2_1211152120_1379899206_1_Attrs);
    public EDDMenuDataObject Offline_LevelExpertPage3_1230055892_979730454_1 = new EDDMenuDataObject(Offline_LevelExpertPage3_1230055892_979730454_1_Attrs);
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1 = new EDDMenuDataObject(Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1_Attrs);
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2 = new EDDMenuDataObject(Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2_Attrs);
    public EDDMenuDataObject Offline_HARTConfigPage_1286746392_1146052299_1 = new EDDMenuDataObject(Offline_HARTConfigPage_1286746392_1146052299_1_Attrs);
    public EDDMenuDataObject Offline_PulseFreqStatOutExpert_1292735780_1527585532_1 = new EDDMenuDataObject(Offline_PulseFreqStatOutExpert_1292735780_1527585532_1_Attrs);
    public EDDMenuDataObject Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1 = new EDDMenuDataObject(Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Attrs);
    public EDDMenuDataObject Offline_Level_1295850746_1645818079_1 = new EDDMenuDataObject(Offline_Level_1295850746_1645818079_1_Attrs);
    public EDDMenuDataObject Offline_DeviceCheckExpert_1325987887_2062307054_1 = new EDDMenuDataObject(Offline_DeviceCheckExpert_1325987887_2062307054_1_Attrs);
    public EDDMenuDataObject Offline_Debug_1328023561_1828870972_1 = new EDDMenuDataObject(Offline_Debug_1328023561_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_EOP_1328427122_1828870972_1 = new EDDMenuDataObject(Offline_EOP_1328427122_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_EnvelopeCurve_1338349503_1828870972_1 = new EDDMenuDataObject(Offline_EnvelopeCurve_1338349503_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_MinMaxValuesPage1_1342136393_882679735_1 = new EDDMenuDataObject(Offline_MinMaxValuesPage1_1342136393_882679735_1_Attrs);
    public EDDMenuDataObject Offline_Communication_1342548974_2144664700_1 = new EDDMenuDataObject(Offline_Communication_1342548974_2144664700_1_Attrs);
    public EDDMenuDataObject Offline_System_1354255253_2144664700_1 = new EDDMenuDataObject(Offline_System_1354255253_2144664700_1_Attrs);
    public EDDMenuDataObject Offline_DistancePage3_1354776952_1379899206_1 = new EDDMenuDataObject(Offline_DistancePage3_1354776952_1379899206_1_Attrs);
    public EDDMenuDataObject Offline_Distance_1379899206_1828870972_1 = new EDDMenuDataObject(Offline_Distance_1379899206_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_AdministrationExpert_1392430034_1354255253_1 = new EDDMenuDataObject(Offline_AdministrationExpert_1392430034_1354255253_1_Attrs);
    public EDDMenuDataObject Offline_MediumPage_1398049823_1023976918_1 = new EDDMenuDataObject(Offline_MediumPage_1398049823_1023976918_1_Attrs);
    public EDDMenuDataObject Offline_InterfaceExpertPage1_1414585674_92840273_1 = new EDDMenuDataObject(Offline_InterfaceExpertPage1_1414585674_92840273_1_Attrs);
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_1 = new EDDMenuDataObject(Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_1_Attrs);
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_2 = new EDDMenuDataObject(Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_2_Attrs);
    public EDDMenuDataObject Offline_LinearizationPage_Linear_1440679358_1631399132_1 = new EDDMenuDataObject(Offline_LinearizationPage_Linear_1440679358_1631399132_1_Attrs);
    /// <summary>
    /// A search for ProbeLengthCorrection matches both this field and the earlier
    /// Offline_ProbeLengthCorrection_194073554_1645818079_1. This field's second number equals that
    /// field's first number, so the two are easy to confuse; match on the full name when changing
    /// either one.
    /// </summary>
    public EDDMenuDataObject Offline_ProbeLengthCorrection_1441926631_194073554_1 = new EDDMenuDataObject(Offline_ProbeLengthCorrection_1441926631_194073554_1_Attrs);
    public EDDMenuDataObject Offline_CurrentOutput2_1443181729_1527585532_1 = new EDDMenuDataObject(Offline_CurrentOutput2_1443181729_1527585532_1_Attrs);
    public EDDMenuDataObject Offline_AdvancedDiagnostics_1451794502_2062307054_1 = new EDDMenuDataObject(Offline_AdvancedDiagnostics_1451794502_2062307054_1_Attrs);
    public EDDMenuDataObject Offline_AdvancedDiagnostics_1451794502_2062307054_2 = new EDDMenuDataObject(Offline_AdvancedDiagnostics_1451794502_2062307054_2_Attrs);
    public EDDMenuDataObject Offline_DisplayPage1_1461476723_203433788_1 = new EDDMenuDataObject(Offline_DisplayPage1_1461476723_203433788_1_Attrs);
    public EDDMenuDataObject Offline_DiagnosticsPage_1506925551_862378087_1 = new EDDMenuDataObject(Offline_DiagnosticsPage_1506925551_862378087_1_Attrs);
    public EDDMenuDataObject Offline_BasicSetupPage_1515927684_1121424190_1 = new EDDMenuDataObject(Offline_BasicSetupPage_1515927684_1121424190_1_Attrs);
    public EDDMenuDataObject Offline_AdvancedSetupPage_1519792463_1645818079_1 = new EDDMenuDataObject(Offline_AdvancedSetupPage_1519792463_1645818079_1_Attrs);
    public EDDMenuDataObject Offline_Output_1527585532_2144664700_1 = new EDDMenuDataObject(Offline_Output_1527585532_2144664700_1_Attrs);
    public EDDMenuDataObject Offline_HARTInfo_1532279793_1342548974_1 = new EDDMenuDataObject(Offline_HARTInfo_1532279793_1342548974_1_Attrs);
    public EDDMenuDataObject Offline_SensorDiagnosticPage1_1541173751_909520204_1 = new EDDMenuDataObject(Offline_SensorDiagnosticPage1_1541173751_909520204_1_Attrs);
    public EDDMenuDataObject Offline_ConfigurationBackupDisplay_1557658667_1645818079_1 = new EDDMenuDataObject(Offline_ConfigurationBackupDisplay_1557658667_1645818079_1_Attrs);
    public EDDMenuDataObject Offline_GasPhaseCompensationPage_1563372614_92363465_1 = new EDDMenuDataObject(Offline_GasPhaseCompensationPage_1563372614_92363465_1_Attrs);
    public EDDMenuDataObject Offline_SensorDiagnosticPage2_1564728184_909520204_1 = new EDDMenuDataObject(Offline_SensorDiagnosticPage2_1564728184_909520204_1_Attrs);
    public EDDMenuDataObject Offline_Linearization_1631399132_1645818079_1 = new EDDMenuDataObject(Offline_Linearization_1631399132_1645818079_1_Attrs);
    public EDDMenuDataObject Offline_LinearizationPage_Pyramid_1645650151_1631399132_1 = new EDDMenuDataObject(Offline_LinearizationPage_Pyramid_1645650151_1631399132_1_Attrs);
    public EDDMenuDataObject Offline_AdvancedSetup_1645818079_1121424190_1 = new EDDMenuDataObject(Offline_AdvancedSetup_1645818079_1121424190_1_Attrs);
    public EDDMenuDataObject Offline_MinMaxValuesPage2_1665532169_882679735_1 = new EDDMenuDataObject(Offline_MinMaxValuesPage2_1665532169_882679735_1_Attrs);
    public EDDMenuDataObject Offline_Display_2_1665710045_1202910706_1 = new EDDMenuDataObject(Offline_Display_2_1665710045_1202910706_1_Attrs);
    public EDDMenuDataObject Offline_EchoThreshold_1672388146_1828870972_1 = new EDDMenuDataObject(Offline_EchoThreshold_1672388146_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_TrendExpertPage_1680853374_598200628_1 = new EDDMenuDataObject(Offline_TrendExpertPage_1680853374_598200628_1_Attrs);
    public EDDMenuDataObject Offline_DeviceInfoPage1_1692626498_1961183064_1 = new EDDMenuDataObject(Offline_DeviceInfoPage1_1692626498_1961183064_1_Attrs);
    /// <summary>
    /// This field and Offline_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1 below agree in
    /// every part except the second number. Each one follows the field whose first number matches
    /// that second number. They remain separate objects built from separate _Attrs members, and
    /// nothing in this file mirrors one into the other.
    /// </summary>
    public EDDMenuDataObject Offline_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1 = new EDDMenuDataObject(Offline_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1_Attrs);
    public EDDMenuDataObject Offline_StatusOutputPage_1708980333_694201141_1 = new EDDMenuDataObject(Offline_StatusOutputPage_1708980333_694201141_1_Attrs);
    public EDDMenuDataObject Offline_SensorsPage_1726172875_1828870972_1 = new EDDMenuDataObject(Offline_SensorsPage_1726172875_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_DiagnosticList_1748125528_862378087_1 = new EDDMenuDataObject(Offline_DiagnosticList_1748125528_862378087_1_Attrs);
    public EDDMenuDataObject Offline_SimulationExpertPage2_1755821161_1119281749_1 = new EDDMenuDataObject(Offline_SimulationExpertPage2_1755821161_1119281749_1_Attrs);
    public EDDMenuDataObject Offline_DeviceCheckExpertPage_1763835230_1325987887_1 = new EDDMenuDataObject(Offline_DeviceCheckExpertPage_1763835230_1325987887_1_Attrs);
    public EDDMenuDataObject Offline_ConfigurationBackupDisplayPage_1769226919_1557658667_1 = new EDDMenuDataObject(Offline_ConfigurationBackupDisplayPage_1769226919_1557658667_1_Attrs);
    public EDDMenuDataObject Offline_SafetySettings_1799232661_1645818079_1 = new EDDMenuDataObject(Offline_SafetySettings_1799232661_1645818079_1_Attrs);
    public EDDMenuDataObject Offline_AdministrationPage_1804139763_121608337_1 = new EDDMenuDataObject(Offline_AdministrationPage_1804139763_121608337_1_Attrs);
    public EDDMenuDataObject Offline_EchoFineAdjustment_1828267585_1828870972_1 = new EDDMenuDataObject(Offline_EchoFineAdjustment_1828267585_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_Sensors_1828870972_2144664700_1 = new EDDMenuDataObject(Offline_Sensors_1828870972_2144664700_1_Attrs);
    public EDDMenuDataObject Offline_MappingExpert_1842375531_1828870972_1 = new EDDMenuDataObject(Offline_MappingExpert_1842375531_1828870972_1_Attrs);
    public EDDMenuDataObject Offline_ConfigurationBackupDispExpert_1843251440_1354255253_1 = new EDDMenuDataObject(Offline_ConfigurationBackupDispExpert_1843251440_1354255253_1_Attrs);
    public EDDMenuDataObject Offline_LinPage_CylindricalExpert_1858070716_910944468_1 = new EDDMenuDataObject(Offline_LinPage_CylindricalExpert_1858070716_910944468_1_Attrs);
    public EDDMenuDataObject Offline_EchoFineAdjustmentPage_1863487862_1828267585_1 = new EDDMenuDataObject(Offline_EchoFineAdjustmentPage_1863487862_1828267585_1_Attrs);
    /// <summary>
    /// In the first run, this field and Offline_SILDeactReenterCode_1926351803_383853077_1 are the
    /// only menus whose stems start with SIL. Each also has an image field with the same stem and
    /// numbers in the image block, created later and from its own _Attrs member.
    /// </summary>
    public EDDMenuDataObject Offline_SILReenterCode_1871350629_1522234352_1 = new EDDMenuDataObject(Offline_SILReenterCode_1871350629_1522234352_1_Attrs);
    public EDDMenuDataObject Offline_LevelPage_1899579470_1295850746_1 = new EDDMenuDataObject(Offline_LevelPage_1899579470_1295850746_1_Attrs);
    public EDDMenuDataObject Offline_Interface_1901692191_1645818079_1 = new EDDMenuDataObject(Offline_Interface_1901692191_1645818079_1_Attrs);
    public EDDMenuDataObject Offline_AdministrationExpertPage_1902811968_1392430034_1 = new EDDMenuDataObject(Offline_AdministrationExpertPage_1902811968_1392430034_1_Attrs);
    public EDDMenuDataObject Offline_SILDeactReenterCode_1926351803_383853077_1 = new EDDMenuDataObject(Offline_SILDeactReenterCode_1926351803_383853077_1_Attrs);
    public EDDMenuDataObject Offline_CurrentOutput_X_ExpertPage1_1929636164_712628691_1 = new EDDMenuDataObject(Offline_CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Attrs);
    public EDDMenuDataObject Offline_DisplayPage2_1946654580_203433788_1 = new EDDMenuDataObject(Offline_DisplayPage2_1946654580_203433788_1_Attrs);
    public EDDMenuDataObject Offline_CurrentOutput_X_ExpertPage2_1953190596_712628691_1 = new EDDMenuDataObject(Offline_CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Attrs);
    public EDDMenuDataObject Offline_DeviceInfo_1961183064_862378087_1 = new EDDMenuDataObject(Offline_DeviceInfo_1961183064_862378087_1_Attrs);
    public EDDMenuDataObject Offline_LinearizationPage_AngledBottom_1973988602_1631399132_1 = new EDDMenuDataObject(Offline_LinearizationPage_AngledBottom_1973988602_1631399132_1_Attrs);
    public EDDMenuDataObject Offline_DeviceInfoPage_1976468916_233893268_1 = new EDDMenuDataObject(Offline_DeviceInfoPage_1976468916_233893268_1_Attrs);
    public EDDMenuDataObject Offline_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1 = new EDDMenuDataObject(Offline_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_Attrs);
    public EDDMenuDataObject Offline_CurrentOutput_X_ExpertPage3_1976745029_712628691_1 = new EDDMenuDataObject(Offline_CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Attrs);
    public EDDMenuDataObject Offline_EnvelopeDiagnosticsPage_1980864926_586516959_1 = new EDDMenuDataObject(Offline_EnvelopeDiagnosticsPage_1980864926_586516959_1_Attrs);
    public EDDMenuDataObject Offline_InterfaceExpertPage2_2050263978_92840273_1 = new EDDMenuDataObject(Offline_InterfaceExpertPage2_2050263978_92840273_1_Attrs);
    public EDDMenuDataObject Offline_DiagnosticsExpert_2062307054_2144664700_1 = new EDDMenuDataObject(Offline_DiagnosticsExpert_2062307054_2144664700_1_Attrs);
    public EDDMenuDataObject Offline_TrendPage_2101984631_21974520_1 = new EDDMenuDataObject(Offline_TrendPage_2101984631_21974520_1_Attrs);
    /// <summary>
    /// This is the last of the Offline_ menu fields. By the time the first image initializer below
    /// runs, every menu object of the first run already exists and is stored in its field.
    /// </summary>
    public EDDMenuDataObject Offline_Expert_2144664700_0_1 = new EDDMenuDataObject(Offline_Expert_2144664700_0_1_Attrs);
    /// <summary>
    /// Image fields use EDDImageDataObject but follow the same pairing rule. Every image field name
    /// ends in _Image, and _Attrs is appended after that suffix, so Root_Image passes
    /// Root_Image_Attrs. The constructor call is the only work each image initializer does.
    /// </summary>
    public EDDImageDataObject Root_Image = new EDDImageDataObject(Root_Image_Attrs);
    /// <summary>
    /// AreaMenuImageRight is created before AreaMenuImageLeft, the reverse of the Left-then-Right
    /// order of the identification menu fields near the top. Nothing in this file reads either
    /// field, so neither order matters to the code here.
    /// </summary>
    public EDDImageDataObject AreaMenuImageRight_425078829_2113184250_1_Image = new EDDImageDataObject(AreaMenuImageRight_425078829_2113184250_1_Image_Attrs);
    public EDDImageDataObject AreaMenuImageLeft_1348997780_2113184250_1_Image = new EDDImageDataObject(AreaMenuImageLeft_1348997780_2113184250_1_Image_Attrs);
    /// <summary>
    /// From this field to the end of the image block, images are listed in ascending order of the
    /// first number in their names, from 45940657 here to 2101984631 at the last one. A new image
    /// field placed by that order lands among neighbours with nearby numbers and is constructed at
    /// that point in the sequence.
    /// </summary>
    public EDDImageDataObject DisplayInfoPage_45940657_1923762140_1_Image = new EDDImageDataObject(DisplayInfoPage_45940657_1923762140_1_Image_Attrs);
    public EDDImageDataObject MappingSetupPage_54674660_1121424190_1_Image = new EDDImageDataObject(MappingSetupPage_54674660_1121424190_1_Image_Attrs);
    public EDDImageDataObject HARTDeviceInfoPage2_63136101_1961183064_1_Image = new EDDImageDataObject(HARTDeviceInfoPage2_63136101_1961183064_1_Image_Attrs);
    public EDDImageDataObject FirstEchoFactorPage_72952749_512960353_1_Image = new EDDImageDataObject(FirstEchoFactorPage_72952749_512960353_1_Image_Attrs);
    public EDDImageDataObject EchoTrackingPage_78980550_719813385_1_Image = new EDDImageDataObject(EchoTrackingPage_78980550_719813385_1_Image_Attrs);
    /// <summary>
    /// Image fields whose names start with SIL are interleaved with the others by this numeric
    /// order rather than grouped together. SILEmptyConfirm_79799056 sits between
    /// EchoTrackingPage_78980550 and DiagnosticListExpertPage_98247210 for that reason.
    /// </summary>
    public EDDImageDataObject SILEmptyConfirm_79799056_1522234352_1_Image = new EDDImageDataObject(SILEmptyConfirm_79799056_1522234352_1_Image_Attrs);
    public EDDImageDataObject DiagnosticListExpertPage_98247210_694848148_1_Image = new EDDImageDataObject(DiagnosticListExpertPage_98247210_694848148_1_Image_Attrs);
    public EDDImageDataObject EchoThresholdPage_101571373_1672388146_1_Image = new EDDImageDataObject(EchoThresholdPage_101571373_1672388146_1_Image_Attrs);
    public EDDImageDataObject ExpertPage_112223848_2144664700_1_Image = new EDDImageDataObject(ExpertPage_112223848_2144664700_1_Image_Attrs);
    public EDDImageDataObject SimulationPage4_120606691_396879129_1_Image = new EDDImageDataObject(SimulationPage4_120606691_396879129_1_Image_Attrs);
    public EDDImageDataObject SafetySettingsExpertPage2_140063672_473950043_1_Image = new EDDImageDataObject(SafetySettingsExpertPage2_140063672_473950043_1_Image_Attrs);
    public EDDImageDataObject MainBoardInfoPage_149054433_984944385_1_Image = new EDDImageDataObject(MainBoardInfoPage_149054433_984944385_1_Image_Attrs);
    public EDDImageDataObject IOInfoPage_152444078_75943638_1_Image = new EDDImageDataObject(IOInfoPage_152444078_75943638_1_Image_Attrs);
    public EDDImageDataObject SILProcessPropertyConfirm_155481140_1522234352_1_Image = new EDDImageDataObject(SILProcessPropertyConfirm_155481140_1522234352_1_Image_Attrs);
    public EDDImageDataObject MinMaxValuesPage4_164840074_882679735_1_Image = new EDDImageDataObject(MinMaxValuesPage4_164840074_882679735_1_Image_Attrs);
    public EDDImageDataObject SILPresentProbeLengthConfirm_185532623_1522234352_1_Image = new EDDImageDataObject(SILPresentProbeLengthConfirm_185532623_1522234352_1_Image_Attrs);
    public EDDImageDataObject SimulationExpertPage1_214148137_1119281749_1_Image = new EDDImageDataObject(SimulationExpertPage1_214148137_1119281749_1_Image_Attrs);
    public EDDImageDataObject LinPage_SphereExpert_222482594_910944468_1_Image = new EDDImageDataObject(LinPage_SphereExpert_222482594_910944468_1_Image_Attrs);
    public EDDImageDataObject SimulationPage3_232086691_396879129_1_Image = new EDDImageDataObject(SimulationPage3_232086691_396879129_1_Image_Attrs);
    public EDDImageDataObject MappingExpertPage2_241991007_1842375531_1_Image = new EDDImageDataObject(MappingExpertPage2_241991007_1842375531_1_Image_Attrs);
    public EDDImageDataObject SILMeasurementModeConfirm_254279975_1522234352_1_Image = new EDDImageDataObject(SILMeasurementModeConfirm_254279975_1522234352_1_Image_Attrs);
    public EDDImageDataObject AutomaticDcCalculation_271370118_1901692191_1_Image = new EDDImageDataObject(AutomaticDcCalculation_271370118_1901692191_1_Image_Attrs);
    public EDDImageDataObject InterfacePage_283119086_1901692191_1_Image = new EDDImageDataObject(InterfacePage_283119086_1901692191_1_Image_Attrs);
    public EDDImageDataObject LinearizationPage_Base_286543796_1631399132_1_Image = new EDDImageDataObject(LinearizationPage_Base_286543796_1631399132_1_Image_Attrs);
    public EDDImageDataObject InfoPage1_288520407_914140226_1_Image = new EDDImageDataObject(InfoPage1_288520407_914140226_1_Image_Attrs);
    public EDDImageDataObject SimulationPage2_343566690_396879129_1_Image = new EDDImageDataObject(SimulationPage2_343566690_396879129_1_Image_Attrs);
    public EDDImageDataObject LevelExpertPage1_361344533_979730454_1_Image = new EDDImageDataObject(LevelExpertPage1_361344533_979730454_1_Image_Attrs);
    public EDDImageDataObject HARTOutputOutputPage_383108920_675278747_1_Image = new EDDImageDataObject(HARTOutputOutputPage_383108920_675278747_1_Image_Attrs);
    public EDDImageDataObject LinPage_BaseExpert_387983712_910944468_1_Image = new EDDImageDataObject(LinPage_BaseExpert_387983712_910944468_1_Image_Attrs);
    public EDDImageDataObject ProbeLengthCorrectionExpert_402517916_212876754_1_Image = new EDDImageDataObject(ProbeLengthCorrectionExpert_402517916_212876754_1_Image_Attrs);
    public EDDImageDataObject LevelSetupPage_435288569_1121424190_1_Image = new EDDImageDataObject(LevelSetupPage_435288569_1121424190_1_Image_Attrs);
    public EDDImageDataObject PageDeviceCheck_453238662_813642739_1_Image = new EDDImageDataObject(PageDeviceCheck_453238662_813642739_1_Image_Attrs);
    public EDDImageDataObject SimulationPage1_455046690_396879129_1_Image = new EDDImageDataObject(SimulationPage1_455046690_396879129_1_Image_Attrs);
    public EDDImageDataObject LinPage_TableExpert_490039196_910944468_1_Image = new EDDImageDataObject(LinPage_TableExpert_490039196_910944468_1_Image_Attrs);
    public EDDImageDataObject CurrentOutput2_Page2_519084924_1443181729_1_Image = new EDDImageDataObject(CurrentOutput2_Page2_519084924_1443181729_1_Image_Attrs);
    public EDDImageDataObject SILSequenceDistSim_529609700_1522234352_1_Image = new EDDImageDataObject(SILSequenceDistSim_529609700_1522234352_1_Image_Attrs);
    public EDDImageDataObject SimulationExpertPage4_544199914_1119281749_1_Image = new EDDImageDataObject(SimulationExpertPage4_544199914_1119281749_1_Image_Attrs);
    /// <summary>
    /// This _1/_2 image pair shares its name stem with the Offline_CurrentOutput_X_Page1 menu pair,
    /// but only by name. The four objects are built from four different _Attrs members, and the
    /// images are created long after the menus.
    /// </summary>
    public EDDImageDataObject CurrentOutput_X_Page1_551403851_510302513_1_Image = new EDDImageDataObject(CurrentOutput_X_Page1_551403851_510302513_1_Image_Attrs);
    public EDDImageDataObject CurrentOutput_X_Page1_551403851_510302513_2_Image = new EDDImageDataObject(CurrentOutput_X_Page1_551403851_510302513_2_Image_Attrs);
    public EDDImageDataObject InterfaceSetupPage_556967903_1121424190_1_Image = new EDDImageDataObject(InterfaceSetupPage_556967903_1121424190_1_Image_Attrs);
    public EDDImageDataObject Display_1_559235389_1202910706_1_Image = new EDDImageDataObject(Display_1_559235389_1202910706_1_Image_Attrs);
    public EDDImageDataObject SILTubeDiameterConfirm_575526788_1522234352_1_Image = new EDDImageDataObject(SILTubeDiameterConfirm_575526788_1522234352_1_Image_Attrs);
    public EDDImageDataObject SensorPropertiesPage1_581589623_212876754_1_Image = new EDDImageDataObject(SensorPropertiesPage1_581589623_212876754_1_Image_Attrs);
    public EDDImageDataObject SensorPropertiesPage2_605144056_212876754_1_Image = new EDDImageDataObject(SensorPropertiesPage2_605144056_212876754_1_Image_Attrs);
    public EDDImageDataObject SILSequencePage_606486446_1522234352_1_Image = new EDDImageDataObject(SILSequencePage_606486446_1522234352_1_Image_Attrs);
    public EDDImageDataObject SensorPropertiesPage3_628698488_212876754_1_Image = new EDDImageDataObject(SensorPropertiesPage3_628698488_212876754_1_Image_Attrs);
    public EDDImageDataObject SensorPropertiesPage4_652252921_212876754_1_Image = new EDDImageDataObject(SensorPropertiesPage4_652252921_212876754_1_Image_Attrs);
    public EDDImageDataObject MappingExpertPage_658477805_1842375531_1_Image = new EDDImageDataObject(MappingExpertPage_658477805_1842375531_1_Image_Attrs);
    public EDDImageDataObject DebugPage_683945101_1328023561_1_Image = new EDDImageDataObject(DebugPage_683945101_1328023561_1_Image_Attrs);
    public EDDImageDataObject SafetySettingsPage_687835644_1799232661_1_Image = new EDDImageDataObject(SafetySettingsPage_687835644_1799232661_1_Image_Attrs);
    public EDDImageDataObject SILSequencePreparation_692445111_1522234352_1_Image = new EDDImageDataObject(SILSequencePreparation_692445111_1522234352_1_Image_Attrs);
    public EDDImageDataObject EnvelopeCurvePage1_696613606_1338349503_1_Image = new EDDImageDataObject(EnvelopeCurvePage1_696613606_1338349503_1_Image_Attrs);
    public EDDImageDataObject LinPage_PyramidExpert_707105435_910944468_1_Image = new EDDImageDataObject(LinPage_PyramidExpert_707105435_910944468_1_Image_Attrs);
    public EDDImageDataObject PageMeasuredValues_710792316_1854475706_1_Image = new EDDImageDataObject(PageMeasuredValues_710792316_1854475706_1_Image_Attrs);
    public EDDImageDataObject SILFunctionTest_742661451_1522234352_1_Image = new EDDImageDataObject(SILFunctionTest_742661451_1522234352_1_Image_Attrs);
    public EDDImageDataObject LinPage_AngledBottomExpert_775379898_910944468_1_Image = new EDDImageDataObject(LinPage_AngledBottomExpert_775379898_910944468_1_Image_Attrs);
    public EDDImageDataObject DiagnosticsExpertPage_775692139_2062307054_1_Image = new EDDImageDataObject(DiagnosticsExpertPage_775692139_2062307054_1_Image_Attrs);
    public EDDImageDataObject LevelExpertPage2_795700213_979730454_1_Image = new EDDImageDataObject(LevelExpertPage2_795700213_979730454_1_Image_Attrs);
    public EDDImageDataObject SensorInfoPage_801480322_198074752_1_Image = new EDDImageDataObject(SensorInfoPage_801480322_198074752_1_Image_Attrs);
    public EDDImageDataObject EOPPage_835171693_1328427122_1_Image = new EDDImageDataObject(EOPPage_835171693_1328427122_1_Image_Attrs);
    public EDDImageDataObject PageDiagnosticList_840982329_1748125528_1_Image = new EDDImageDataObject(PageDiagnosticList_840982329_1748125528_1_Image_Attrs);
    public EDDImageDataObject AdvancedDiagnosticsPage4_867268513_1451794502_1_Image = new EDDImageDataObject(AdvancedDiagnosticsPage4_867268513_1451794502_1_Image_Attrs);
    public EDDImageDataObject AdvancedDiagnosticsPage4_867268513_1451794502_2_Image = new EDDImageDataObject(AdvancedDiagnosticsPage4_867268513_1451794502_2_Image_Attrs);
    public EDDImageDataObject SILSpecialProcessConditionConfirm_890049684_1522234352_1_Image = new EDDImageDataObject(SILSpecialProcessConditionConfirm_890049684_1522234352_1_Image_Attrs);
    public EDDImageDataObject FeedThroughInfoPage_897546129_145989998_1_Image = new EDDImageDataObject(FeedThroughInfoPage_897546129_145989998_1_Image_Attrs);
    public EDDImageDataObject LinearizationPage_Sphere_1006827634_1631399132_1_Image = new EDDImageDataObject(LinearizationPage_Sphere_1006827634_1631399132_1_Image_Attrs);
    public EDDImageDataObject LinearizationPage_Table_1018162598_1631399132_1_Image = new EDDImageDataObject(LinearizationPage_Table_1018162598_1631399132_1_Image_Attrs);
    public EDDImageDataObject StatusOutPageExpert_1028647134_1292735780_1_Image = new EDDImageDataObject(StatusOutPageExpert_1028647134_1292735780_1_Image_Attrs);
    public EDDImageDataObject AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image = new EDDImageDataObject(AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image_Attrs);
    public EDDImageDataObject AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image = new EDDImageDataObject(AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image_Attrs);
    public EDDImageDataObject SILSequenceCharCheck_1057172021_1522234352_1_Image = new EDDImageDataObject(SILSequenceCharCheck_1057172021_1522234352_1_Image_Attrs);
    public EDDImageDataObject DistancePage1_1067527287_1379899206_1_Image = new EDDImageDataObject(DistancePage1_1067527287_1379899206_1_Image_Attrs);
    public EDDImageDataObject SafetySettingsExpertPage1_1121262263_473950043_1_Image = new EDDImageDataObject(SafetySettingsExpertPage1_1121262263_473950043_1_Image_Attrs);
    public EDDImageDataObject EventLogBookExpertPage_1131976728_178815115_1_Image = new EDDImageDataObject(EventLogBookExpertPage_1131976728_178815115_1_Image_Attrs);
    public EDDImageDataObject LinPage_LinearExpert_1135495254_910944468_1_Image = new EDDImageDataObject(LinPage_LinearExpert_1135495254_910944468_1_Image_Attrs);
    public EDDImageDataObject SimulationExpertPage3_1150010538_1119281749_1_Image = new EDDImageDataObject(SimulationExpertPage3_1150010538_1119281749_1_Image_Attrs);
    public EDDImageDataObject LinearizationPage_Cylindrical_1156893190_1631399132_1_Image = new EDDImageDataObject(LinearizationPage_Cylindrical_1156893190_1631399132_1_Image_Attrs);
    public EDDImageDataObject HARTInfoPage_1173010148_1532279793_1_Image = new EDDImageDataObject(HARTInfoPage_1173010148_1532279793_1_Image_Attrs);
    public EDDImageDataObject InfoPage2_1174852568_914140226_1_Image = new EDDImageDataObject(InfoPage2_1174852568_914140226_1_Image_Attrs);
    public EDDImageDataObject SILBinTypeConfirm_1174894726_1522234352_1_Image = new EDDImageDataObject(SILBinTypeConfirm_1174894726_1522234352_1_Image_Attrs);
    public EDDImageDataObject CurrentOutput2_Page1_1192023389_1443181729_1_Image = new EDDImageDataObject(CurrentOutput2_Page1_1192023389_1443181729_1_Image_Attrs);
    public EDDImageDataObject DistancePage2_1211152120_1379899206_1_Image = new EDDImageDataObject(DistancePage2_1211152120_1379899206_1_Image_Attrs);
    public EDDImageDataObject LevelExpertPage3_1230055892_979730454_1_Image = new EDDImageDataObject(LevelExpertPage3_1230055892_979730454_1_Image_Attrs);
    public EDDImageDataObject AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image = new EDDImageDataObject(AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image_Attrs);
    public EDDImageDataObject AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image = new EDDImageDataObject(AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image_Attrs);
    public EDDImageDataObject ResetSIL_1235785567_383853077_1_Image = new EDDImageDataObject(ResetSIL_1235785567_383853077_1_Image_Attrs);
    public EDDImageDataObject HARTConfigPage_1286746392_1146052299_1_Image = new EDDImageDataObject(HARTConfigPage_1286746392_1146052299_1_Image_Attrs);
    public EDDImageDataObject ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Image = new EDDImageDataObject(ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Image_Attrs);
    public EDDImageDataObject MinMaxValuesPage1_1342136393_882679735_1_Image = new EDDImageDataObject(MinMaxValuesPage1_1342136393_882679735_1_Image_Attrs);
    public EDDImageDataObject DistancePage3_1354776952_1379899206_1_Image = new EDDImageDataObject(DistancePage3_1354776952_1379899206_1_Image_Attrs);
    public EDDImageDataObject SILCOInputSelectorConfirm_1358542088_1522234352_1_Image = new EDDImageDataObject(SILCOInputSelectorConfirm_1358542088_1522234352_1_Image_Attrs);
    public EDDImageDataObject MediumPage_1398049823_1023976918_1_Image = new EDDImageDataObject(MediumPage_1398049823_1023976918_1_Image_Attrs);
    public EDDImageDataObject InterfaceExpertPage1_1414585674_92840273_1_Image = new EDDImageDataObject(InterfaceExpertPage1_1414585674_92840273_1_Image_Attrs);
    public EDDImageDataObject AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image = new EDDImageDataObject(AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image_Attrs);
    public EDDImageDataObject AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image = new EDDImageDataObject(AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image_Attrs);
    public EDDImageDataObject LinearizationPage_Linear_1440679358_1631399132_1_Image = new EDDImageDataObject(LinearizationPage_Linear_1440679358_1631399132_1_Image_Attrs);
    public EDDImageDataObject ProbeLengthCorrection_1441926631_194073554_1_Image = new EDDImageDataObject(ProbeLengthCorrection_1441926631_194073554_1_Image_Attrs);
    public EDDImageDataObject DisplayPage1_1461476723_203433788_1_Image = new EDDImageDataObject(DisplayPage1_1461476723_203433788_1_Image_Attrs);
    public EDDImageDataObject SILSimulationOK_1483851896_1522234352_1_Image = new EDDImageDataObject(SILSimulationOK_1483851896_1522234352_1_Image_Attrs);
    public EDDImageDataObject DiagnosticsPage_1506925551_862378087_1_Image = new EDDImageDataObject(DiagnosticsPage_1506925551_862378087_1_Image_Attrs);
    public EDDImageDataObject BasicSetupPage_1515927684_1121424190_1_Image = new EDDImageDataObject(BasicSetupPage_1515927684_1121424190_1_Image_Attrs);
    public EDDImageDataObject AdvancedSetupPage_1519792463_1645818079_1_Image = new EDDImageDataObject(AdvancedSetupPage_1519792463_1645818079_1_Image_Attrs);
    public EDDImageDataObject SensorDiagnosticPage1_1541173751_909520204_1_Image = new EDDImageDataObject(SensorDiagnosticPage1_1541173751_909520204_1_Image_Attrs);
    public EDDImageDataObject GasPhaseCompensationPage_1563372614_92363465_1_Image = new EDDImageDataObject(GasPhaseCompensationPage_1563372614_92363465_1_Image_Attrs);
    public EDDImageDataObject SensorDiagnosticPage2_1564728184_909520204_1_Image = new EDDImageDataObject(SensorDiagnosticPage2_1564728184_909520204_1_Image_Attrs);
    public EDDImageDataObject SILFullConfirm_1603819333_1522234352_1_Image = new EDDImageDataObject(SILFullConfirm_1603819333_1522234352_1_Image_Attrs);
    public EDDImageDataObject LinearizationPage_Pyramid_1645650151_1631399132_1_Image = new EDDImageDataObject(LinearizationPage_Pyramid_1645650151_1631399132_1_Image_Attrs);
    public EDDImageDataObject MinMaxValuesPage2_1665532169_882679735_1_Image = new EDDImageDataObject(MinMaxValuesPage2_1665532169_882679735_1_Image_Attrs);
    public EDDImageDataObject Display_2_1665710045_1202910706_1_Image = new EDDImageDataObject(Display_2_1665710045_1202910706_1_Image_Attrs);
    public EDDImageDataObject TrendExpertPage_1680853374_598200628_1_Image = new EDDImageDataObject(TrendExpertPage_1680853374_598200628_1_Image_Attrs);
    public EDDImageDataObject DeviceInfoPage1_1692626498_1961183064_1_Image = new EDDImageDataObject(DeviceInfoPage1_1692626498_1961183064_1_Image_Attrs);
    public EDDImageDataObject StatusOutputPage_1708980333_694201141_1_Image = new EDDImageDataObject(StatusOutputPage_1708980333_694201141_1_Image_Attrs);
    public EDDImageDataObject SensorsPage_1726172875_1828870972_1_Image = new EDDImageDataObject(SensorsPage_1726172875_1828870972_1_Image_Attrs);
    public EDDImageDataObject SimulationExpertPage2_1755821161_1119281749_1_Image = new EDDImageDataObject(SimulationExpertPage2_1755821161_1119281749_1_Image_Attrs);
    public EDDImageDataObject DeviceCheckExpertPage_1763835230_1325987887_1_Image = new EDDImageDataObject(DeviceCheckExpertPage_1763835230_1325987887_1_Image_Attrs);
    public EDDImageDataObject ConfigurationBackupDisplayPage_1769226919_1557658667_1_Image = new EDDImageDataObject(ConfigurationBackupDisplayPage_1769226919_1557658667_1_Image_Attrs);
    public EDDImageDataObject SILTankFullnessPropertyConfirm_1774379466_1522234352_1_Image = new EDDImageDataObject(SILTankFullnessPropertyConfirm_1774379466_1522234352_1_Image_Attrs);
    public EDDImageDataObject SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_Image = new EDDImageDataObject(SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_Image_Attrs);
    public EDDImageDataObject SILTankTypeConfirm_1785400938_1522234352_1_Image = new EDDImageDataObject(SILTankTypeConfirm_1785400938_1522234352_1_Image_Attrs);
    public EDDImageDataObject AdministrationPage_1804139763_121608337_1_Image = new EDDImageDataObject(AdministrationPage_1804139763_121608337_1_Image_Attrs);
    public EDDImageDataObject SILSequenceMode_1835675832_1522234352_1_Image = new EDDImageDataObject(SILSequenceMode_1835675832_1522234352_1_Image_Attrs);
    public EDDImageDataObject LinPage_CylindricalExpert_1858070716_910944468_1_Image = new EDDImageDataObject(LinPage_CylindricalExpert_1858070716_910944468_1_Image_Attrs);
    public EDDImageDataObject EchoFineAdjustmentPage_1863487862_1828267585_1_Image = new EDDImageDataObject(EchoFineAdjustmentPage_1863487862_1828267585_1_Image_Attrs);
    public EDDImageDataObject SILReenterCode_1871350629_1522234352_1_Image = new EDDImageDataObject(SILReenterCode_1871350629_1522234352_1_Image_Attrs);
    public EDDImageDataObject LevelPage_1899579470_1295850746_1_Image = new EDDImageDataObject(LevelPage_1899579470_1295850746_1_Image_Attrs);
    public EDDImageDataObject AdministrationExpertPage_1902811968_1392430034_1_Image = new EDDImageDataObject(AdministrationExpertPage_1902811968_1392430034_1_Image_Attrs);
    public EDDImageDataObject SILDeactReenterCode_1926351803_383853077_1_Image = new EDDImageDataObject(SILDeactReenterCode_1926351803_383853077_1_Image_Attrs);
    public EDDImageDataObject CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Image = new EDDImageDataObject(CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Image_Attrs);
    public EDDImageDataObject SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_Image = new EDDImageDataObject(SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_Image_Attrs);
    public EDDImageDataObject SILSequenceLastPage_1943372505_1522234352_1_Image = new EDDImageDataObject(SILSequenceLastPage_1943372505_1522234352_1_Image_Attrs);
    public EDDImageDataObject DisplayPage2_1946654580_203433788_1_Image = new EDDImageDataObject(DisplayPage2_1946654580_203433788_1_Image_Attrs);
    public EDDImageDataObject CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Image = new EDDImageDataObject(CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Image_Attrs);
    public EDDImageDataObject LinearizationPage_AngledBottom_1973988602_1631399132_1_Image = new EDDImageDataObject(LinearizationPage_AngledBottom_1973988602_1631399132_1_Image_Attrs);
    public EDDImageDataObject DeviceInfoPage_1976468916_233893268_1_Image = new EDDImageDataObject(DeviceInfoPage_1976468916_233893268_1_Image_Attrs);
    public EDDImageDataObject CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Image = new EDDImageDataObject(CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Image_Attrs);
    public EDDImageDataObject EnvelopeDiagnosticsPage_1980864926_586516959_1_Image = new EDDImageDataObject(EnvelopeDiagnosticsPage_1980864926_586516959_1_Image_Attrs);
    public EDDImageDataObject InterfaceExpertPage2_2050263978_92840273_1_Image = new EDDImageDataObject(InterfaceExpertPage2_2050263978_92840273_1_Image_Attrs);
    /// <summary>
    /// This is the last image field. The fields that follow are EDDMenuDataObject again, and apart
    /// from instance counters and ArrayElement_1_1 they carry no numbers in their names, so the
    /// ascending numeric order used above does not apply to them.
    /// </summary>
    public EDDImageDataObject TrendPage_2101984631_21974520_1_Image = new EDDImageDataObject(TrendPage_2101984631_21974520_1_Image_Attrs);
    /// <summary>
    /// Download_Root and the six Download_Dataset_ fields are built in the listed order, Root
    /// first, each from its own _Attrs member. None of them receives Download_Root, so whatever
    /// relation the names suggest is not set up by these initializers.
    /// </summary>
    public EDDMenuDataObject Download_Root = new EDDMenuDataObject(Download_Root_Attrs);
    public EDDMenuDataObject Download_Dataset_Restore = new EDDMenuDataObject(Download_Dataset_Restore_Attrs);
    public EDDMenuDataObject Download_Dataset_MakeItRun = new EDDMenuDataObject(Download_Dataset_MakeItRun_Attrs);
    public EDDMenuDataObject Download_Dataset_Mapping = new EDDMenuDataObject(Download_Dataset_Mapping_Attrs);
    public EDDMenuDataObject Download_Dataset_Linearisation = new EDDMenuDataObject(Download_Dataset_Linearisation_Attrs);
    public EDDMenuDataObject Download_Dataset_Clone = new EDDMenuDataObject(Download_Dataset_Clone_Attrs);
    public EDDMenuDataObject Download_Dataset_Setup = new EDDMenuDataObject(Download_Dataset_Setup_Attrs);
    /// <summary>
    /// The single Upload_ field in this file is created after all seven Download_ fields, from
    /// Upload_Root_Attrs, and holds no reference to Download_Root.
    /// </summary>
    public EDDMenuDataObject Upload_Root = new EDDMenuDataObject(Upload_Root_Attrs);
    /// <summary>
    /// The menu instance fields are numbered per stem: Diagnostic and CurrentOutput have instances
    /// 1 and 2, and every other stem in this run has only instance 1. The numbered instances of one
    /// stem are independent objects, built from different _Attrs members in numeric order.
    /// </summary>
    public EDDMenuDataObject Diagnostic_Menu_Instance_1 = new EDDMenuDataObject(Diagnostic_Menu_Instance_1_Attrs);
    public EDDMenuDataObject Diagnostic_Menu_Instance_2 = new EDDMenuDataObject(Diagnostic_Menu_Instance_2_Attrs);
    public EDDMenuDataObject Level_Menu_Instance_1 = new EDDMenuDataObject(Level_Menu_Instance_1_Attrs);
    public EDDMenuDataObject PulseFrequencyState_Menu_Instance_1 = new EDDMenuDataObject(PulseFrequencyState_Menu_Instance_1_Attrs);
    public EDDMenuDataObject SIL_Menu_Instance_1 = new EDDMenuDataObject(SIL_Menu_Instance_1_Attrs);
    public EDDMenuDataObject CurrentOutput_Menu_Instance_1 = new EDDMenuDataObject(CurrentOutput_Menu_Instance_1_Attrs);
    public EDDMenuDataObject CurrentOutput_Menu_Instance_2 = new EDDMenuDataObject(CurrentOutput_Menu_Instance_2_Attrs);
    public EDDMenuDataObject Trend_Menu_Instance_1 = new EDDMenuDataObject(Trend_Menu_Instance_1_Attrs);
    public EDDMenuDataObject Supervision_Menu_Instance_1 = new EDDMenuDataObject(Supervision_Menu_Instance_1_Attrs);
    public EDDMenuDataObject Standard_Menu_Instance_1 = new EDDMenuDataObject(Standard_Menu_Instance_1_Attrs);
    public EDDMenuDataObject HARTOutput_Menu_Instance_1 = new EDDMenuDataObject(HARTOutput_Menu_Instance_1_Attrs);
    public EDDMenuDataObject Sensor_Menu_Instance_1 = new EDDMenuDataObject(Sensor_Menu_Instance_1_Attrs);
    /// <summary>
    /// The six SB_ fields form X/Y pairs for LineMapping, EopMapping and InitMapping, and each name
    /// ends in ArrayElement_1_1_Menu. Every one is its own EDDMenuDataObject, and within a pair X
    /// is created immediately before Y.
    /// </summary>
    public EDDMenuDataObject SB_LineMappingX_ArrayElement_1_1_Menu = new EDDMenuDataObject(SB_LineMappingX_ArrayElement_1_1_Menu_Attrs);
    public EDDMenuDataObject SB_LineMappingY_ArrayElement_1_1_Menu = new EDDMenuDataObject(SB_LineMappingY_ArrayElement_1_1_Menu_Attrs);
    public EDDMenuDataObject SB_EopMappingX_ArrayElement_1_1_Menu = new EDDMenuDataObject(SB_EopMappingX_ArrayElement_1_1_Menu_Attrs);
    public EDDMenuDataObject SB_EopMappingY_ArrayElement_1_1_Menu = new EDDMenuDataObject(SB_EopMappingY_ArrayElement_1_1_Menu_Attrs);
    public EDDMenuDataObject SB_InitMappingX_ArrayElement_1_1_Menu = new EDDMenuDataObject(SB_InitMappingX_ArrayElement_1_1_Menu_Attrs);
    public EDDMenuDataObject SB_InitMappingY_ArrayElement_1_1_Menu = new EDDMenuDataObject(SB_InitMappingY_ArrayElement_1_1_Menu_Attrs);
    /// <summary>
    /// Display_Menu_Instance_1 and SystemUnit_Menu_Instance_1 come after the SB_ fields rather than
    /// with the other instance fields. Their position only changes when each is constructed, since
    /// code reaches each field by its own name.
    /// </summary>
    public EDDMenuDataObject Display_Menu_Instance_1 = new EDDMenuDataObject(Display_Menu_Instance_1_Attrs);
    /// <summary>
    /// After this last initializer, and those of any other partial declaration, the base
    /// constructor runs and then this class's constructor body. A new expression either throws or
    /// yields a non-null reference. Constructor code in either class can therefore rely on every
    /// field declared here being non-null, unless some code has since assigned null to it.
    /// </summary>
    public EDDMenuDataObject SystemUnit_Menu_Instance_1 = new EDDMenuDataObject(SystemUnit_Menu_Instance_1_Attrs);
  }
}
