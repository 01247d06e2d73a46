/*
 * Gives every dataset container its own set of menu and image data objects, one per public field.
 * Each field wraps the member named after the field plus _Attrs in a new AttributesProvider, then
 * passes that provider to an EDDMenuDataObject or EDDImageDataObject constructor. C# forbids
 * instance field initializers from reading instance members, so each _Attrs member is necessarily
 * static and is shared by all containers. The initializers run on every construction, in written
 * order and before the base-class constructor is entered. No initializer reads another field, so
 * entries are linked only through their names.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
  public partial class DatasetMasterOfflineMenuContainer : HARTOfflineDeviceModelBase
  {
    /// <summary>
    /// Every entry below repeats this shape. Here the chain is OfflineIdentificationAreaMenu_Attrs,
    /// then a new AttributesProvider around it, then a new EDDMenuDataObject around the provider,
    /// stored in the field. Renaming only the field still compiles, because the initializer names
    /// the attribute member explicitly. Renaming or deleting OfflineIdentificationAreaMenu_Attrs
    /// turns this initializer into an unknown-name compile error, which is the first sign that a
    /// field and its attribute member no longer match.
    /// </summary>
    public EDDMenuDataObject OfflineIdentificationAreaMenu = new EDDMenuDataObject ( new AttributesProvider ( OfflineIdentificationAreaMenu_Attrs ) );
    /// <summary>
    /// Runs immediately after the initializer above, because initializers in one declaration run in
    /// textual order. If either constructor in this chain throws, the exception leaves the
    /// container constructor that is running and no container is produced. One faulty attribute
    /// member therefore blocks construction of the whole object, not only of
    /// OfflineIdentificationAreaParameters.
    /// </summary>
    public EDDMenuDataObject OfflineIdentificationAreaParameters = new EDDMenuDataObject ( new AttributesProvider ( OfflineIdentificationAreaParameters_Attrs ) );
    /// <summary>
    /// Typed EDDMenuDataObject even though its name mentions an image; the image objects are the
    /// EDDImageDataObject fields further down. These initializers create no link between
    /// IdentificationAreaMenuImageLeft and any image field, so any connection between them has to
    /// be made somewhere other than these lines.
    /// </summary>
    public EDDMenuDataObject IdentificationAreaMenuImageLeft = new EDDMenuDataObject ( new AttributesProvider ( IdentificationAreaMenuImageLeft_Attrs ) );
    /// <summary>
    /// Holds an EDDMenuDataObject distinct from the left-hand one above, built from its own
    /// provider around IdentificationAreaMenuImageRight_Attrs. Swapping the two attribute names
    /// between these lines would still compile and would simply exchange the objects the two fields
    /// receive. Matching each field name to its attribute member is therefore what keeps the pair
    /// apart.
    /// </summary>
    public EDDMenuDataObject IdentificationAreaMenuImageRight = new EDDMenuDataObject ( new AttributesProvider ( IdentificationAreaMenuImageRight_Attrs ) );
    /// <summary>
    /// Like every field here, RootOfflineConfigPageWithDeviceImage is public and not readonly. A
    /// newly constructed container always starts with a non-null object in it, because new never
    /// yields null. Any code with access to the container may later overwrite the field or set it
    /// to null, and nothing here observes or reacts to such an assignment.
    /// </summary>
    public EDDMenuDataObject RootOfflineConfigPageWithDeviceImage = new EDDMenuDataObject ( new AttributesProvider ( RootOfflineConfigPageWithDeviceImage_Attrs ) );
    /// <summary>
    /// C# emits instance field initializers at the start of a constructor that calls a base
    /// constructor, ahead of that base call. OfflineDeviceMenu and the other fields here are
    /// therefore already assigned when the HARTOfflineDeviceModelBase constructor body runs. That
    /// holds even when that body calls a virtual member overridden in this class.
    /// </summary>
    public EDDMenuDataObject OfflineDeviceMenu = new EDDMenuDataObject ( new AttributesProvider ( OfflineDeviceMenu_Attrs ) );
    /// <summary>
    /// The Offline_ series starts here; its names combine a page name, two numeric parts and an
    /// ordinal. The digits have no behaviour in this code and are plain characters of the
    /// identifier. Offline_Trend_21974520_862378087_1 resolves only against a static member spelled
    /// Offline_Trend_21974520_862378087_1_Attrs. A single changed digit in either name breaks the
    /// build, or, if a similarly named member exists, quietly binds the wrong attributes.
    /// </summary>
    public EDDMenuDataObject Offline_Trend_21974520_862378087_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Trend_21974520_862378087_1_Attrs ) );
    /// <summary>
    /// To add an entry of this kind, declare a static member named exactly like the new field plus
    /// _Attrs and add a field line of the same form. The position of the line only decides when its
    /// constructors run relative to its neighbours. For example, a field placed after
    /// Offline_MappingSetupPage_54674660_1121424190_1 is built after it and before whatever
    /// follows.
    /// </summary>
    public EDDMenuDataObject Offline_MappingSetupPage_54674660_1121424190_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_MappingSetupPage_54674660_1121424190_1_Attrs ) );
    /// <summary>
    /// Two containers constructed one after another each get their own EDDMenuDataObject in
    /// Offline_HARTDeviceInfoPage2_63136101_1961183064_1, because it is an instance field. Both
    /// objects are still built from providers around the one static
    /// Offline_HARTDeviceInfoPage2_63136101_1961183064_1_Attrs member. Whether any state is shared
    /// through that member depends on what the provider keeps, which these lines do not settle.
    /// </summary>
    public EDDMenuDataObject Offline_HARTDeviceInfoPage2_63136101_1961183064_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_HARTDeviceInfoPage2_63136101_1961183064_1_Attrs ) );
    public EDDMenuDataObject Offline_FirstEchoFactorPage_72952749_512960353_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_FirstEchoFactorPage_72952749_512960353_1_Attrs ) );
    public EDDMenuDataObject Offline_EchoTrackingPage_78980550_719813385_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_EchoTrackingPage_78980550_719813385_1_Attrs ) );
    public EDDMenuDataObject Offline_GasPhaseCompensation_92363465_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_GasPhaseCompensation_92363465_1828870972_1_Attrs ) );
    /// <summary>
    /// Offline_InterfaceExpert_92840273_1828870972_1 is built at this point of every construction,
    /// even for a container whose field is never read. The initializers carry no condition, so the
    /// full set of objects exists on every instance from the moment it is created.
    /// </summary>
    public EDDMenuDataObject Offline_InterfaceExpert_92840273_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_InterfaceExpert_92840273_1828870972_1_Attrs ) );
    /// <summary>
    /// Offline_DiagnosticListExpertPage_98247210_694848148_1 differs from neighbours such as
    /// Offline_DiagnosticListExpert further down mainly by a Page or Expert word. A near-miss when
    /// typing or completing a name can bind the wrong attribute member with no compile error, since
    /// every one of these members already compiles as an AttributesProvider argument.
    /// </summary>
    public EDDMenuDataObject Offline_DiagnosticListExpertPage_98247210_694848148_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DiagnosticListExpertPage_98247210_694848148_1_Attrs ) );
    public EDDMenuDataObject Offline_EchoThresholdPage_101571373_1672388146_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_EchoThresholdPage_101571373_1672388146_1_Attrs ) );
    public EDDMenuDataObject Offline_ExpertPage_112223848_2144664700_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_ExpertPage_112223848_2144664700_1_Attrs ) );
    /// <summary>
    /// Every entry costs two allocations per container, one AttributesProvider and one data object,
    /// whether or not the entry is ever read. The four SimulationPage menu fields, pages 1 to 4,
    /// alone allocate eight objects each time a container is constructed. The whole list scales the
    /// same way, at two objects per field.
    /// </summary>
    public EDDMenuDataObject Offline_SimulationPage4_120606691_396879129_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SimulationPage4_120606691_396879129_1_Attrs ) );
    public EDDMenuDataObject Offline_Administration_121608337_1645818079_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Administration_121608337_1645818079_1_Attrs ) );
    public EDDMenuDataObject Offline_SafetySettingsExpertPage2_140063672_473950043_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SafetySettingsExpertPage2_140063672_473950043_1_Attrs ) );
    public EDDMenuDataObject Offline_MinMaxValuesPage4_164840074_882679735_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_MinMaxValuesPage4_164840074_882679735_1_Attrs ) );
    public EDDMenuDataObject Offline_ProbeLengthCorrection_194073554_1645818079_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_ProbeLengthCorrection_194073554_1645818079_1_Attrs ) );
    public EDDMenuDataObject Offline_DisplayExpert_203433788_1354255253_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DisplayExpert_203433788_1354255253_1_Attrs ) );
    /// <summary>
    /// Offline_SensorProperties_212876754_1828870972_1 and the SensorPropertiesPage1 to 4 fields
    /// further down are independent objects as far as construction goes. None is passed to another,
    /// and their places in the list do not group them. Any parent and child arrangement among these
    /// menus is not expressed by these initializers.
    /// </summary>
    public EDDMenuDataObject Offline_SensorProperties_212876754_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SensorProperties_212876754_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_SimulationExpertPage1_214148137_1119281749_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SimulationExpertPage1_214148137_1119281749_1_Attrs ) );
    public EDDMenuDataObject Offline_LinPage_SphereExpert_222482594_910944468_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LinPage_SphereExpert_222482594_910944468_1_Attrs ) );
    public EDDMenuDataObject Offline_SimulationPage3_232086691_396879129_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SimulationPage3_232086691_396879129_1_Attrs ) );
    public EDDMenuDataObject Offline_DeviceInfoExpert_233893268_2062307054_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DeviceInfoExpert_233893268_2062307054_1_Attrs ) );
    public EDDMenuDataObject Offline_MappingExpertPage2_241991007_1842375531_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_MappingExpertPage2_241991007_1842375531_1_Attrs ) );
    public EDDMenuDataObject Offline_InterfacePage_283119086_1901692191_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_InterfacePage_283119086_1901692191_1_Attrs ) );
    public EDDMenuDataObject Offline_LinearizationPage_Base_286543796_1631399132_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LinearizationPage_Base_286543796_1631399132_1_Attrs ) );
    public EDDMenuDataObject Offline_InfoPage1_288520407_914140226_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_InfoPage1_288520407_914140226_1_Attrs ) );
    public EDDMenuDataObject Offline_SimulationPage2_343566690_396879129_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SimulationPage2_343566690_396879129_1_Attrs ) );
    public EDDMenuDataObject Offline_LevelExpertPage1_361344533_979730454_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LevelExpertPage1_361344533_979730454_1_Attrs ) );
    public EDDMenuDataObject Offline_HARTOutputOutputPage_383108920_675278747_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_HARTOutputOutputPage_383108920_675278747_1_Attrs ) );
    public EDDMenuDataObject Offline_LinPage_BaseExpert_387983712_910944468_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LinPage_BaseExpert_387983712_910944468_1_Attrs ) );
    public EDDMenuDataObject Offline_Simulation_396879129_862378087_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Simulation_396879129_862378087_1_Attrs ) );
    public EDDMenuDataObject Offline_ProbeLengthCorrectionExpert_402517916_212876754_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_ProbeLengthCorrectionExpert_402517916_212876754_1_Attrs ) );
    public EDDMenuDataObject Offline_LevelSetupPage_435288569_1121424190_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LevelSetupPage_435288569_1121424190_1_Attrs ) );
    public EDDMenuDataObject Offline_PageDeviceCheck_453238662_813642739_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_PageDeviceCheck_453238662_813642739_1_Attrs ) );
    public EDDMenuDataObject Offline_SimulationPage1_455046690_396879129_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SimulationPage1_455046690_396879129_1_Attrs ) );
    public EDDMenuDataObject Offline_SafetySettingsExpert_473950043_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SafetySettingsExpert_473950043_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_LinPage_TableExpert_490039196_910944468_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LinPage_TableExpert_490039196_910944468_1_Attrs ) );
    /// <summary>
    /// Offline_CurrentOutputX_510302513_1645818079_1 and the line below differ only in their final
    /// ordinal. C# does not allow two members with the same name in one class, so that ordinal is
    /// what makes them separate fields. Each has its own attribute member and its own
    /// EDDMenuDataObject.
    /// </summary>
    public EDDMenuDataObject Offline_CurrentOutputX_510302513_1645818079_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_CurrentOutputX_510302513_1645818079_1_Attrs ) );
    /// <summary>
    /// The _2 entry is built from Offline_CurrentOutputX_510302513_1645818079_2_Attrs, not from the
    /// _1 member. Removing or editing one of the pair leaves the other initializer untouched. A
    /// change meant for both ordinals therefore has to be made twice, once per attribute member.
    /// </summary>
    public EDDMenuDataObject Offline_CurrentOutputX_510302513_1645818079_2 = new EDDMenuDataObject ( new AttributesProvider ( Offline_CurrentOutputX_510302513_1645818079_2_Attrs ) );
    public EDDMenuDataObject Offline_FirstEchoFactor_512960353_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_FirstEchoFactor_512960353_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_CurrentOutput2_Page2_519084924_1443181729_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_CurrentOutput2_Page2_519084924_1443181729_1_Attrs ) );
    public EDDMenuDataObject Offline_SimulationExpertPage4_544199914_1119281749_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SimulationExpertPage4_544199914_1119281749_1_Attrs ) );
    /// <summary>
    /// Another ordinal pair, with _1 here and _2 below, constructed in that written order. The
    /// image block holds CurrentOutput_X_Page1 fields with the same stem and the same two ordinals,
    /// each built separately from these menus.
    /// </summary>
    public EDDMenuDataObject Offline_CurrentOutput_X_Page1_551403851_510302513_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_CurrentOutput_X_Page1_551403851_510302513_1_Attrs ) );
    public EDDMenuDataObject Offline_CurrentOutput_X_Page1_551403851_510302513_2 = new EDDMenuDataObject ( new AttributesProvider ( Offline_CurrentOutput_X_Page1_551403851_510302513_2_Attrs ) );
    public EDDMenuDataObject Offline_InterfaceSetupPage_556967903_1121424190_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_InterfaceSetupPage_556967903_1121424190_1_Attrs ) );
    /// <summary>
    /// Display_1 has a digit inside its page name as well as the numeric parts; to the compiler
    /// this is all one identifier. Offline_Display_1_559235389_1202910706_1_Attrs therefore has to
    /// reproduce the embedded _1 as well. Offline_Display_2_1665710045_1202910706_1 further down
    /// follows the same rule with _2.
    /// </summary>
    public EDDMenuDataObject Offline_Display_1_559235389_1202910706_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Display_1_559235389_1202910706_1_Attrs ) );
    public EDDMenuDataObject Offline_SensorPropertiesPage1_581589623_212876754_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SensorPropertiesPage1_581589623_212876754_1_Attrs ) );
    public EDDMenuDataObject Offline_EnvelopeDiagnostics_586516959_2062307054_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_EnvelopeDiagnostics_586516959_2062307054_1_Attrs ) );
    public EDDMenuDataObject Offline_TrendExpert_598200628_2062307054_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_TrendExpert_598200628_2062307054_1_Attrs ) );
    public EDDMenuDataObject Offline_SensorPropertiesPage2_605144056_212876754_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SensorPropertiesPage2_605144056_212876754_1_Attrs ) );
    public EDDMenuDataObject Offline_SensorPropertiesPage3_628698488_212876754_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SensorPropertiesPage3_628698488_212876754_1_Attrs ) );
    public EDDMenuDataObject Offline_SensorPropertiesPage4_652252921_212876754_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SensorPropertiesPage4_652252921_212876754_1_Attrs ) );
    public EDDMenuDataObject Offline_MappingExpertPage_658477805_1842375531_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_MappingExpertPage_658477805_1842375531_1_Attrs ) );
    public EDDMenuDataObject Offline_HARTOutputOutput_675278747_1342548974_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_HARTOutputOutput_675278747_1342548974_1_Attrs ) );
    public EDDMenuDataObject Offline_DebugPage_683945101_1328023561_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DebugPage_683945101_1328023561_1_Attrs ) );
    /// <summary>
    /// Constructed directly after Offline_DebugPage_683945101_1328023561_1 only because it is
    /// written there. No code sorts or checks this list, so its order reflects nothing but where
    /// each line stands, and it is also the order in which the constructors run.
    /// </summary>
    public EDDMenuDataObject Offline_Record_DebugBatch_427441438_683945101_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Record_DebugBatch_427441438_683945101_1_Attrs ) );
    public EDDMenuDataObject Offline_SafetySettingsPage_687835644_1799232661_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SafetySettingsPage_687835644_1799232661_1_Attrs ) );
    public EDDMenuDataObject Offline_PulseFrequencyStatusOutput_694201141_1645818079_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_PulseFrequencyStatusOutput_694201141_1645818079_1_Attrs ) );
    public EDDMenuDataObject Offline_DiagnosticListExpert_694848148_2062307054_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DiagnosticListExpert_694848148_2062307054_1_Attrs ) );
    public EDDMenuDataObject Offline_EnvelopeCurvePage1_696613606_1338349503_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_EnvelopeCurvePage1_696613606_1338349503_1_Attrs ) );
    public EDDMenuDataObject Offline_LinPage_PyramidExpert_707105435_910944468_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LinPage_PyramidExpert_707105435_910944468_1_Attrs ) );
    public EDDMenuDataObject Offline_CurrentOutXExpert_712628691_1527585532_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_CurrentOutXExpert_712628691_1527585532_1_Attrs ) );
    public EDDMenuDataObject Offline_EchoTracking_719813385_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_EchoTracking_719813385_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_LinPage_AngledBottomExpert_775379898_910944468_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LinPage_AngledBottomExpert_775379898_910944468_1_Attrs ) );
    public EDDMenuDataObject Offline_DiagnosticsExpertPage_775692139_2062307054_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DiagnosticsExpertPage_775692139_2062307054_1_Attrs ) );
    public EDDMenuDataObject Offline_LevelExpertPage2_795700213_979730454_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LevelExpertPage2_795700213_979730454_1_Attrs ) );
    public EDDMenuDataObject Offline_DeviceCheck_813642739_862378087_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DeviceCheck_813642739_862378087_1_Attrs ) );
    public EDDMenuDataObject Offline_EOPPage_835171693_1328427122_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_EOPPage_835171693_1328427122_1_Attrs ) );
    public EDDMenuDataObject Offline_PageDiagnosticList_840982329_1748125528_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_PageDiagnosticList_840982329_1748125528_1_Attrs ) );
    /// <summary>
    /// The middle numeric part of Offline_Diagnostics_862378087_0_1 is 0, as it also is for
    /// Offline_Setup_1121424190_0_1 and Offline_Expert_2144664700_0_1. This changes nothing for the
    /// code, since the digits are identifier text. The field is built exactly like its neighbours,
    /// from Offline_Diagnostics_862378087_0_1_Attrs.
    /// </summary>
    public EDDMenuDataObject Offline_Diagnostics_862378087_0_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Diagnostics_862378087_0_1_Attrs ) );
    /// <summary>
    /// The AdvancedDiagnosticsPage4 entries are a pair that differs only in the ordinal. The same
    /// _1 and _2 split recurs for AdvancedDiagnosticsPage3, Page2 and Page1, and for
    /// Offline_AdvancedDiagnostics itself, giving ten menu fields in all. A change meant for every
    /// ordinal needs an edit in each of the ten attribute members.
    /// </summary>
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage4_867268513_1451794502_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_AdvancedDiagnosticsPage4_867268513_1451794502_1_Attrs ) );
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage4_867268513_1451794502_2 = new EDDMenuDataObject ( new AttributesProvider ( Offline_AdvancedDiagnosticsPage4_867268513_1451794502_2_Attrs ) );
    public EDDMenuDataObject Offline_MinMaxValues_882679735_2062307054_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_MinMaxValues_882679735_2062307054_1_Attrs ) );
    public EDDMenuDataObject Offline_SensorDiagnostic_909520204_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SensorDiagnostic_909520204_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_LinearizationExpert_910944468_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LinearizationExpert_910944468_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_Info_914140226_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Info_914140226_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_LevelExpert_979730454_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LevelExpert_979730454_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_LinearizationPage_Sphere_1006827634_1631399132_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LinearizationPage_Sphere_1006827634_1631399132_1_Attrs ) );
    public EDDMenuDataObject Offline_LinearizationPage_Table_1018162598_1631399132_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LinearizationPage_Table_1018162598_1631399132_1_Attrs ) );
    public EDDMenuDataObject Offline_Medium_1023976918_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Medium_1023976918_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_StatusOutPageExpert_1028647134_1292735780_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_StatusOutPageExpert_1028647134_1292735780_1_Attrs ) );
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_1_Attrs ) );
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_2 = new EDDMenuDataObject ( new AttributesProvider ( Offline_AdvancedDiagnosticsPage3_1049751426_1451794502_2_Attrs ) );
    public EDDMenuDataObject Offline_DistancePage1_1067527287_1379899206_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DistancePage1_1067527287_1379899206_1_Attrs ) );
    public EDDMenuDataObject Offline_SimulationExpert_1119281749_2062307054_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SimulationExpert_1119281749_2062307054_1_Attrs ) );
    public EDDMenuDataObject Offline_SafetySettingsExpertPage1_1121262263_473950043_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SafetySettingsExpertPage1_1121262263_473950043_1_Attrs ) );
    public EDDMenuDataObject Offline_Setup_1121424190_0_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Setup_1121424190_0_1_Attrs ) );
    public EDDMenuDataObject Offline_LinPage_LinearExpert_1135495254_910944468_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LinPage_LinearExpert_1135495254_910944468_1_Attrs ) );
    public EDDMenuDataObject Offline_HARTConfig_1146052299_1342548974_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_HARTConfig_1146052299_1342548974_1_Attrs ) );
    public EDDMenuDataObject Offline_SimulationExpertPage3_1150010538_1119281749_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SimulationExpertPage3_1150010538_1119281749_1_Attrs ) );
    public EDDMenuDataObject Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1_Attrs ) );
    public EDDMenuDataObject Offline_HARTInfoPage_1173010148_1532279793_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_HARTInfoPage_1173010148_1532279793_1_Attrs ) );
    public EDDMenuDataObject Offline_InfoPage2_1174852568_914140226_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_InfoPage2_1174852568_914140226_1_Attrs ) );
    public EDDMenuDataObject Offline_CurrentOutput2_Page1_1192023389_1443181729_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_CurrentOutput2_Page1_1192023389_1443181729_1_Attrs ) );
    public EDDMenuDataObject Offline_DisplaySetup_1202910706_1645818079_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DisplaySetup_1202910706_1645818079_1_Attrs ) );
    public EDDMenuDataObject Offline_DistancePage2_1211152120_1379899206_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DistancePage2_1211152120_1379899206_1_Attrs ) );
    public EDDMenuDataObject Offline_LevelExpertPage3_1230055892_979730454_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LevelExpertPage3_1230055892_979730454_1_Attrs ) );
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1_Attrs ) );
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2 = new EDDMenuDataObject ( new AttributesProvider ( Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2_Attrs ) );
    public EDDMenuDataObject Offline_HARTConfigPage_1286746392_1146052299_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_HARTConfigPage_1286746392_1146052299_1_Attrs ) );
    public EDDMenuDataObject Offline_PulseFreqStatOutExpert_1292735780_1527585532_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_PulseFreqStatOutExpert_1292735780_1527585532_1_Attrs ) );
    public EDDMenuDataObject Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Attrs ) );
    public EDDMenuDataObject Offline_Level_1295850746_1645818079_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Level_1295850746_1645818079_1_Attrs ) );
    public EDDMenuDataObject Offline_DeviceCheckExpert_1325987887_2062307054_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DeviceCheckExpert_1325987887_2062307054_1_Attrs ) );
    public EDDMenuDataObject Offline_Debug_1328023561_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Debug_1328023561_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_EOP_1328427122_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_EOP_1328427122_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_EnvelopeCurve_1338349503_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_EnvelopeCurve_1338349503_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_MinMaxValuesPage1_1342136393_882679735_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_MinMaxValuesPage1_1342136393_882679735_1_Attrs ) );
    public EDDMenuDataObject Offline_Communication_1342548974_2144664700_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Communication_1342548974_2144664700_1_Attrs ) );
    public EDDMenuDataObject Offline_System_1354255253_2144664700_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_System_1354255253_2144664700_1_Attrs ) );
    public EDDMenuDataObject Offline_DistancePage3_1354776952_1379899206_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DistancePage3_1354776952_1379899206_1_Attrs ) );
    public EDDMenuDataObject Offline_Distance_1379899206_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Distance_1379899206_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_AdministrationExpert_1392430034_1354255253_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_AdministrationExpert_1392430034_1354255253_1_Attrs ) );
    public EDDMenuDataObject Offline_MediumPage_1398049823_1023976918_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_MediumPage_1398049823_1023976918_1_Attrs ) );
    public EDDMenuDataObject Offline_InterfaceExpertPage1_1414585674_92840273_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_InterfaceExpertPage1_1414585674_92840273_1_Attrs ) );
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_1_Attrs ) );
    public EDDMenuDataObject Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_2 = new EDDMenuDataObject ( new AttributesProvider ( Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_2_Attrs ) );
    public EDDMenuDataObject Offline_LinearizationPage_Linear_1440679358_1631399132_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LinearizationPage_Linear_1440679358_1631399132_1_Attrs ) );
    public EDDMenuDataObject Offline_ProbeLengthCorrection_1441926631_194073554_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_ProbeLengthCorrection_1441926631_194073554_1_Attrs ) );
    public EDDMenuDataObject Offline_CurrentOutput2_1443181729_1527585532_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_CurrentOutput2_1443181729_1527585532_1_Attrs ) );
    public EDDMenuDataObject Offline_AdvancedDiagnostics_1451794502_2062307054_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_AdvancedDiagnostics_1451794502_2062307054_1_Attrs ) );
    public EDDMenuDataObject Offline_AdvancedDiagnostics_1451794502_2062307054_2 = new EDDMenuDataObject ( new AttributesProvider ( Offline_AdvancedDiagnostics_1451794502_2062307054_2_Attrs ) );
    public EDDMenuDataObject Offline_DisplayPage1_1461476723_203433788_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DisplayPage1_1461476723_203433788_1_Attrs ) );
    public EDDMenuDataObject Offline_DiagnosticsPage_1506925551_862378087_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DiagnosticsPage_1506925551_862378087_1_Attrs ) );
    public EDDMenuDataObject Offline_BasicSetupPage_1515927684_1121424190_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_BasicSetupPage_1515927684_1121424190_1_Attrs ) );
    public EDDMenuDataObject Offline_AdvancedSetupPage_1519792463_1645818079_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_AdvancedSetupPage_1519792463_1645818079_1_Attrs ) );
    public EDDMenuDataObject Offline_Output_1527585532_2144664700_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Output_1527585532_2144664700_1_Attrs ) );
    public EDDMenuDataObject Offline_HARTInfo_1532279793_1342548974_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_HARTInfo_1532279793_1342548974_1_Attrs ) );
    public EDDMenuDataObject Offline_SensorDiagnosticPage1_1541173751_909520204_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SensorDiagnosticPage1_1541173751_909520204_1_Attrs ) );
    /// <summary>
    /// Offline_ConfigurationBackupDisplay, Offline_ConfigurationBackupDisplayPage,
    /// Offline_ConfigurationBackupDispExpert and Offline_ConfigurationBackupDispExpertPage
    /// alternate between Display and Disp. The attribute member for each must copy its own spelling
    /// exactly, because Display and Disp are different identifier text.
    /// </summary>
    public EDDMenuDataObject Offline_ConfigurationBackupDisplay_1557658667_1645818079_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_ConfigurationBackupDisplay_1557658667_1645818079_1_Attrs ) );
    public EDDMenuDataObject Offline_GasPhaseCompensationPage_1563372614_92363465_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_GasPhaseCompensationPage_1563372614_92363465_1_Attrs ) );
    public EDDMenuDataObject Offline_SensorDiagnosticPage2_1564728184_909520204_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SensorDiagnosticPage2_1564728184_909520204_1_Attrs ) );
    public EDDMenuDataObject Offline_Linearization_1631399132_1645818079_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Linearization_1631399132_1645818079_1_Attrs ) );
    public EDDMenuDataObject Offline_LinearizationPage_Pyramid_1645650151_1631399132_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LinearizationPage_Pyramid_1645650151_1631399132_1_Attrs ) );
    public EDDMenuDataObject Offline_AdvancedSetup_1645818079_1121424190_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_AdvancedSetup_1645818079_1121424190_1_Attrs ) );
    public EDDMenuDataObject Offline_MinMaxValuesPage2_1665532169_882679735_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_MinMaxValuesPage2_1665532169_882679735_1_Attrs ) );
    public EDDMenuDataObject Offline_Display_2_1665710045_1202910706_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Display_2_1665710045_1202910706_1_Attrs ) );
    public EDDMenuDataObject Offline_EchoThreshold_1672388146_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_EchoThreshold_1672388146_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_TrendExpertPage_1680853374_598200628_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_TrendExpertPage_1680853374_598200628_1_Attrs ) );
    public EDDMenuDataObject Offline_DeviceInfoPage1_1692626498_1961183064_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DeviceInfoPage1_1692626498_1961183064_1_Attrs ) );
    /// <summary>
    /// This entry and the Offline_Record_ENPDeviceOrderCodeAPS field further down share a page name
    /// and first number and differ only in their second numeric part. That part alone keeps the two
    /// identifiers distinct, and with them two separate fields, providers and attribute members.
    /// </summary>
    public EDDMenuDataObject Offline_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1_Attrs ) );
    public EDDMenuDataObject Offline_StatusOutputPage_1708980333_694201141_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_StatusOutputPage_1708980333_694201141_1_Attrs ) );
    public EDDMenuDataObject Offline_SensorsPage_1726172875_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SensorsPage_1726172875_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_DiagnosticList_1748125528_862378087_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DiagnosticList_1748125528_862378087_1_Attrs ) );
    public EDDMenuDataObject Offline_SimulationExpertPage2_1755821161_1119281749_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SimulationExpertPage2_1755821161_1119281749_1_Attrs ) );
    public EDDMenuDataObject Offline_DeviceCheckExpertPage_1763835230_1325987887_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DeviceCheckExpertPage_1763835230_1325987887_1_Attrs ) );
    public EDDMenuDataObject Offline_ConfigurationBackupDisplayPage_1769226919_1557658667_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_ConfigurationBackupDisplayPage_1769226919_1557658667_1_Attrs ) );
    public EDDMenuDataObject Offline_SafetySettings_1799232661_1645818079_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SafetySettings_1799232661_1645818079_1_Attrs ) );
    public EDDMenuDataObject Offline_AdministrationPage_1804139763_121608337_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_AdministrationPage_1804139763_121608337_1_Attrs ) );
    public EDDMenuDataObject Offline_EchoFineAdjustment_1828267585_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_EchoFineAdjustment_1828267585_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_Sensors_1828870972_2144664700_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Sensors_1828870972_2144664700_1_Attrs ) );
    public EDDMenuDataObject Offline_MappingExpert_1842375531_1828870972_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_MappingExpert_1842375531_1828870972_1_Attrs ) );
    public EDDMenuDataObject Offline_ConfigurationBackupDispExpert_1843251440_1354255253_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_ConfigurationBackupDispExpert_1843251440_1354255253_1_Attrs ) );
    public EDDMenuDataObject Offline_LinPage_CylindricalExpert_1858070716_910944468_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LinPage_CylindricalExpert_1858070716_910944468_1_Attrs ) );
    public EDDMenuDataObject Offline_EchoFineAdjustmentPage_1863487862_1828267585_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_EchoFineAdjustmentPage_1863487862_1828267585_1_Attrs ) );
    /// <summary>
    /// Offline_SILReenterCode_1871350629_1522234352_1 and Offline_SILDeactReenterCode below are the
    /// only Offline_ menu entries whose page names begin with SIL. The other SIL names here belong
    /// to image fields.
    /// </summary>
    public EDDMenuDataObject Offline_SILReenterCode_1871350629_1522234352_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SILReenterCode_1871350629_1522234352_1_Attrs ) );
    public EDDMenuDataObject Offline_LevelPage_1899579470_1295850746_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LevelPage_1899579470_1295850746_1_Attrs ) );
    public EDDMenuDataObject Offline_Interface_1901692191_1645818079_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Interface_1901692191_1645818079_1_Attrs ) );
    public EDDMenuDataObject Offline_AdministrationExpertPage_1902811968_1392430034_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_AdministrationExpertPage_1902811968_1392430034_1_Attrs ) );
    public EDDMenuDataObject Offline_SILDeactReenterCode_1926351803_383853077_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_SILDeactReenterCode_1926351803_383853077_1_Attrs ) );
    public EDDMenuDataObject Offline_CurrentOutput_X_ExpertPage1_1929636164_712628691_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Attrs ) );
    public EDDMenuDataObject Offline_DisplayPage2_1946654580_203433788_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DisplayPage2_1946654580_203433788_1_Attrs ) );
    public EDDMenuDataObject Offline_CurrentOutput_X_ExpertPage2_1953190596_712628691_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Attrs ) );
    public EDDMenuDataObject Offline_DeviceInfo_1961183064_862378087_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DeviceInfo_1961183064_862378087_1_Attrs ) );
    public EDDMenuDataObject Offline_LinearizationPage_AngledBottom_1973988602_1631399132_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_LinearizationPage_AngledBottom_1973988602_1631399132_1_Attrs ) );
    public EDDMenuDataObject Offline_DeviceInfoPage_1976468916_233893268_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DeviceInfoPage_1976468916_233893268_1_Attrs ) );
    /// <summary>
    /// The second ENPDeviceOrderCodeAPS record field is constructed much later than the one above,
    /// simply because of where it is written. It is built from
    /// Offline_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_Attrs, so an attribute change
    /// made for the other record does not reach this initializer.
    /// </summary>
    public EDDMenuDataObject Offline_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_Attrs ) );
    public EDDMenuDataObject Offline_CurrentOutput_X_ExpertPage3_1976745029_712628691_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Attrs ) );
    public EDDMenuDataObject Offline_EnvelopeDiagnosticsPage_1980864926_586516959_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_EnvelopeDiagnosticsPage_1980864926_586516959_1_Attrs ) );
    public EDDMenuDataObject Offline_InterfaceExpertPage2_2050263978_92840273_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_InterfaceExpertPage2_2050263978_92840273_1_Attrs ) );
    public EDDMenuDataObject Offline_DiagnosticsExpert_2062307054_2144664700_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_DiagnosticsExpert_2062307054_2144664700_1_Attrs ) );
    public EDDMenuDataObject Offline_TrendPage_2101984631_21974520_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_TrendPage_2101984631_21974520_1_Attrs ) );
    /// <summary>
    /// Last of the first block of menu fields. Menu and image fields are never interleaved:
    /// EDDMenuDataObject entries come first, then EDDImageDataObject entries, then more
    /// EDDMenuDataObject entries. Construction follows that same three-block sequence.
    /// </summary>
    public EDDMenuDataObject Offline_Expert_2144664700_0_1 = new EDDMenuDataObject ( new AttributesProvider ( Offline_Expert_2144664700_0_1_Attrs ) );
    /// <summary>
    /// First of the image objects. Root_Image is built the same way as the menus, from a new
    /// AttributesProvider around Root_Image_Attrs, but the provider goes to the EDDImageDataObject
    /// constructor. The declared field type alone decides which kind of object an attribute member
    /// feeds. Moving an attribute name from a menu line to an image line compiles without any
    /// signal as long as AttributesProvider accepts it.
    /// </summary>
    public EDDImageDataObject Root_Image = new EDDImageDataObject ( new AttributesProvider ( Root_Image_Attrs ) );
    /// <summary>
    /// AreaMenuImageRight_425078829_2113184250_1_Image and the left-hand image below drop the
    /// Offline_ prefix and end in _Image, so their attribute members end in _Image_Attrs. Their
    /// stems are not the same as IdentificationAreaMenuImageRight and
    /// IdentificationAreaMenuImageLeft near the top, so searching by name alone will not connect
    /// them.
    /// </summary>
    public EDDImageDataObject AreaMenuImageRight_425078829_2113184250_1_Image = new EDDImageDataObject ( new AttributesProvider ( AreaMenuImageRight_425078829_2113184250_1_Image_Attrs ) );
    public EDDImageDataObject AreaMenuImageLeft_1348997780_2113184250_1_Image = new EDDImageDataObject ( new AttributesProvider ( AreaMenuImageLeft_1348997780_2113184250_1_Image_Attrs ) );
    /// <summary>
    /// DisplayInfoPage_45940657_1923762140_1_Image matches no Offline_ menu field here. The same is
    /// true of MainBoardInfoPage, IOInfoPage, SensorInfoPage and FeedThroughInfoPage further down.
    /// An image field needs no partner menu to compile or construct; it depends only on its own
    /// attribute member.
    /// </summary>
    public EDDImageDataObject DisplayInfoPage_45940657_1923762140_1_Image = new EDDImageDataObject ( new AttributesProvider ( DisplayInfoPage_45940657_1923762140_1_Image_Attrs ) );
    /// <summary>
    /// MappingSetupPage_54674660_1121424190_1_Image shares its stem with
    /// Offline_MappingSetupPage_54674660_1121424190_1 in the menu block. The shared stem is the
    /// only relation visible here, because neither initializer receives the other object. Any tie
    /// between a page and its image is made outside these lines, if at all.
    /// </summary>
    public EDDImageDataObject MappingSetupPage_54674660_1121424190_1_Image = new EDDImageDataObject ( new AttributesProvider ( MappingSetupPage_54674660_1121424190_1_Image_Attrs ) );
    public EDDImageDataObject HARTDeviceInfoPage2_63136101_1961183064_1_Image = new EDDImageDataObject ( new AttributesProvider ( HARTDeviceInfoPage2_63136101_1961183064_1_Image_Attrs ) );
    public EDDImageDataObject FirstEchoFactorPage_72952749_512960353_1_Image = new EDDImageDataObject ( new AttributesProvider ( FirstEchoFactorPage_72952749_512960353_1_Image_Attrs ) );
    public EDDImageDataObject EchoTrackingPage_78980550_719813385_1_Image = new EDDImageDataObject ( new AttributesProvider ( EchoTrackingPage_78980550_719813385_1_Image_Attrs ) );
    /// <summary>
    /// SILEmptyConfirm_79799056_1522234352_1_Image has no Offline_ menu field with the same stem,
    /// and several other SIL image entries below likewise stand alone. Each is constructed from its
    /// own _Image_Attrs member and nothing else.
    /// </summary>
    public EDDImageDataObject SILEmptyConfirm_79799056_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILEmptyConfirm_79799056_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject DiagnosticListExpertPage_98247210_694848148_1_Image = new EDDImageDataObject ( new AttributesProvider ( DiagnosticListExpertPage_98247210_694848148_1_Image_Attrs ) );
    public EDDImageDataObject EchoThresholdPage_101571373_1672388146_1_Image = new EDDImageDataObject ( new AttributesProvider ( EchoThresholdPage_101571373_1672388146_1_Image_Attrs ) );
    public EDDImageDataObject ExpertPage_112223848_2144664700_1_Image = new EDDImageDataObject ( new AttributesProvider ( ExpertPage_112223848_2144664700_1_Image_Attrs ) );
    public EDDImageDataObject SimulationPage4_120606691_396879129_1_Image = new EDDImageDataObject ( new AttributesProvider ( SimulationPage4_120606691_396879129_1_Image_Attrs ) );
    public EDDImageDataObject SafetySettingsExpertPage2_140063672_473950043_1_Image = new EDDImageDataObject ( new AttributesProvider ( SafetySettingsExpertPage2_140063672_473950043_1_Image_Attrs ) );
    public EDDImageDataObject MainBoardInfoPage_149054433_984944385_1_Image = new EDDImageDataObject ( new AttributesProvider ( MainBoardInfoPage_149054433_984944385_1_Image_Attrs ) );
    public EDDImageDataObject IOInfoPage_152444078_75943638_1_Image = new EDDImageDataObject ( new AttributesProvider ( IOInfoPage_152444078_75943638_1_Image_Attrs ) );
    public EDDImageDataObject SILProcessPropertyConfirm_155481140_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILProcessPropertyConfirm_155481140_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject MinMaxValuesPage4_164840074_882679735_1_Image = new EDDImageDataObject ( new AttributesProvider ( MinMaxValuesPage4_164840074_882679735_1_Image_Attrs ) );
    public EDDImageDataObject SILPresentProbeLengthConfirm_185532623_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILPresentProbeLengthConfirm_185532623_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject SimulationExpertPage1_214148137_1119281749_1_Image = new EDDImageDataObject ( new AttributesProvider ( SimulationExpertPage1_214148137_1119281749_1_Image_Attrs ) );
    public EDDImageDataObject LinPage_SphereExpert_222482594_910944468_1_Image = new EDDImageDataObject ( new AttributesProvider ( LinPage_SphereExpert_222482594_910944468_1_Image_Attrs ) );
    public EDDImageDataObject SimulationPage3_232086691_396879129_1_Image = new EDDImageDataObject ( new AttributesProvider ( SimulationPage3_232086691_396879129_1_Image_Attrs ) );
    public EDDImageDataObject MappingExpertPage2_241991007_1842375531_1_Image = new EDDImageDataObject ( new AttributesProvider ( MappingExpertPage2_241991007_1842375531_1_Image_Attrs ) );
    public EDDImageDataObject SILMeasurementModeConfirm_254279975_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILMeasurementModeConfirm_254279975_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject AutomaticDcCalculation_271370118_1901692191_1_Image = new EDDImageDataObject ( new AttributesProvider ( AutomaticDcCalculation_271370118_1901692191_1_Image_Attrs ) );
    public EDDImageDataObject InterfacePage_283119086_1901692191_1_Image = new EDDImageDataObject ( new AttributesProvider ( InterfacePage_283119086_1901692191_1_Image_Attrs ) );
    public EDDImageDataObject LinearizationPage_Base_286543796_1631399132_1_Image = new EDDImageDataObject ( new AttributesProvider ( LinearizationPage_Base_286543796_1631399132_1_Image_Attrs ) );
    public EDDImageDataObject InfoPage1_288520407_914140226_1_Image = new EDDImageDataObject ( new AttributesProvider ( InfoPage1_288520407_914140226_1_Image_Attrs ) );
    public EDDImageDataObject SimulationPage2_343566690_396879129_1_Image = new EDDImageDataObject ( new AttributesProvider ( SimulationPage2_343566690_396879129_1_Image_Attrs ) );
    public EDDImageDataObject LevelExpertPage1_361344533_979730454_1_Image = new EDDImageDataObject ( new AttributesProvider ( LevelExpertPage1_361344533_979730454_1_Image_Attrs ) );
    public EDDImageDataObject HARTOutputOutputPage_383108920_675278747_1_Image = new EDDImageDataObject ( new AttributesProvider ( HARTOutputOutputPage_383108920_675278747_1_Image_Attrs ) );
    public EDDImageDataObject LinPage_BaseExpert_387983712_910944468_1_Image = new EDDImageDataObject ( new AttributesProvider ( LinPage_BaseExpert_387983712_910944468_1_Image_Attrs ) );
    public EDDImageDataObject ProbeLengthCorrectionExpert_402517916_212876754_1_Image = new EDDImageDataObject ( new AttributesProvider ( ProbeLengthCorrectionExpert_402517916_212876754_1_Image_Attrs ) );
    public EDDImageDataObject LevelSetupPage_435288569_1121424190_1_Image = new EDDImageDataObject ( new AttributesProvider ( LevelSetupPage_435288569_1121424190_1_Image_Attrs ) );
    public EDDImageDataObject PageDeviceCheck_453238662_813642739_1_Image = new EDDImageDataObject ( new AttributesProvider ( PageDeviceCheck_453238662_813642739_1_Image_Attrs ) );
    public EDDImageDataObject SimulationPage1_455046690_396879129_1_Image = new EDDImageDataObject ( new AttributesProvider ( SimulationPage1_455046690_396879129_1_Image_Attrs ) );
    public EDDImageDataObject LinPage_TableExpert_490039196_910944468_1_Image = new EDDImageDataObject ( new AttributesProvider ( LinPage_TableExpert_490039196_910944468_1_Image_Attrs ) );
    public EDDImageDataObject CurrentOutput2_Page2_519084924_1443181729_1_Image = new EDDImageDataObject ( new AttributesProvider ( CurrentOutput2_Page2_519084924_1443181729_1_Image_Attrs ) );
    public EDDImageDataObject SILSequenceDistSim_529609700_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILSequenceDistSim_529609700_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject SimulationExpertPage4_544199914_1119281749_1_Image = new EDDImageDataObject ( new AttributesProvider ( SimulationExpertPage4_544199914_1119281749_1_Image_Attrs ) );
    /// <summary>
    /// This is the image counterpart of the CurrentOutput_X_Page1 ordinal pair in the menu block,
    /// with _1 here and _2 below. As with the menus, the two ordinals are separate fields with
    /// separate attribute members, so a change to one image does not carry over to the other.
    /// </summary>
    public EDDImageDataObject CurrentOutput_X_Page1_551403851_510302513_1_Image = new EDDImageDataObject ( new AttributesProvider ( CurrentOutput_X_Page1_551403851_510302513_1_Image_Attrs ) );
    public EDDImageDataObject CurrentOutput_X_Page1_551403851_510302513_2_Image = new EDDImageDataObject ( new AttributesProvider ( CurrentOutput_X_Page1_551403851_510302513_2_Image_Attrs ) );
    public EDDImageDataObject InterfaceSetupPage_556967903_1121424190_1_Image = new EDDImageDataObject ( new AttributesProvider ( InterfaceSetupPage_556967903_1121424190_1_Image_Attrs ) );
    public EDDImageDataObject Display_1_559235389_1202910706_1_Image = new EDDImageDataObject ( new AttributesProvider ( Display_1_559235389_1202910706_1_Image_Attrs ) );
    public EDDImageDataObject SILTubeDiameterConfirm_575526788_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILTubeDiameterConfirm_575526788_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject SensorPropertiesPage1_581589623_212876754_1_Image = new EDDImageDataObject ( new AttributesProvider ( SensorPropertiesPage1_581589623_212876754_1_Image_Attrs ) );
    public EDDImageDataObject SensorPropertiesPage2_605144056_212876754_1_Image = new EDDImageDataObject ( new AttributesProvider ( SensorPropertiesPage2_605144056_212876754_1_Image_Attrs ) );
    public EDDImageDataObject SILSequencePage_606486446_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILSequencePage_606486446_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject SensorPropertiesPage3_628698488_212876754_1_Image = new EDDImageDataObject ( new AttributesProvider ( SensorPropertiesPage3_628698488_212876754_1_Image_Attrs ) );
    public EDDImageDataObject SensorPropertiesPage4_652252921_212876754_1_Image = new EDDImageDataObject ( new AttributesProvider ( SensorPropertiesPage4_652252921_212876754_1_Image_Attrs ) );
    public EDDImageDataObject MappingExpertPage_658477805_1842375531_1_Image = new EDDImageDataObject ( new AttributesProvider ( MappingExpertPage_658477805_1842375531_1_Image_Attrs ) );
    public EDDImageDataObject DebugPage_683945101_1328023561_1_Image = new EDDImageDataObject ( new AttributesProvider ( DebugPage_683945101_1328023561_1_Image_Attrs ) );
    public EDDImageDataObject SafetySettingsPage_687835644_1799232661_1_Image = new EDDImageDataObject ( new AttributesProvider ( SafetySettingsPage_687835644_1799232661_1_Image_Attrs ) );
    public EDDImageDataObject SILSequencePreparation_692445111_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILSequencePreparation_692445111_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject EnvelopeCurvePage1_696613606_1338349503_1_Image = new EDDImageDataObject ( new AttributesProvider ( EnvelopeCurvePage1_696613606_1338349503_1_Image_Attrs ) );
    public EDDImageDataObject LinPage_PyramidExpert_707105435_910944468_1_Image = new EDDImageDataObject ( new AttributesProvider ( LinPage_PyramidExpert_707105435_910944468_1_Image_Attrs ) );
    public EDDImageDataObject PageMeasuredValues_710792316_1854475706_1_Image = new EDDImageDataObject ( new AttributesProvider ( PageMeasuredValues_710792316_1854475706_1_Image_Attrs ) );
    public EDDImageDataObject SILFunctionTest_742661451_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILFunctionTest_742661451_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject LinPage_AngledBottomExpert_775379898_910944468_1_Image = new EDDImageDataObject ( new AttributesProvider ( LinPage_AngledBottomExpert_775379898_910944468_1_Image_Attrs ) );
    public EDDImageDataObject DiagnosticsExpertPage_775692139_2062307054_1_Image = new EDDImageDataObject ( new AttributesProvider ( DiagnosticsExpertPage_775692139_2062307054_1_Image_Attrs ) );
    public EDDImageDataObject LevelExpertPage2_795700213_979730454_1_Image = new EDDImageDataObject ( new AttributesProvider ( LevelExpertPage2_795700213_979730454_1_Image_Attrs ) );
    public EDDImageDataObject SensorInfoPage_801480322_198074752_1_Image = new EDDImageDataObject ( new AttributesProvider ( SensorInfoPage_801480322_198074752_1_Image_Attrs ) );
    public EDDImageDataObject EOPPage_835171693_1328427122_1_Image = new EDDImageDataObject ( new AttributesProvider ( EOPPage_835171693_1328427122_1_Image_Attrs ) );
    public EDDImageDataObject PageDiagnosticList_840982329_1748125528_1_Image = new EDDImageDataObject ( new AttributesProvider ( PageDiagnosticList_840982329_1748125528_1_Image_Attrs ) );
    /// <summary>
    /// The AdvancedDiagnosticsPage4 to Page1 images come in _1 and _2 pairs just like their menus,
    /// eight image fields in all. Each member of a pair is constructed from its own _Image_Attrs
    /// member.
    /// </summary>
    public EDDImageDataObject AdvancedDiagnosticsPage4_867268513_1451794502_1_Image = new EDDImageDataObject ( new AttributesProvider ( AdvancedDiagnosticsPage4_867268513_1451794502_1_Image_Attrs ) );
    public EDDImageDataObject AdvancedDiagnosticsPage4_867268513_1451794502_2_Image = new EDDImageDataObject ( new AttributesProvider ( AdvancedDiagnosticsPage4_867268513_1451794502_2_Image_Attrs ) );
    public EDDImageDataObject SILSpecialProcessConditionConfirm_890049684_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILSpecialProcessConditionConfirm_890049684_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject FeedThroughInfoPage_897546129_145989998_1_Image = new EDDImageDataObject ( new AttributesProvider ( FeedThroughInfoPage_897546129_145989998_1_Image_Attrs ) );
    public EDDImageDataObject LinearizationPage_Sphere_1006827634_1631399132_1_Image = new EDDImageDataObject ( new AttributesProvider ( LinearizationPage_Sphere_1006827634_1631399132_1_Image_Attrs ) );
    public EDDImageDataObject LinearizationPage_Table_1018162598_1631399132_1_Image = new EDDImageDataObject ( new AttributesProvider ( LinearizationPage_Table_1018162598_1631399132_1_Image_Attrs ) );
    public EDDImageDataObject StatusOutPageExpert_1028647134_1292735780_1_Image = new EDDImageDataObject ( new AttributesProvider ( StatusOutPageExpert_1028647134_1292735780_1_Image_Attrs ) );
    public EDDImageDataObject AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image = new EDDImageDataObject ( new AttributesProvider ( AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image_Attrs ) );
    public EDDImageDataObject AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image = new EDDImageDataObject ( new AttributesProvider ( AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image_Attrs ) );
    public EDDImageDataObject SILSequenceCharCheck_1057172021_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILSequenceCharCheck_1057172021_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject DistancePage1_1067527287_1379899206_1_Image = new EDDImageDataObject ( new AttributesProvider ( DistancePage1_1067527287_1379899206_1_Image_Attrs ) );
    public EDDImageDataObject SafetySettingsExpertPage1_1121262263_473950043_1_Image = new EDDImageDataObject ( new AttributesProvider ( SafetySettingsExpertPage1_1121262263_473950043_1_Image_Attrs ) );
    public EDDImageDataObject EventLogBookExpertPage_1131976728_178815115_1_Image = new EDDImageDataObject ( new AttributesProvider ( EventLogBookExpertPage_1131976728_178815115_1_Image_Attrs ) );
    public EDDImageDataObject LinPage_LinearExpert_1135495254_910944468_1_Image = new EDDImageDataObject ( new AttributesProvider ( LinPage_LinearExpert_1135495254_910944468_1_Image_Attrs ) );
    public EDDImageDataObject SimulationExpertPage3_1150010538_1119281749_1_Image = new EDDImageDataObject ( new AttributesProvider ( SimulationExpertPage3_1150010538_1119281749_1_Image_Attrs ) );
    public EDDImageDataObject LinearizationPage_Cylindrical_1156893190_1631399132_1_Image = new EDDImageDataObject ( new AttributesProvider ( LinearizationPage_Cylindrical_1156893190_1631399132_1_Image_Attrs ) );
    public EDDImageDataObject HARTInfoPage_1173010148_1532279793_1_Image = new EDDImageDataObject ( new AttributesProvider ( HARTInfoPage_1173010148_1532279793_1_Image_Attrs ) );
    public EDDImageDataObject InfoPage2_1174852568_914140226_1_Image = new EDDImageDataObject ( new AttributesProvider ( InfoPage2_1174852568_914140226_1_Image_Attrs ) );
    public EDDImageDataObject SILBinTypeConfirm_1174894726_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILBinTypeConfirm_1174894726_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject CurrentOutput2_Page1_1192023389_1443181729_1_Image = new EDDImageDataObject ( new AttributesProvider ( CurrentOutput2_Page1_1192023389_1443181729_1_Image_Attrs ) );
    public EDDImageDataObject DistancePage2_1211152120_1379899206_1_Image = new EDDImageDataObject ( new AttributesProvider ( DistancePage2_1211152120_1379899206_1_Image_Attrs ) );
    public EDDImageDataObject LevelExpertPage3_1230055892_979730454_1_Image = new EDDImageDataObject ( new AttributesProvider ( LevelExpertPage3_1230055892_979730454_1_Image_Attrs ) );
    public EDDImageDataObject AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image = new EDDImageDataObject ( new AttributesProvider ( AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image_Attrs ) );
    public EDDImageDataObject AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image = new EDDImageDataObject ( new AttributesProvider ( AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image_Attrs ) );
    /// <summary>
    /// ResetSIL_1235785567_383853077_1_Image has SIL at the end of its page name rather than at the
    /// start, so a search for names beginning with SIL will skip it. Its attribute member is
    /// ResetSIL_1235785567_383853077_1_Image_Attrs.
    /// </summary>
    public EDDImageDataObject ResetSIL_1235785567_383853077_1_Image = new EDDImageDataObject ( new AttributesProvider ( ResetSIL_1235785567_383853077_1_Image_Attrs ) );
    public EDDImageDataObject HARTConfigPage_1286746392_1146052299_1_Image = new EDDImageDataObject ( new AttributesProvider ( HARTConfigPage_1286746392_1146052299_1_Image_Attrs ) );
    public EDDImageDataObject ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Image = new EDDImageDataObject ( new AttributesProvider ( ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Image_Attrs ) );
    public EDDImageDataObject MinMaxValuesPage1_1342136393_882679735_1_Image = new EDDImageDataObject ( new AttributesProvider ( MinMaxValuesPage1_1342136393_882679735_1_Image_Attrs ) );
    public EDDImageDataObject DistancePage3_1354776952_1379899206_1_Image = new EDDImageDataObject ( new AttributesProvider ( DistancePage3_1354776952_1379899206_1_Image_Attrs ) );
    public EDDImageDataObject SILCOInputSelectorConfirm_1358542088_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILCOInputSelectorConfirm_1358542088_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject MediumPage_1398049823_1023976918_1_Image = new EDDImageDataObject ( new AttributesProvider ( MediumPage_1398049823_1023976918_1_Image_Attrs ) );
    public EDDImageDataObject InterfaceExpertPage1_1414585674_92840273_1_Image = new EDDImageDataObject ( new AttributesProvider ( InterfaceExpertPage1_1414585674_92840273_1_Image_Attrs ) );
    public EDDImageDataObject AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image = new EDDImageDataObject ( new AttributesProvider ( AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image_Attrs ) );
    public EDDImageDataObject AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image = new EDDImageDataObject ( new AttributesProvider ( AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image_Attrs ) );
    public EDDImageDataObject LinearizationPage_Linear_1440679358_1631399132_1_Image = new EDDImageDataObject ( new AttributesProvider ( LinearizationPage_Linear_1440679358_1631399132_1_Image_Attrs ) );
    public EDDImageDataObject ProbeLengthCorrection_1441926631_194073554_1_Image = new EDDImageDataObject ( new AttributesProvider ( ProbeLengthCorrection_1441926631_194073554_1_Image_Attrs ) );
    public EDDImageDataObject DisplayPage1_1461476723_203433788_1_Image = new EDDImageDataObject ( new AttributesProvider ( DisplayPage1_1461476723_203433788_1_Image_Attrs ) );
    public EDDImageDataObject SILSimulationOK_1483851896_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILSimulationOK_1483851896_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject DiagnosticsPage_1506925551_862378087_1_Image = new EDDImageDataObject ( new AttributesProvider ( DiagnosticsPage_1506925551_862378087_1_Image_Attrs ) );
    public EDDImageDataObject BasicSetupPage_1515927684_1121424190_1_Image = new EDDImageDataObject ( new AttributesProvider ( BasicSetupPage_1515927684_1121424190_1_Image_Attrs ) );
    public EDDImageDataObject AdvancedSetupPage_1519792463_1645818079_1_Image = new EDDImageDataObject ( new AttributesProvider ( AdvancedSetupPage_1519792463_1645818079_1_Image_Attrs ) );
    public EDDImageDataObject SensorDiagnosticPage1_1541173751_909520204_1_Image = new EDDImageDataObject ( new AttributesProvider ( SensorDiagnosticPage1_1541173751_909520204_1_Image_Attrs ) );
    public EDDImageDataObject GasPhaseCompensationPage_1563372614_92363465_1_Image = new EDDImageDataObject ( new AttributesProvider ( GasPhaseCompensationPage_1563372614_92363465_1_Image_Attrs ) );
    public EDDImageDataObject SensorDiagnosticPage2_1564728184_909520204_1_Image = new EDDImageDataObject ( new AttributesProvider ( SensorDiagnosticPage2_1564728184_909520204_1_Image_Attrs ) );
    public EDDImageDataObject SILFullConfirm_1603819333_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILFullConfirm_1603819333_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject LinearizationPage_Pyramid_1645650151_1631399132_1_Image = new EDDImageDataObject ( new AttributesProvider ( LinearizationPage_Pyramid_1645650151_1631399132_1_Image_Attrs ) );
    public EDDImageDataObject MinMaxValuesPage2_1665532169_882679735_1_Image = new EDDImageDataObject ( new AttributesProvider ( MinMaxValuesPage2_1665532169_882679735_1_Image_Attrs ) );
    public EDDImageDataObject Display_2_1665710045_1202910706_1_Image = new EDDImageDataObject ( new AttributesProvider ( Display_2_1665710045_1202910706_1_Image_Attrs ) );
    public EDDImageDataObject TrendExpertPage_1680853374_598200628_1_Image = new EDDImageDataObject ( new AttributesProvider ( TrendExpertPage_1680853374_598200628_1_Image_Attrs ) );
    public EDDImageDataObject DeviceInfoPage1_1692626498_1961183064_1_Image = new EDDImageDataObject ( new AttributesProvider ( DeviceInfoPage1_1692626498_1961183064_1_Image_Attrs ) );
    public EDDImageDataObject StatusOutputPage_1708980333_694201141_1_Image = new EDDImageDataObject ( new AttributesProvider ( StatusOutputPage_1708980333_694201141_1_Image_Attrs ) );
    public EDDImageDataObject SensorsPage_1726172875_1828870972_1_Image = new EDDImageDataObject ( new AttributesProvider ( SensorsPage_1726172875_1828870972_1_Image_Attrs ) );
    public EDDImageDataObject SimulationExpertPage2_1755821161_1119281749_1_Image = new EDDImageDataObject ( new AttributesProvider ( SimulationExpertPage2_1755821161_1119281749_1_Image_Attrs ) );
    public EDDImageDataObject DeviceCheckExpertPage_1763835230_1325987887_1_Image = new EDDImageDataObject ( new AttributesProvider ( DeviceCheckExpertPage_1763835230_1325987887_1_Image_Attrs ) );
    public EDDImageDataObject ConfigurationBackupDisplayPage_1769226919_1557658667_1_Image = new EDDImageDataObject ( new AttributesProvider ( ConfigurationBackupDisplayPage_1769226919_1557658667_1_Image_Attrs ) );
    public EDDImageDataObject SILTankFullnessPropertyConfirm_1774379466_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILTankFullnessPropertyConfirm_1774379466_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject SILTankTypeConfirm_1785400938_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILTankTypeConfirm_1785400938_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject AdministrationPage_1804139763_121608337_1_Image = new EDDImageDataObject ( new AttributesProvider ( AdministrationPage_1804139763_121608337_1_Image_Attrs ) );
    public EDDImageDataObject SILSequenceMode_1835675832_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILSequenceMode_1835675832_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject LinPage_CylindricalExpert_1858070716_910944468_1_Image = new EDDImageDataObject ( new AttributesProvider ( LinPage_CylindricalExpert_1858070716_910944468_1_Image_Attrs ) );
    public EDDImageDataObject EchoFineAdjustmentPage_1863487862_1828267585_1_Image = new EDDImageDataObject ( new AttributesProvider ( EchoFineAdjustmentPage_1863487862_1828267585_1_Image_Attrs ) );
    /// <summary>
    /// SILReenterCode_1871350629_1522234352_1_Image has a menu field with the same stem,
    /// Offline_SILReenterCode_1871350629_1522234352_1, and SILDeactReenterCode below is paired the
    /// same way. As elsewhere, the menu and image objects are built independently and share nothing
    /// but the stem.
    /// </summary>
    public EDDImageDataObject SILReenterCode_1871350629_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILReenterCode_1871350629_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject LevelPage_1899579470_1295850746_1_Image = new EDDImageDataObject ( new AttributesProvider ( LevelPage_1899579470_1295850746_1_Image_Attrs ) );
    public EDDImageDataObject AdministrationExpertPage_1902811968_1392430034_1_Image = new EDDImageDataObject ( new AttributesProvider ( AdministrationExpertPage_1902811968_1392430034_1_Image_Attrs ) );
    public EDDImageDataObject SILDeactReenterCode_1926351803_383853077_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILDeactReenterCode_1926351803_383853077_1_Image_Attrs ) );
    public EDDImageDataObject CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Image = new EDDImageDataObject ( new AttributesProvider ( CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Image_Attrs ) );
    /// <summary>
    /// SILUppermediumFixedDCRangeConfirm writes medium with a lower-case m, while
    /// SILUpperMediumFixedDCConfirm above uses an upper-case M. C# identifiers are case-sensitive,
    /// so each attribute member has to repeat the exact casing of its own field.
    /// </summary>
    public EDDImageDataObject SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject SILSequenceLastPage_1943372505_1522234352_1_Image = new EDDImageDataObject ( new AttributesProvider ( SILSequenceLastPage_1943372505_1522234352_1_Image_Attrs ) );
    public EDDImageDataObject DisplayPage2_1946654580_203433788_1_Image = new EDDImageDataObject ( new AttributesProvider ( DisplayPage2_1946654580_203433788_1_Image_Attrs ) );
    public EDDImageDataObject CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Image = new EDDImageDataObject ( new AttributesProvider ( CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Image_Attrs ) );
    public EDDImageDataObject LinearizationPage_AngledBottom_1973988602_1631399132_1_Image = new EDDImageDataObject ( new AttributesProvider ( LinearizationPage_AngledBottom_1973988602_1631399132_1_Image_Attrs ) );
    public EDDImageDataObject DeviceInfoPage_1976468916_233893268_1_Image = new EDDImageDataObject ( new AttributesProvider ( DeviceInfoPage_1976468916_233893268_1_Image_Attrs ) );
    public EDDImageDataObject CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Image = new EDDImageDataObject ( new AttributesProvider ( CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Image_Attrs ) );
    public EDDImageDataObject EnvelopeDiagnosticsPage_1980864926_586516959_1_Image = new EDDImageDataObject ( new AttributesProvider ( EnvelopeDiagnosticsPage_1980864926_586516959_1_Image_Attrs ) );
    public EDDImageDataObject InterfaceExpertPage2_2050263978_92840273_1_Image = new EDDImageDataObject ( new AttributesProvider ( InterfaceExpertPage2_2050263978_92840273_1_Image_Attrs ) );
    /// <summary>
    /// Last of the image fields. After it the list returns to EDDMenuDataObject entries named
    /// without numeric parts, and construction simply continues in written order.
    /// </summary>
    public EDDImageDataObject TrendPage_2101984631_21974520_1_Image = new EDDImageDataObject ( new AttributesProvider ( TrendPage_2101984631_21974520_1_Image_Attrs ) );
    /// <summary>
    /// Download_Root starts a group of menus named by role rather than by page and number. The same
    /// rule still applies: it is built from a provider around Download_Root_Attrs, created on every
    /// construction, and reachable by any caller through the public field.
    /// </summary>
    public EDDMenuDataObject Download_Root = new EDDMenuDataObject ( new AttributesProvider ( Download_Root_Attrs ) );
    /// <summary>
    /// The six Download_Dataset_ fields are separate menus, each built from its own attribute
    /// member. Their written order, Restore, MakeItRun, Mapping, Linearisation, Clone, Setup, is
    /// also the order in which they are constructed, and nothing here reorders them.
    /// </summary>
    public EDDMenuDataObject Download_Dataset_Restore = new EDDMenuDataObject ( new AttributesProvider ( Download_Dataset_Restore_Attrs ) );
    public EDDMenuDataObject Download_Dataset_MakeItRun = new EDDMenuDataObject ( new AttributesProvider ( Download_Dataset_MakeItRun_Attrs ) );
    public EDDMenuDataObject Download_Dataset_Mapping = new EDDMenuDataObject ( new AttributesProvider ( Download_Dataset_Mapping_Attrs ) );
    public EDDMenuDataObject Download_Dataset_Linearisation = new EDDMenuDataObject ( new AttributesProvider ( Download_Dataset_Linearisation_Attrs ) );
    public EDDMenuDataObject Download_Dataset_Clone = new EDDMenuDataObject ( new AttributesProvider ( Download_Dataset_Clone_Attrs ) );
    public EDDMenuDataObject Download_Dataset_Setup = new EDDMenuDataObject ( new AttributesProvider ( Download_Dataset_Setup_Attrs ) );
    /// <summary>
    /// Upload_Root is a single menu object; no Upload_Dataset_ fields here correspond to the
    /// Download_Dataset_ group above.
    /// </summary>
    public EDDMenuDataObject Upload_Root = new EDDMenuDataObject ( new AttributesProvider ( Upload_Root_Attrs ) );
    /// <summary>
    /// Diagnostic_Menu_Instance_1 and _2 are two separate menu objects that differ only by instance
    /// number. As with the ordinal pairs earlier, each has its own attribute member,
    /// Diagnostic_Menu_Instance_1_Attrs and Diagnostic_Menu_Instance_2_Attrs.
    /// </summary>
    public EDDMenuDataObject Diagnostic_Menu_Instance_1 = new EDDMenuDataObject ( new AttributesProvider ( Diagnostic_Menu_Instance_1_Attrs ) );
    public EDDMenuDataObject Diagnostic_Menu_Instance_2 = new EDDMenuDataObject ( new AttributesProvider ( Diagnostic_Menu_Instance_2_Attrs ) );
    public EDDMenuDataObject Level_Menu_Instance_1 = new EDDMenuDataObject ( new AttributesProvider ( Level_Menu_Instance_1_Attrs ) );
    public EDDMenuDataObject PulseFrequencyState_Menu_Instance_1 = new EDDMenuDataObject ( new AttributesProvider ( PulseFrequencyState_Menu_Instance_1_Attrs ) );
    public EDDMenuDataObject SIL_Menu_Instance_1 = new EDDMenuDataObject ( new AttributesProvider ( SIL_Menu_Instance_1_Attrs ) );
    /// <summary>
    /// CurrentOutput_Menu_Instance_1 and _2 form another numbered pair. Most other _Menu_Instance_
    /// fields here exist only with _1, so a _2 is not implied for every role.
    /// </summary>
    public EDDMenuDataObject CurrentOutput_Menu_Instance_1 = new EDDMenuDataObject ( new AttributesProvider ( CurrentOutput_Menu_Instance_1_Attrs ) );
    public EDDMenuDataObject CurrentOutput_Menu_Instance_2 = new EDDMenuDataObject ( new AttributesProvider ( CurrentOutput_Menu_Instance_2_Attrs ) );
    public EDDMenuDataObject Trend_Menu_Instance_1 = new EDDMenuDataObject ( new AttributesProvider ( Trend_Menu_Instance_1_Attrs ) );
    public EDDMenuDataObject Supervision_Menu_Instance_1 = new EDDMenuDataObject ( new AttributesProvider ( Supervision_Menu_Instance_1_Attrs ) );
    public EDDMenuDataObject Standard_Menu_Instance_1 = new EDDMenuDataObject ( new AttributesProvider ( Standard_Menu_Instance_1_Attrs ) );
    public EDDMenuDataObject HARTOutput_Menu_Instance_1 = new EDDMenuDataObject ( new AttributesProvider ( HARTOutput_Menu_Instance_1_Attrs ) );
    public EDDMenuDataObject Sensor_Menu_Instance_1 = new EDDMenuDataObject ( new AttributesProvider ( Sensor_Menu_Instance_1_Attrs ) );
    /// <summary>
    /// SB_LineMappingX_ArrayElement_1_1_Menu ends in _Menu, so its attribute member is
    /// SB_LineMappingX_ArrayElement_1_1_Menu_Attrs. The _1_1 is identifier text and no array is
    /// indexed here. Each of the six SB_ fields in this group is its own menu object.
    /// </summary>
    public EDDMenuDataObject SB_LineMappingX_ArrayElement_1_1_Menu = new EDDMenuDataObject ( new AttributesProvider ( SB_LineMappingX_ArrayElement_1_1_Menu_Attrs ) );
    public EDDMenuDataObject SB_LineMappingY_ArrayElement_1_1_Menu = new EDDMenuDataObject ( new AttributesProvider ( SB_LineMappingY_ArrayElement_1_1_Menu_Attrs ) );
    /// <summary>
    /// The SB_ fields come in X then Y pairs for the LineMapping, EopMapping and InitMapping names,
    /// and construction follows that order. The two members of each pair are unrelated objects as
    /// far as these initializers go.
    /// </summary>
    public EDDMenuDataObject SB_EopMappingX_ArrayElement_1_1_Menu = new EDDMenuDataObject ( new AttributesProvider ( SB_EopMappingX_ArrayElement_1_1_Menu_Attrs ) );
    public EDDMenuDataObject SB_EopMappingY_ArrayElement_1_1_Menu = new EDDMenuDataObject ( new AttributesProvider ( SB_EopMappingY_ArrayElement_1_1_Menu_Attrs ) );
    public EDDMenuDataObject SB_InitMappingX_ArrayElement_1_1_Menu = new EDDMenuDataObject ( new AttributesProvider ( SB_InitMappingX_ArrayElement_1_1_Menu_Attrs ) );
    public EDDMenuDataObject SB_InitMappingY_ArrayElement_1_1_Menu = new EDDMenuDataObject ( new AttributesProvider ( SB_InitMappingY_ArrayElement_1_1_Menu_Attrs ) );
    /// <summary>
    /// Display_Menu_Instance_1 is a separate object from Offline_Display_1 and Offline_DisplaySetup
    /// in the first block. A shared word in the names does not make these initializers share or
    /// reuse an object.
    /// </summary>
    public EDDMenuDataObject Display_Menu_Instance_1 = new EDDMenuDataObject ( new AttributesProvider ( Display_Menu_Instance_1_Attrs ) );
    /// <summary>
    /// Last field initializer here. Once the field initializers have run, the base-class
    /// constructor is entered and then the body of the constructor that was called. Code in that
    /// body can therefore read any field declared here and find the object created during
    /// construction.
    /// </summary>
    public EDDMenuDataObject SystemUnit_Menu_Instance_1 = new EDDMenuDataObject ( new AttributesProvider ( SystemUnit_Menu_Instance_1_Attrs ) );
  }
}
