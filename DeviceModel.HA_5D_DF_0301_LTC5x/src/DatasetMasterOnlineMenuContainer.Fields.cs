/*
 * Builds, for each instance of this partial HART online device model, the menu and image data
 * objects it exposes as public fields. Every initializer has the same shape: a new
 * AttributesProvider wraps a static attribute member named after the field plus "_Attrs", and that
 * provider goes to a new EDDMenuDataObject or EDDImageDataObject. Each container instance
 * therefore owns its own data objects, while every instance draws on the same static attribute
 * members. C# runs these initializers in the order written, before the base class constructor
 * runs. Any link from a menu to its images or to other menus is not made by these declarations.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    public partial class DatasetMasterOnlineMenuContainer : HARTOnlineDeviceModelBase
    {
        
        /// <summary>
        /// The _Attrs argument has to be a static member. C# forbids an instance field initializer
        /// from reading another instance member, so this line and every line below compiles only
        /// while each named attribute member stays static.
        /// </summary>
        public EDDImageDataObject FMCS_Ok_DiagnosticImage = new EDDImageDataObject(new AttributesProvider(FMCS_Ok_DiagnosticImage_Attrs));
        
        /// <summary>
        /// Each diagnostic image field gets its own new AttributesProvider. No provider object is
        /// shared between fields, so swapping the attribute member of one field leaves the objects
        /// of its neighbours unchanged.
        /// </summary>
        public EDDImageDataObject FMCS_Failure_DiagnosticImage = new EDDImageDataObject(new AttributesProvider(FMCS_Failure_DiagnosticImage_Attrs));
        
        /// <summary>
        /// The initializer runs once for each container construction. Two containers therefore hold
        /// two distinct EDDImageDataObject instances here, even though both are built from the same
        /// static attribute member.
        /// </summary>
        public EDDImageDataObject FMCS_Maintenance_DiagnosticImage = new EDDImageDataObject(new AttributesProvider(FMCS_Maintenance_DiagnosticImage_Attrs));
        
        /// <summary>
        /// If building this object, or any other object in this list, throws, the exception
        /// propagates out of the container's constructor. The caller never receives a container
        /// with only some fields filled.
        /// </summary>
        public EDDImageDataObject FMCS_Check_DiagnosticImage = new EDDImageDataObject(new AttributesProvider(FMCS_Check_DiagnosticImage_Attrs));
        
        /// <summary>
        /// The attribute member is bound by name at compile time. A misspelled
        /// FMCS_Out_Of_Specification_DiagnosticImage_Attrs fails the build; it does not yield an
        /// object with different attributes at run time.
        /// </summary>
        public EDDImageDataObject FMCS_Out_Of_Specification_DiagnosticImage = new EDDImageDataObject(new AttributesProvider(FMCS_Out_Of_Specification_DiagnosticImage_Attrs));
        
        /// <summary>
        /// This image is declared after the five FMCS images, so it is built after them. Order
        /// matters only if a constructor here has side effects, because initializers within one
        /// file run top to bottom.
        /// </summary>
        public EDDImageDataObject NE107_header_DiagnosticImage = new EDDImageDataObject(new AttributesProvider(NE107_header_DiagnosticImage_Attrs));
        
        /// <summary>
        /// Root_DiagnosticPage is built as an EDDMenuDataObject even though it follows the image
        /// fields. The declared type decides which class is constructed; neither the position nor
        /// the name does.
        /// </summary>
        public EDDMenuDataObject Root_DiagnosticPage = new EDDMenuDataObject(new AttributesProvider(Root_DiagnosticPage_Attrs));
        
        /// <summary>
        /// The Root_DiagnosticPageContent_ menus are independent fields. No initializer here places
        /// them under Root_DiagnosticPage, so any nesting has to come from their attribute members,
        /// not from these declarations.
        /// </summary>
        public EDDMenuDataObject Root_DiagnosticPageContent_Failure = new EDDMenuDataObject(new AttributesProvider(Root_DiagnosticPageContent_Failure_Attrs));
        
        /// <summary>
        /// The Maintenance content menu matches FMCS_Maintenance_DiagnosticImage only by name. The
        /// two initializers share no object and no argument, so changing one cannot alter the
        /// other.
        /// </summary>
        public EDDMenuDataObject Root_DiagnosticPageContent_Maintenance = new EDDMenuDataObject(new AttributesProvider(Root_DiagnosticPageContent_Maintenance_Attrs));
        
        /// <summary>
        /// The Check content menu and FMCS_Check_DiagnosticImage are constructed separately, from
        /// their own attribute members, into objects of two different types.
        /// </summary>
        public EDDMenuDataObject Root_DiagnosticPageContent_Check = new EDDMenuDataObject(new AttributesProvider(Root_DiagnosticPageContent_Check_Attrs));
        
        /// <summary>
        /// This name uses OutOfSpec, while the matching image field above uses
        /// Out_Of_Specification. Any code that pairs menus and images by editing field-name strings
        /// would miss this pair.
        /// </summary>
        public EDDMenuDataObject Root_DiagnosticPageContent_OutOfSpec = new EDDMenuDataObject(new AttributesProvider(Root_DiagnosticPageContent_OutOfSpec_Attrs));
        
        /// <summary>
        /// Root_DiagnosticPageOk ends in Ok instead of a Content_ suffix, but it is built exactly
        /// like the four content menus, from its own _Attrs member.
        /// </summary>
        public EDDMenuDataObject Root_DiagnosticPageOk = new EDDMenuDataObject(new AttributesProvider(Root_DiagnosticPageOk_Attrs));
        
        /// <summary>
        /// OnlineIdentificationAreaMenu and the Parameters field on the next line read separate
        /// attribute members. An edit to one member cannot change the object built for the other.
        /// </summary>
        public EDDMenuDataObject OnlineIdentificationAreaMenu = new EDDMenuDataObject(new AttributesProvider(OnlineIdentificationAreaMenu_Attrs));
        
        /// <summary>
        /// The Parameters field is still an EDDMenuDataObject. Nothing in its declaration gives it
        /// a different type from the menu above it.
        /// </summary>
        public EDDMenuDataObject OnlineIdentificationAreaParameters = new EDDMenuDataObject(new AttributesProvider(OnlineIdentificationAreaParameters_Attrs));
        
        /// <summary>
        /// Despite ImageLeft in its name, this field is declared as EDDMenuDataObject and built as
        /// a menu. The image-typed fields with AreaMenuImage in their names appear later in the
        /// image block.
        /// </summary>
        public EDDMenuDataObject IdentificationAreaMenuImageLeft = new EDDMenuDataObject(new AttributesProvider(IdentificationAreaMenuImageLeft_Attrs));
        
        /// <summary>
        /// Like its left counterpart, this field holds a menu object. In this list the word Image
        /// in a name never decides the type; only the declared type does.
        /// </summary>
        public EDDMenuDataObject IdentificationAreaMenuImageRight = new EDDMenuDataObject(new AttributesProvider(IdentificationAreaMenuImageRight_Attrs));
        
        /// <summary>
        /// RootPageWithDeviceImage is another menu whose name mentions an image. The image field
        /// with Root in its name is Root_Image, at the start of the image block.
        /// </summary>
        public EDDMenuDataObject RootPageWithDeviceImage = new EDDMenuDataObject(new AttributesProvider(RootPageWithDeviceImage_Attrs));
        
        /// <summary>
        /// OnlineDeviceMenu is public and not readonly, so it can be reassigned after construction.
        /// Its initializer runs only once, so a replaced object is never rebuilt from
        /// OnlineDeviceMenu_Attrs.
        /// </summary>
        public EDDMenuDataObject OnlineDeviceMenu = new EDDMenuDataObject(new AttributesProvider(OnlineDeviceMenu_Attrs));
        
        /// <summary>
        /// From here on, each menu name carries numeric parts and a trailing index, and its _Attrs
        /// member repeats them exactly. Copying the full name when adding an entry keeps the field
        /// and its attribute member in step.
        /// </summary>
        public EDDMenuDataObject Online_Trend_21974520_862378087_1 = new EDDMenuDataObject(new AttributesProvider(Online_Trend_21974520_862378087_1_Attrs));
        
        /// <summary>
        /// Online_DisplayInfoPage_..._1 shares its stem with DisplayInfoPage_..._1_Image in the
        /// image block. They are separate fields of different types, and neither initializer refers
        /// to the other.
        /// </summary>
        public EDDMenuDataObject Online_DisplayInfoPage_45940657_1923762140_1 = new EDDMenuDataObject(new AttributesProvider(Online_DisplayInfoPage_45940657_1923762140_1_Attrs));
        
        /// <summary>
        /// Field names must be unique across every part of this partial class, not just this file.
        /// A new menu with an existing stem needs a different suffix, as the _2 fields in this list
        /// have.
        /// </summary>
        public EDDMenuDataObject Online_MappingSetupPage_54674660_1121424190_1 = new EDDMenuDataObject(new AttributesProvider(Online_MappingSetupPage_54674660_1121424190_1_Attrs));
        
        /// <summary>
        /// Page2 is only part of this name; no field with this stem and Page1 is declared here. No
        /// initializer reads a page number from a name.
        /// </summary>
        public EDDMenuDataObject Online_HARTDeviceInfoPage2_63136101_1961183064_1 = new EDDMenuDataObject(new AttributesProvider(Online_HARTDeviceInfoPage2_63136101_1961183064_1_Attrs));
        
        /// <summary>
        /// Online_FirstEchoFactorPage and Online_FirstEchoFactor, further down, differ in name only
        /// by the word Page. They are distinct menus with distinct attribute members.
        /// </summary>
        public EDDMenuDataObject Online_FirstEchoFactorPage_72952749_512960353_1 = new EDDMenuDataObject(new AttributesProvider(Online_FirstEchoFactorPage_72952749_512960353_1_Attrs));
        
        /// <summary>
        /// The only input this line supplies that differs from its neighbours is the attribute
        /// member. The menu's per-field data enters only through Online_ModuleIO_..._Attrs.
        /// </summary>
        public EDDMenuDataObject Online_ModuleIO_75943638_2062307054_1 = new EDDMenuDataObject(new AttributesProvider(Online_ModuleIO_75943638_2062307054_1_Attrs));
        
        /// <summary>
        /// Online_EchoTrackingPage and the later Online_EchoTracking are two fields. Each gets a
        /// fresh provider, so they are never the same object.
        /// </summary>
        public EDDMenuDataObject Online_EchoTrackingPage_78980550_719813385_1 = new EDDMenuDataObject(new AttributesProvider(Online_EchoTrackingPage_78980550_719813385_1_Attrs));
        
        /// <summary>
        /// The Online_SIL fields are interleaved with other menus rather than grouped. The menus
        /// are listed in ascending order of the first numeric part of each name, not by the word
        /// after Online_.
        /// </summary>
        public EDDMenuDataObject Online_SILEmptyConfirm_79799056_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILEmptyConfirm_79799056_1522234352_1_Attrs));
        
        /// <summary>
        /// Because of that ordering, GasPhaseCompensation is built before GasPhaseCompensationPage,
        /// which sits much lower in the list. The order affects nothing unless a constructor has
        /// side effects.
        /// </summary>
        public EDDMenuDataObject Online_GasPhaseCompensation_92363465_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_GasPhaseCompensation_92363465_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_InterfaceExpert and its two page fields, InterfaceExpertPage1 and
        /// InterfaceExpertPage2, are three independent declarations, each built from its own
        /// attribute member.
        /// </summary>
        public EDDMenuDataObject Online_InterfaceExpert_92840273_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_InterfaceExpert_92840273_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_DiagnosticListExpertPage and Online_DiagnosticListExpert, further down, are
        /// separate menus. The Page variant also has an image field with the same stem.
        /// </summary>
        public EDDMenuDataObject Online_DiagnosticListExpertPage_98247210_694848148_1 = new EDDMenuDataObject(new AttributesProvider(Online_DiagnosticListExpertPage_98247210_694848148_1_Attrs));
        
        /// <summary>
        /// Online_EchoThresholdPage is built here, well before Online_EchoThreshold, because its
        /// first numeric part is smaller.
        /// </summary>
        public EDDMenuDataObject Online_EchoThresholdPage_101571373_1672388146_1 = new EDDMenuDataObject(new AttributesProvider(Online_EchoThresholdPage_101571373_1672388146_1_Attrs));
        
        /// <summary>
        /// Online_ExpertPage and Online_Expert, the last menu of this block, are two different
        /// fields. Code that looks up an expert menu has to pick one of them by its exact name.
        /// </summary>
        public EDDMenuDataObject Online_ExpertPage_112223848_2144664700_1 = new EDDMenuDataObject(new AttributesProvider(Online_ExpertPage_112223848_2144664700_1_Attrs));
        
        /// <summary>
        /// SimulationPage4 is declared before pages 3, 2 and 1 because of the numeric ordering. The
        /// page number in a name has no effect on when or how the object is built.
        /// </summary>
        public EDDMenuDataObject Online_SimulationPage4_120606691_396879129_1 = new EDDMenuDataObject(new AttributesProvider(Online_SimulationPage4_120606691_396879129_1_Attrs));
        
        /// <summary>
        /// Online_Administration is a menu built independently of Online_AdministrationPage,
        /// Online_AdministrationExpert and Online_AdministrationExpertPage, which appear later.
        /// </summary>
        public EDDMenuDataObject Online_Administration_121608337_1645818079_1 = new EDDMenuDataObject(new AttributesProvider(Online_Administration_121608337_1645818079_1_Attrs));
        
        /// <summary>
        /// SafetySettingsExpertPage2 is initialized long before SafetySettingsExpertPage1. Nothing
        /// requires page 1 to exist first, since no initializer reads another field.
        /// </summary>
        public EDDMenuDataObject Online_SafetySettingsExpertPage2_140063672_473950043_1 = new EDDMenuDataObject(new AttributesProvider(Online_SafetySettingsExpertPage2_140063672_473950043_1_Attrs));
        
        /// <summary>
        /// Online_ModuleFeedThrough and Online_FeedThroughInfoPage share the FeedThrough wording,
        /// but each is a separate EDDMenuDataObject with its own provider.
        /// </summary>
        public EDDMenuDataObject Online_ModuleFeedThrough_145989998_2062307054_1 = new EDDMenuDataObject(new AttributesProvider(Online_ModuleFeedThrough_145989998_2062307054_1_Attrs));
        
        /// <summary>
        /// Online_MainBoardInfoPage has an image field with a matching stem in the image block. The
        /// menu comes first because every menu precedes every image in this file.
        /// </summary>
        public EDDMenuDataObject Online_MainBoardInfoPage_149054433_984944385_1 = new EDDMenuDataObject(new AttributesProvider(Online_MainBoardInfoPage_149054433_984944385_1_Attrs));
        
        /// <summary>
        /// Online_IOInfoPage is built from its own _Attrs member. Its last numeric part matches the
        /// first numeric part of Online_ModuleIO, but the code makes no use of that.
        /// </summary>
        public EDDMenuDataObject Online_IOInfoPage_152444078_75943638_1 = new EDDMenuDataObject(new AttributesProvider(Online_IOInfoPage_152444078_75943638_1_Attrs));
        
        /// <summary>
        /// Like the other SIL confirm menus, Online_SILProcessPropertyConfirm has a same-stem image
        /// field below. The two objects are independent.
        /// </summary>
        public EDDMenuDataObject Online_SILProcessPropertyConfirm_155481140_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILProcessPropertyConfirm_155481140_1522234352_1_Attrs));
        
        /// <summary>
        /// Pages 4, 1 and 2 of MinMaxValuesPage are declared here, and there is no page 3. Code
        /// that iterates page numbers by name would find a gap.
        /// </summary>
        public EDDMenuDataObject Online_MinMaxValuesPage4_164840074_882679735_1 = new EDDMenuDataObject(new AttributesProvider(Online_MinMaxValuesPage4_164840074_882679735_1_Attrs));
        
        /// <summary>
        /// Online_EventLogBookExpert and its page, Online_EventLogBookExpertPage, are separate
        /// fields created in textual order.
        /// </summary>
        public EDDMenuDataObject Online_EventLogBookExpert_178815115_2062307054_1 = new EDDMenuDataObject(new AttributesProvider(Online_EventLogBookExpert_178815115_2062307054_1_Attrs));
        
        /// <summary>
        /// Online_SILPresentProbeLengthConfirm is another SIL menu. Replacing its attribute member
        /// changes only this one object.
        /// </summary>
        public EDDMenuDataObject Online_SILPresentProbeLengthConfirm_185532623_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILPresentProbeLengthConfirm_185532623_1522234352_1_Attrs));
        
        /// <summary>
        /// Two fields share the stem Online_ProbeLengthCorrection: this one and a later one with
        /// different numeric parts. Their full names differ, so both compile and each holds its own
        /// menu.
        /// </summary>
        public EDDMenuDataObject Online_ProbeLengthCorrection_194073554_1645818079_1 = new EDDMenuDataObject(new AttributesProvider(Online_ProbeLengthCorrection_194073554_1645818079_1_Attrs));
        
        /// <summary>
        /// Online_ModuleSensor and Online_SensorInfoPage are built separately. Their shared number
        /// appears in the names only.
        /// </summary>
        public EDDMenuDataObject Online_ModuleSensor_198074752_2062307054_1 = new EDDMenuDataObject(new AttributesProvider(Online_ModuleSensor_198074752_2062307054_1_Attrs));
        
        /// <summary>
        /// Online_DisplayExpert, DisplayPage1 and DisplayPage2 are three fields. The page menus
        /// have image counterparts, and this one does not.
        /// </summary>
        public EDDMenuDataObject Online_DisplayExpert_203433788_1354255253_1 = new EDDMenuDataObject(new AttributesProvider(Online_DisplayExpert_203433788_1354255253_1_Attrs));
        
        /// <summary>
        /// Online_SensorProperties is built before SensorPropertiesPage1 to Page4, which come later
        /// in numeric order.
        /// </summary>
        public EDDMenuDataObject Online_SensorProperties_212876754_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_SensorProperties_212876754_1828870972_1_Attrs));
        
        /// <summary>
        /// SimulationExpertPage1 begins a series whose pages 4, 3 and 2 appear later, out of page
        /// order.
        /// </summary>
        public EDDMenuDataObject Online_SimulationExpertPage1_214148137_1119281749_1 = new EDDMenuDataObject(new AttributesProvider(Online_SimulationExpertPage1_214148137_1119281749_1_Attrs));
        
        /// <summary>
        /// Online_LinPage_SphereExpert is one of several LinPage_ expert menus, including Base,
        /// Table, Pyramid, AngledBottom, Linear and Cylindrical, each with its own attribute member
        /// and image field.
        /// </summary>
        public EDDMenuDataObject Online_LinPage_SphereExpert_222482594_910944468_1 = new EDDMenuDataObject(new AttributesProvider(Online_LinPage_SphereExpert_222482594_910944468_1_Attrs));
        
        /// <summary>
        /// Online_SimulationPage3 is built between SimulationExpertPage1 and DeviceInfoExpert
        /// because of the numeric ordering, not for any grouping reason in the code.
        /// </summary>
        public EDDMenuDataObject Online_SimulationPage3_232086691_396879129_1 = new EDDMenuDataObject(new AttributesProvider(Online_SimulationPage3_232086691_396879129_1_Attrs));
        
        /// <summary>
        /// Online_DeviceInfoExpert and Online_DeviceInfoPage are separate menus. The two
        /// Online_Record_ENPDeviceOrderCodeAPS fields sit directly after the DeviceInfo page menus.
        /// </summary>
        public EDDMenuDataObject Online_DeviceInfoExpert_233893268_2062307054_1 = new EDDMenuDataObject(new AttributesProvider(Online_DeviceInfoExpert_233893268_2062307054_1_Attrs));
        
        /// <summary>
        /// MappingExpertPage2 precedes MappingExpertPage in the list. Either field can be read once
        /// construction finishes, whatever its position.
        /// </summary>
        public EDDMenuDataObject Online_MappingExpertPage2_241991007_1842375531_1 = new EDDMenuDataObject(new AttributesProvider(Online_MappingExpertPage2_241991007_1842375531_1_Attrs));
        
        /// <summary>
        /// Online_SILMeasurementModeConfirm follows the same pattern as the other SIL confirm
        /// menus: one new provider, one new menu, nothing shared.
        /// </summary>
        public EDDMenuDataObject Online_SILMeasurementModeConfirm_254279975_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILMeasurementModeConfirm_254279975_1522234352_1_Attrs));
        
        /// <summary>
        /// Online_AutomaticDcCalculation has an image field with an identical stem. Keeping the two
        /// names aligned is a naming convention only; the compiler does not enforce it.
        /// </summary>
        public EDDMenuDataObject Online_AutomaticDcCalculation_271370118_1901692191_1 = new EDDMenuDataObject(new AttributesProvider(Online_AutomaticDcCalculation_271370118_1901692191_1_Attrs));
        
        /// <summary>
        /// Online_InterfacePage, Online_InterfaceSetupPage and Online_Interface are three distinct
        /// menus declared at different points in this list.
        /// </summary>
        public EDDMenuDataObject Online_InterfacePage_283119086_1901692191_1 = new EDDMenuDataObject(new AttributesProvider(Online_InterfacePage_283119086_1901692191_1_Attrs));
        
        /// <summary>
        /// Online_LinearizationPage_Base begins a set of LinearizationPage_ menus named Sphere,
        /// Table, Cylindrical, Linear, Pyramid and AngledBottom. Each is a separate field.
        /// </summary>
        public EDDMenuDataObject Online_LinearizationPage_Base_286543796_1631399132_1 = new EDDMenuDataObject(new AttributesProvider(Online_LinearizationPage_Base_286543796_1631399132_1_Attrs));
        
        /// <summary>
        /// Online_InfoPage1 and Online_InfoPage2 are independent, and Online_Info is a third menu
        /// built between them.
        /// </summary>
        public EDDMenuDataObject Online_InfoPage1_288520407_914140226_1 = new EDDMenuDataObject(new AttributesProvider(Online_InfoPage1_288520407_914140226_1_Attrs));
        
        /// <summary>
        /// SimulationPage2 is constructed after SimulationPage3 and before SimulationPage1,
        /// following the ascending first numeric parts.
        /// </summary>
        public EDDMenuDataObject Online_SimulationPage2_343566690_396879129_1 = new EDDMenuDataObject(new AttributesProvider(Online_SimulationPage2_343566690_396879129_1_Attrs));
        
        /// <summary>
        /// LevelExpertPage1 is declared here, LevelExpertPage2 and Page3 later, and
        /// Online_LevelExpert later still.
        /// </summary>
        public EDDMenuDataObject Online_LevelExpertPage1_361344533_979730454_1 = new EDDMenuDataObject(new AttributesProvider(Online_LevelExpertPage1_361344533_979730454_1_Attrs));
        
        /// <summary>
        /// Online_HARTOutputOutputPage and Online_HARTOutputOutput are separate fields. The page
        /// form has a same-stem image field, and the other does not.
        /// </summary>
        public EDDMenuDataObject Online_HARTOutputOutputPage_383108920_675278747_1 = new EDDMenuDataObject(new AttributesProvider(Online_HARTOutputOutputPage_383108920_675278747_1_Attrs));
        
        /// <summary>
        /// Online_SILDeactivationSequence is a menu like the others. Online_ResetSIL and
        /// Online_SILDeactReenterCode carry its first numeric part as their second part.
        /// </summary>
        public EDDMenuDataObject Online_SILDeactivationSequence_383853077_1645818079_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILDeactivationSequence_383853077_1645818079_1_Attrs));
        
        /// <summary>
        /// Online_LinPage_BaseExpert is distinct from Online_LinearizationPage_Base above. The two
        /// names differ, so each needs its own _Attrs member.
        /// </summary>
        public EDDMenuDataObject Online_LinPage_BaseExpert_387983712_910944468_1 = new EDDMenuDataObject(new AttributesProvider(Online_LinPage_BaseExpert_387983712_910944468_1_Attrs));
        
        /// <summary>
        /// Online_Simulation and the SimulationPage1 to Page4 fields are five separate menus. No
        /// initializer builds the pages from this one.
        /// </summary>
        public EDDMenuDataObject Online_Simulation_396879129_862378087_1 = new EDDMenuDataObject(new AttributesProvider(Online_Simulation_396879129_862378087_1_Attrs));
        
        /// <summary>
        /// Online_ProbeLengthCorrectionExpert is a third ProbeLengthCorrection-named field, with
        /// its own image in the image block.
        /// </summary>
        public EDDMenuDataObject Online_ProbeLengthCorrectionExpert_402517916_212876754_1 = new EDDMenuDataObject(new AttributesProvider(Online_ProbeLengthCorrectionExpert_402517916_212876754_1_Attrs));
        
        /// <summary>
        /// Online_LevelSetupPage, Online_LevelPage and Online_Level are three menus. A change to
        /// one attribute member affects only its own field.
        /// </summary>
        public EDDMenuDataObject Online_LevelSetupPage_435288569_1121424190_1 = new EDDMenuDataObject(new AttributesProvider(Online_LevelSetupPage_435288569_1121424190_1_Attrs));
        
        /// <summary>
        /// Online_PageDeviceCheck and Online_DeviceCheck both exist. The Page-prefixed form puts
        /// Page before the stem, unlike most page names here.
        /// </summary>
        public EDDMenuDataObject Online_PageDeviceCheck_453238662_813642739_1 = new EDDMenuDataObject(new AttributesProvider(Online_PageDeviceCheck_453238662_813642739_1_Attrs));
        
        /// <summary>
        /// SimulationPage1 is the last of the four simulation pages to be built, although it
        /// carries the lowest page number.
        /// </summary>
        public EDDMenuDataObject Online_SimulationPage1_455046690_396879129_1 = new EDDMenuDataObject(new AttributesProvider(Online_SimulationPage1_455046690_396879129_1_Attrs));
        
        /// <summary>
        /// Online_SafetySettingsExpert precedes its page 1 field and follows its page 2 field in
        /// initialization order.
        /// </summary>
        public EDDMenuDataObject Online_SafetySettingsExpert_473950043_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_SafetySettingsExpert_473950043_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_LinPage_TableExpert and Online_LinearizationPage_Table are two differently named
        /// menus, each with its own image field.
        /// </summary>
        public EDDMenuDataObject Online_LinPage_TableExpert_490039196_910944468_1 = new EDDMenuDataObject(new AttributesProvider(Online_LinPage_TableExpert_490039196_910944468_1_Attrs));
        
        /// <summary>
        /// This _1 field and the _2 field on the next line differ only in the trailing index. They
        /// read different attribute members, so the two menus can carry different attributes
        /// although their stems match.
        /// </summary>
        public EDDMenuDataObject Online_CurrentOutputX_510302513_1645818079_1 = new EDDMenuDataObject(new AttributesProvider(Online_CurrentOutputX_510302513_1645818079_1_Attrs));
        
        /// <summary>
        /// The _2 twin is built right after the _1 field. Neither initializer reads the other, so
        /// swapping their lines changes only construction order.
        /// </summary>
        public EDDMenuDataObject Online_CurrentOutputX_510302513_1645818079_2 = new EDDMenuDataObject(new AttributesProvider(Online_CurrentOutputX_510302513_1645818079_2_Attrs));
        
        /// <summary>
        /// Online_FirstEchoFactor is the non-page counterpart of Online_FirstEchoFactorPage,
        /// declared earlier, and has no image field of its own.
        /// </summary>
        public EDDMenuDataObject Online_FirstEchoFactor_512960353_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_FirstEchoFactor_512960353_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_CurrentOutput2_Page2 and Online_CurrentOutput2_Page1 are separate; page 2 is
        /// built first because of the numeric ordering.
        /// </summary>
        public EDDMenuDataObject Online_CurrentOutput2_Page2_519084924_1443181729_1 = new EDDMenuDataObject(new AttributesProvider(Online_CurrentOutput2_Page2_519084924_1443181729_1_Attrs));
        
        /// <summary>
        /// Online_SILSequenceDistSim is one of the SILSequence menus. Their names share the
        /// SILSequence prefix but nothing else in the code ties them together.
        /// </summary>
        public EDDMenuDataObject Online_SILSequenceDistSim_529609700_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILSequenceDistSim_529609700_1522234352_1_Attrs));
        
        /// <summary>
        /// SimulationExpertPage4 is built here, before pages 3 and 2, which appear further down.
        /// </summary>
        public EDDMenuDataObject Online_SimulationExpertPage4_544199914_1119281749_1 = new EDDMenuDataObject(new AttributesProvider(Online_SimulationExpertPage4_544199914_1119281749_1_Attrs));
        
        /// <summary>
        /// Online_CurrentOutput_X_Page1 exists as an _1 and a _2 field. Each twin also has a
        /// same-index image field in the image block.
        /// </summary>
        public EDDMenuDataObject Online_CurrentOutput_X_Page1_551403851_510302513_1 = new EDDMenuDataObject(new AttributesProvider(Online_CurrentOutput_X_Page1_551403851_510302513_1_Attrs));
        
        /// <summary>
        /// The _2 page twin reads Online_CurrentOutput_X_Page1_..._2_Attrs, so it cannot
        /// accidentally share the attribute member of the _1 twin.
        /// </summary>
        public EDDMenuDataObject Online_CurrentOutput_X_Page1_551403851_510302513_2 = new EDDMenuDataObject(new AttributesProvider(Online_CurrentOutput_X_Page1_551403851_510302513_2_Attrs));
        
        /// <summary>
        /// Online_InterfaceSetupPage has an image counterpart, while Online_Interface, declared
        /// later, does not.
        /// </summary>
        public EDDMenuDataObject Online_InterfaceSetupPage_556967903_1121424190_1 = new EDDMenuDataObject(new AttributesProvider(Online_InterfaceSetupPage_556967903_1121424190_1_Attrs));
        
        /// <summary>
        /// Online_Display_1 and Online_Display_2 use an underscore before the digit, unlike the
        /// DisplayPage1 and DisplayPage2 fields; they are different menus.
        /// </summary>
        public EDDMenuDataObject Online_Display_1_559235389_1202910706_1 = new EDDMenuDataObject(new AttributesProvider(Online_Display_1_559235389_1202910706_1_Attrs));
        
        /// <summary>
        /// Online_SILTubeDiameterConfirm is another SIL confirm menu. Its image field uses the same
        /// stem without the Online_ prefix.
        /// </summary>
        public EDDMenuDataObject Online_SILTubeDiameterConfirm_575526788_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILTubeDiameterConfirm_575526788_1522234352_1_Attrs));
        
        /// <summary>
        /// SensorPropertiesPage1 is the first of four pages declared in page order, since their
        /// numeric parts also ascend.
        /// </summary>
        public EDDMenuDataObject Online_SensorPropertiesPage1_581589623_212876754_1 = new EDDMenuDataObject(new AttributesProvider(Online_SensorPropertiesPage1_581589623_212876754_1_Attrs));
        
        /// <summary>
        /// Online_EnvelopeDiagnostics is separate from Online_EnvelopeDiagnosticsPage, which sits
        /// near the end of the menu block.
        /// </summary>
        public EDDMenuDataObject Online_EnvelopeDiagnostics_586516959_2062307054_1 = new EDDMenuDataObject(new AttributesProvider(Online_EnvelopeDiagnostics_586516959_2062307054_1_Attrs));
        
        /// <summary>
        /// Online_TrendExpert and Online_TrendExpertPage are two fields. Only the page form has an
        /// image.
        /// </summary>
        public EDDMenuDataObject Online_TrendExpert_598200628_2062307054_1 = new EDDMenuDataObject(new AttributesProvider(Online_TrendExpert_598200628_2062307054_1_Attrs));
        
        /// <summary>
        /// SensorPropertiesPage2 follows page 1, although SILSequencePage is built between pages 2
        /// and 3.
        /// </summary>
        public EDDMenuDataObject Online_SensorPropertiesPage2_605144056_212876754_1 = new EDDMenuDataObject(new AttributesProvider(Online_SensorPropertiesPage2_605144056_212876754_1_Attrs));
        
        /// <summary>
        /// Online_SILSequencePage, Online_SILSequence and Online_SILSequenceLastPage are three
        /// separately named menus.
        /// </summary>
        public EDDMenuDataObject Online_SILSequencePage_606486446_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILSequencePage_606486446_1522234352_1_Attrs));
        
        /// <summary>
        /// SensorPropertiesPage3 is constructed with a fresh provider like every other field, with
        /// no reference to pages 1 or 2.
        /// </summary>
        public EDDMenuDataObject Online_SensorPropertiesPage3_628698488_212876754_1 = new EDDMenuDataObject(new AttributesProvider(Online_SensorPropertiesPage3_628698488_212876754_1_Attrs));
        
        /// <summary>
        /// SensorPropertiesPage4 is the last of its series. There is no further
        /// SensorPropertiesPage field.
        /// </summary>
        public EDDMenuDataObject Online_SensorPropertiesPage4_652252921_212876754_1 = new EDDMenuDataObject(new AttributesProvider(Online_SensorPropertiesPage4_652252921_212876754_1_Attrs));
        
        /// <summary>
        /// Online_MappingExpertPage is declared after MappingExpertPage2; both have image
        /// counterparts.
        /// </summary>
        public EDDMenuDataObject Online_MappingExpertPage_658477805_1842375531_1 = new EDDMenuDataObject(new AttributesProvider(Online_MappingExpertPage_658477805_1842375531_1_Attrs));
        
        /// <summary>
        /// Online_HARTOutputOutput is built after its page, which was declared earlier.
        /// </summary>
        public EDDMenuDataObject Online_HARTOutputOutput_675278747_1342548974_1 = new EDDMenuDataObject(new AttributesProvider(Online_HARTOutputOutput_675278747_1342548974_1_Attrs));
        
        /// <summary>
        /// Online_DebugPage is immediately followed by Online_Record_DebugBatch. That record menu
        /// breaks the ascending first-number order, because it is placed after the menu whose
        /// number appears as its second part.
        /// </summary>
        public EDDMenuDataObject Online_DebugPage_683945101_1328023561_1 = new EDDMenuDataObject(new AttributesProvider(Online_DebugPage_683945101_1328023561_1_Attrs));
        
        /// <summary>
        /// Despite Record in its name, this field is an EDDMenuDataObject built exactly like the
        /// page menus.
        /// </summary>
        public EDDMenuDataObject Online_Record_DebugBatch_427441438_683945101_1 = new EDDMenuDataObject(new AttributesProvider(Online_Record_DebugBatch_427441438_683945101_1_Attrs));
        
        /// <summary>
        /// Online_SafetySettingsPage and Online_SafetySettings are separate, and only the page form
        /// has an image field.
        /// </summary>
        public EDDMenuDataObject Online_SafetySettingsPage_687835644_1799232661_1 = new EDDMenuDataObject(new AttributesProvider(Online_SafetySettingsPage_687835644_1799232661_1_Attrs));
        
        /// <summary>
        /// Online_SILSequencePreparation is another SILSequence menu built from its own attribute
        /// member.
        /// </summary>
        public EDDMenuDataObject Online_SILSequencePreparation_692445111_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILSequencePreparation_692445111_1522234352_1_Attrs));
        
        /// <summary>
        /// Online_PulseFrequencyStatusOutput and Online_StatusOutputPage are separate menus
        /// declared at different positions.
        /// </summary>
        public EDDMenuDataObject Online_PulseFrequencyStatusOutput_694201141_1645818079_1 = new EDDMenuDataObject(new AttributesProvider(Online_PulseFrequencyStatusOutput_694201141_1645818079_1_Attrs));
        
        /// <summary>
        /// Online_DiagnosticListExpert comes after its page, declared at the top of this block.
        /// </summary>
        public EDDMenuDataObject Online_DiagnosticListExpert_694848148_2062307054_1 = new EDDMenuDataObject(new AttributesProvider(Online_DiagnosticListExpert_694848148_2062307054_1_Attrs));
        
        /// <summary>
        /// Online_EnvelopeCurvePage1 is the only EnvelopeCurve page declared; Online_EnvelopeCurve
        /// is a separate menu further down.
        /// </summary>
        public EDDMenuDataObject Online_EnvelopeCurvePage1_696613606_1338349503_1 = new EDDMenuDataObject(new AttributesProvider(Online_EnvelopeCurvePage1_696613606_1338349503_1_Attrs));
        
        /// <summary>
        /// Online_LinPage_PyramidExpert is the expert form of the Pyramid menus.
        /// Online_LinearizationPage_Pyramid is the other.
        /// </summary>
        public EDDMenuDataObject Online_LinPage_PyramidExpert_707105435_910944468_1 = new EDDMenuDataObject(new AttributesProvider(Online_LinPage_PyramidExpert_707105435_910944468_1_Attrs));
        
        /// <summary>
        /// Online_PageMeasuredValues, like PageDeviceCheck and PageDiagnosticList, puts Page before
        /// the stem.
        /// </summary>
        public EDDMenuDataObject Online_PageMeasuredValues_710792316_1854475706_1 = new EDDMenuDataObject(new AttributesProvider(Online_PageMeasuredValues_710792316_1854475706_1_Attrs));
        
        /// <summary>
        /// Online_CurrentOutXExpert is spelled CurrentOutX, not CurrentOutputX. Name-based lookups
        /// that assume one spelling would miss the other.
        /// </summary>
        public EDDMenuDataObject Online_CurrentOutXExpert_712628691_1527585532_1 = new EDDMenuDataObject(new AttributesProvider(Online_CurrentOutXExpert_712628691_1527585532_1_Attrs));
        
        /// <summary>
        /// Online_EchoTracking pairs by name with Online_EchoTrackingPage, declared earlier, but
        /// shares nothing with it in code.
        /// </summary>
        public EDDMenuDataObject Online_EchoTracking_719813385_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_EchoTracking_719813385_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_SILFunctionTest has a same-stem image field in the image block.
        /// </summary>
        public EDDMenuDataObject Online_SILFunctionTest_742661451_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILFunctionTest_742661451_1522234352_1_Attrs));
        
        /// <summary>
        /// Online_LinPage_AngledBottomExpert and Online_LinearizationPage_AngledBottom are two
        /// distinct menus.
        /// </summary>
        public EDDMenuDataObject Online_LinPage_AngledBottomExpert_775379898_910944468_1 = new EDDMenuDataObject(new AttributesProvider(Online_LinPage_AngledBottomExpert_775379898_910944468_1_Attrs));
        
        /// <summary>
        /// Online_DiagnosticsExpertPage is built here, and Online_DiagnosticsExpert at the end of
        /// the block.
        /// </summary>
        public EDDMenuDataObject Online_DiagnosticsExpertPage_775692139_2062307054_1 = new EDDMenuDataObject(new AttributesProvider(Online_DiagnosticsExpertPage_775692139_2062307054_1_Attrs));
        
        /// <summary>
        /// LevelExpertPage2 sits between pages 1 and 3 in position as well as in page number.
        /// </summary>
        public EDDMenuDataObject Online_LevelExpertPage2_795700213_979730454_1 = new EDDMenuDataObject(new AttributesProvider(Online_LevelExpertPage2_795700213_979730454_1_Attrs));
        
        /// <summary>
        /// Online_SensorInfoPage is a menu with an image counterpart.
        /// </summary>
        public EDDMenuDataObject Online_SensorInfoPage_801480322_198074752_1 = new EDDMenuDataObject(new AttributesProvider(Online_SensorInfoPage_801480322_198074752_1_Attrs));
        
        /// <summary>
        /// Online_DeviceCheck and Online_DeviceCheckExpert are separate menus, each with its own
        /// page field.
        /// </summary>
        public EDDMenuDataObject Online_DeviceCheck_813642739_862378087_1 = new EDDMenuDataObject(new AttributesProvider(Online_DeviceCheck_813642739_862378087_1_Attrs));
        
        /// <summary>
        /// Online_EOPPage comes before Online_EOP in initialization order.
        /// </summary>
        public EDDMenuDataObject Online_EOPPage_835171693_1328427122_1 = new EDDMenuDataObject(new AttributesProvider(Online_EOPPage_835171693_1328427122_1_Attrs));
        
        /// <summary>
        /// Online_PageDiagnosticList is built before Online_DiagnosticList, following the numeric
        /// ordering.
        /// </summary>
        public EDDMenuDataObject Online_PageDiagnosticList_840982329_1748125528_1 = new EDDMenuDataObject(new AttributesProvider(Online_PageDiagnosticList_840982329_1748125528_1_Attrs));
        
        /// <summary>
        /// Online_Diagnostics has a 0 as its second numeric part, as Online_Setup and Online_Expert
        /// do. The code gives that value no special handling.
        /// </summary>
        public EDDMenuDataObject Online_Diagnostics_862378087_0_1 = new EDDMenuDataObject(new AttributesProvider(Online_Diagnostics_862378087_0_1_Attrs));
        
        /// <summary>
        /// AdvancedDiagnosticsPage4 exists as _1 and _2 twins, like pages 3, 2 and 1 and
        /// Online_AdvancedDiagnostics itself.
        /// </summary>
        public EDDMenuDataObject Online_AdvancedDiagnosticsPage4_867268513_1451794502_1 = new EDDMenuDataObject(new AttributesProvider(Online_AdvancedDiagnosticsPage4_867268513_1451794502_1_Attrs));
        
        /// <summary>
        /// This _2 twin reads its own _2 attribute member. Removing it would not affect the _1
        /// object above.
        /// </summary>
        public EDDMenuDataObject Online_AdvancedDiagnosticsPage4_867268513_1451794502_2 = new EDDMenuDataObject(new AttributesProvider(Online_AdvancedDiagnosticsPage4_867268513_1451794502_2_Attrs));
        
        /// <summary>
        /// Online_MinMaxValues is separate from its three page fields, built before pages 1 and 2
        /// but after page 4.
        /// </summary>
        public EDDMenuDataObject Online_MinMaxValues_882679735_2062307054_1 = new EDDMenuDataObject(new AttributesProvider(Online_MinMaxValues_882679735_2062307054_1_Attrs));
        
        /// <summary>
        /// Online_SILSpecialProcessConditionConfirm is constructed like its SIL siblings, each from
        /// a distinct _Attrs member.
        /// </summary>
        public EDDMenuDataObject Online_SILSpecialProcessConditionConfirm_890049684_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILSpecialProcessConditionConfirm_890049684_1522234352_1_Attrs));
        
        /// <summary>
        /// Online_FeedThroughInfoPage has an image field of the same stem.
        /// </summary>
        public EDDMenuDataObject Online_FeedThroughInfoPage_897546129_145989998_1 = new EDDMenuDataObject(new AttributesProvider(Online_FeedThroughInfoPage_897546129_145989998_1_Attrs));
        
        /// <summary>
        /// Online_SensorDiagnostic is built before its two page fields.
        /// </summary>
        public EDDMenuDataObject Online_SensorDiagnostic_909520204_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_SensorDiagnostic_909520204_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_LinearizationExpert and Online_Linearization are separate menus from the LinPage_
        /// and LinearizationPage_ fields.
        /// </summary>
        public EDDMenuDataObject Online_LinearizationExpert_910944468_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_LinearizationExpert_910944468_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_Info is built after InfoPage1 and before InfoPage2.
        /// </summary>
        public EDDMenuDataObject Online_Info_914140226_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_Info_914140226_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_LevelExpert is built after LevelExpertPage1 and 2 and before page 3.
        /// </summary>
        public EDDMenuDataObject Online_LevelExpert_979730454_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_LevelExpert_979730454_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_ModuleMainboard uses Mainboard in lower case, while Online_MainBoardInfoPage uses
        /// MainBoard. Exact-name lookups must match the case used.
        /// </summary>
        public EDDMenuDataObject Online_ModuleMainboard_984944385_2062307054_1 = new EDDMenuDataObject(new AttributesProvider(Online_ModuleMainboard_984944385_2062307054_1_Attrs));
        
        /// <summary>
        /// Online_LinearizationPage_Sphere has an image counterpart, as does each
        /// LinearizationPage_ menu.
        /// </summary>
        public EDDMenuDataObject Online_LinearizationPage_Sphere_1006827634_1631399132_1 = new EDDMenuDataObject(new AttributesProvider(Online_LinearizationPage_Sphere_1006827634_1631399132_1_Attrs));
        
        /// <summary>
        /// Online_LinearizationPage_Table is independent of Online_LinPage_TableExpert, declared
        /// earlier.
        /// </summary>
        public EDDMenuDataObject Online_LinearizationPage_Table_1018162598_1631399132_1 = new EDDMenuDataObject(new AttributesProvider(Online_LinearizationPage_Table_1018162598_1631399132_1_Attrs));
        
        /// <summary>
        /// Online_Medium and Online_MediumPage are two fields, and only the page has an image.
        /// </summary>
        public EDDMenuDataObject Online_Medium_1023976918_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_Medium_1023976918_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_StatusOutPageExpert is spelled StatusOut, not StatusOutput as in
        /// Online_StatusOutputPage.
        /// </summary>
        public EDDMenuDataObject Online_StatusOutPageExpert_1028647134_1292735780_1 = new EDDMenuDataObject(new AttributesProvider(Online_StatusOutPageExpert_1028647134_1292735780_1_Attrs));
        
        /// <summary>
        /// AdvancedDiagnosticsPage3 is another _1/_2 pair. Each half gets its own provider.
        /// </summary>
        public EDDMenuDataObject Online_AdvancedDiagnosticsPage3_1049751426_1451794502_1 = new EDDMenuDataObject(new AttributesProvider(Online_AdvancedDiagnosticsPage3_1049751426_1451794502_1_Attrs));
        
        /// <summary>
        /// The _2 twin of page 3 is built right after the _1 twin.
        /// </summary>
        public EDDMenuDataObject Online_AdvancedDiagnosticsPage3_1049751426_1451794502_2 = new EDDMenuDataObject(new AttributesProvider(Online_AdvancedDiagnosticsPage3_1049751426_1451794502_2_Attrs));
        
        /// <summary>
        /// Online_SILSequenceCharCheck is one more SILSequence menu.
        /// </summary>
        public EDDMenuDataObject Online_SILSequenceCharCheck_1057172021_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILSequenceCharCheck_1057172021_1522234352_1_Attrs));
        
        /// <summary>
        /// DistancePage1, 2 and 3 are declared in page order, spread across the list by their
        /// numeric parts.
        /// </summary>
        public EDDMenuDataObject Online_DistancePage1_1067527287_1379899206_1 = new EDDMenuDataObject(new AttributesProvider(Online_DistancePage1_1067527287_1379899206_1_Attrs));
        
        /// <summary>
        /// Online_SimulationExpert is built after SimulationExpertPage1 and 4 and before pages 3
        /// and 2.
        /// </summary>
        public EDDMenuDataObject Online_SimulationExpert_1119281749_2062307054_1 = new EDDMenuDataObject(new AttributesProvider(Online_SimulationExpert_1119281749_2062307054_1_Attrs));
        
        /// <summary>
        /// SafetySettingsExpertPage1 is built after page 2 and after Online_SafetySettingsExpert.
        /// </summary>
        public EDDMenuDataObject Online_SafetySettingsExpertPage1_1121262263_473950043_1 = new EDDMenuDataObject(new AttributesProvider(Online_SafetySettingsExpertPage1_1121262263_473950043_1_Attrs));
        
        /// <summary>
        /// Online_Setup has a 0 second part, like Online_Diagnostics. Its initializer is identical
        /// in form to every other menu.
        /// </summary>
        public EDDMenuDataObject Online_Setup_1121424190_0_1 = new EDDMenuDataObject(new AttributesProvider(Online_Setup_1121424190_0_1_Attrs));
        
        /// <summary>
        /// Online_EventLogBookExpertPage has an image field, and Online_EventLogBookExpert does
        /// not.
        /// </summary>
        public EDDMenuDataObject Online_EventLogBookExpertPage_1131976728_178815115_1 = new EDDMenuDataObject(new AttributesProvider(Online_EventLogBookExpertPage_1131976728_178815115_1_Attrs));
        
        /// <summary>
        /// Online_LinPage_LinearExpert and Online_LinearizationPage_Linear are separate menus with
        /// separate images.
        /// </summary>
        public EDDMenuDataObject Online_LinPage_LinearExpert_1135495254_910944468_1 = new EDDMenuDataObject(new AttributesProvider(Online_LinPage_LinearExpert_1135495254_910944468_1_Attrs));
        
        /// <summary>
        /// Online_HARTConfig and Online_HARTConfigPage are two fields; the page is built later.
        /// </summary>
        public EDDMenuDataObject Online_HARTConfig_1146052299_1342548974_1 = new EDDMenuDataObject(new AttributesProvider(Online_HARTConfig_1146052299_1342548974_1_Attrs));
        
        /// <summary>
        /// SimulationExpertPage3 follows Online_SimulationExpert in initialization order.
        /// </summary>
        public EDDMenuDataObject Online_SimulationExpertPage3_1150010538_1119281749_1 = new EDDMenuDataObject(new AttributesProvider(Online_SimulationExpertPage3_1150010538_1119281749_1_Attrs));
        
        /// <summary>
        /// Online_LinearizationPage_Cylindrical is distinct from Online_LinPage_CylindricalExpert,
        /// declared near the end.
        /// </summary>
        public EDDMenuDataObject Online_LinearizationPage_Cylindrical_1156893190_1631399132_1 = new EDDMenuDataObject(new AttributesProvider(Online_LinearizationPage_Cylindrical_1156893190_1631399132_1_Attrs));
        
        /// <summary>
        /// Online_HARTInfoPage and Online_HARTInfo are separate menus.
        /// </summary>
        public EDDMenuDataObject Online_HARTInfoPage_1173010148_1532279793_1 = new EDDMenuDataObject(new AttributesProvider(Online_HARTInfoPage_1173010148_1532279793_1_Attrs));
        
        /// <summary>
        /// Online_InfoPage2 is built after Online_Info.
        /// </summary>
        public EDDMenuDataObject Online_InfoPage2_1174852568_914140226_1 = new EDDMenuDataObject(new AttributesProvider(Online_InfoPage2_1174852568_914140226_1_Attrs));
        
        /// <summary>
        /// Online_SILBinTypeConfirm has a same-stem image field.
        /// </summary>
        public EDDMenuDataObject Online_SILBinTypeConfirm_1174894726_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILBinTypeConfirm_1174894726_1522234352_1_Attrs));
        
        /// <summary>
        /// Online_CurrentOutput2_Page1 is built after page 2 of the same stem.
        /// </summary>
        public EDDMenuDataObject Online_CurrentOutput2_Page1_1192023389_1443181729_1 = new EDDMenuDataObject(new AttributesProvider(Online_CurrentOutput2_Page1_1192023389_1443181729_1_Attrs));
        
        /// <summary>
        /// Online_DisplaySetup is separate from Online_Display_1 and Online_Display_2.
        /// </summary>
        public EDDMenuDataObject Online_DisplaySetup_1202910706_1645818079_1 = new EDDMenuDataObject(new AttributesProvider(Online_DisplaySetup_1202910706_1645818079_1_Attrs));
        
        /// <summary>
        /// DistancePage2 follows DistancePage1.
        /// </summary>
        public EDDMenuDataObject Online_DistancePage2_1211152120_1379899206_1 = new EDDMenuDataObject(new AttributesProvider(Online_DistancePage2_1211152120_1379899206_1_Attrs));
        
        /// <summary>
        /// LevelExpertPage3 is the last LevelExpert page.
        /// </summary>
        public EDDMenuDataObject Online_LevelExpertPage3_1230055892_979730454_1 = new EDDMenuDataObject(new AttributesProvider(Online_LevelExpertPage3_1230055892_979730454_1_Attrs));
        
        /// <summary>
        /// AdvancedDiagnosticsPage2 is another twin pair; both halves follow the same pattern.
        /// </summary>
        public EDDMenuDataObject Online_AdvancedDiagnosticsPage2_1232234338_1451794502_1 = new EDDMenuDataObject(new AttributesProvider(Online_AdvancedDiagnosticsPage2_1232234338_1451794502_1_Attrs));
        
        /// <summary>
        /// This _2 twin is built immediately after its _1 partner.
        /// </summary>
        public EDDMenuDataObject Online_AdvancedDiagnosticsPage2_1232234338_1451794502_2 = new EDDMenuDataObject(new AttributesProvider(Online_AdvancedDiagnosticsPage2_1232234338_1451794502_2_Attrs));
        
        /// <summary>
        /// Online_ResetSIL is a menu with an image counterpart.
        /// </summary>
        public EDDMenuDataObject Online_ResetSIL_1235785567_383853077_1 = new EDDMenuDataObject(new AttributesProvider(Online_ResetSIL_1235785567_383853077_1_Attrs));
        
        /// <summary>
        /// Online_HARTConfigPage is built after Online_HARTConfig.
        /// </summary>
        public EDDMenuDataObject Online_HARTConfigPage_1286746392_1146052299_1 = new EDDMenuDataObject(new AttributesProvider(Online_HARTConfigPage_1286746392_1146052299_1_Attrs));
        
        /// <summary>
        /// Online_PulseFreqStatOutExpert abbreviates the stem used by
        /// Online_PulseFrequencyStatusOutput; the two names are unrelated as far as the compiler is
        /// concerned.
        /// </summary>
        public EDDMenuDataObject Online_PulseFreqStatOutExpert_1292735780_1527585532_1 = new EDDMenuDataObject(new AttributesProvider(Online_PulseFreqStatOutExpert_1292735780_1527585532_1_Attrs));
        
        /// <summary>
        /// Online_ConfigurationBackupDispExpertPage is built before
        /// Online_ConfigurationBackupDispExpert.
        /// </summary>
        public EDDMenuDataObject Online_ConfigurationBackupDispExpertPage_1294030661_1843251440_1 = new EDDMenuDataObject(new AttributesProvider(Online_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Attrs));
        
        /// <summary>
        /// Online_Level is built after Online_LevelSetupPage and before Online_LevelPage.
        /// </summary>
        public EDDMenuDataObject Online_Level_1295850746_1645818079_1 = new EDDMenuDataObject(new AttributesProvider(Online_Level_1295850746_1645818079_1_Attrs));
        
        /// <summary>
        /// Online_DeviceCheckExpert is separate from Online_DeviceCheck and from its own page
        /// field.
        /// </summary>
        public EDDMenuDataObject Online_DeviceCheckExpert_1325987887_2062307054_1 = new EDDMenuDataObject(new AttributesProvider(Online_DeviceCheckExpert_1325987887_2062307054_1_Attrs));
        
        /// <summary>
        /// Online_Debug is built after Online_DebugPage and Online_Record_DebugBatch.
        /// </summary>
        public EDDMenuDataObject Online_Debug_1328023561_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_Debug_1328023561_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_EOP follows Online_EOPPage.
        /// </summary>
        public EDDMenuDataObject Online_EOP_1328427122_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_EOP_1328427122_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_EnvelopeCurve follows Online_EnvelopeCurvePage1.
        /// </summary>
        public EDDMenuDataObject Online_EnvelopeCurve_1338349503_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_EnvelopeCurve_1338349503_1828870972_1_Attrs));
        
        /// <summary>
        /// MinMaxValuesPage1 is built after page 4 and before page 2.
        /// </summary>
        public EDDMenuDataObject Online_MinMaxValuesPage1_1342136393_882679735_1 = new EDDMenuDataObject(new AttributesProvider(Online_MinMaxValuesPage1_1342136393_882679735_1_Attrs));
        
        /// <summary>
        /// Online_Communication is a menu of the same form as every other field here.
        /// </summary>
        public EDDMenuDataObject Online_Communication_1342548974_2144664700_1 = new EDDMenuDataObject(new AttributesProvider(Online_Communication_1342548974_2144664700_1_Attrs));
        
        /// <summary>
        /// Online_System is separate from Online_SystemUnit_Menu_Instance_1 at the end of the file.
        /// </summary>
        public EDDMenuDataObject Online_System_1354255253_2144664700_1 = new EDDMenuDataObject(new AttributesProvider(Online_System_1354255253_2144664700_1_Attrs));
        
        /// <summary>
        /// DistancePage3 is the last Distance page.
        /// </summary>
        public EDDMenuDataObject Online_DistancePage3_1354776952_1379899206_1 = new EDDMenuDataObject(new AttributesProvider(Online_DistancePage3_1354776952_1379899206_1_Attrs));
        
        /// <summary>
        /// Online_SILCOInputSelectorConfirm is another SIL confirm menu.
        /// </summary>
        public EDDMenuDataObject Online_SILCOInputSelectorConfirm_1358542088_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILCOInputSelectorConfirm_1358542088_1522234352_1_Attrs));
        
        /// <summary>
        /// Online_Distance is built after its three page fields.
        /// </summary>
        public EDDMenuDataObject Online_Distance_1379899206_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_Distance_1379899206_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_AdministrationExpert is built before Online_AdministrationExpertPage.
        /// </summary>
        public EDDMenuDataObject Online_AdministrationExpert_1392430034_1354255253_1 = new EDDMenuDataObject(new AttributesProvider(Online_AdministrationExpert_1392430034_1354255253_1_Attrs));
        
        /// <summary>
        /// Online_MediumPage is built after Online_Medium.
        /// </summary>
        public EDDMenuDataObject Online_MediumPage_1398049823_1023976918_1 = new EDDMenuDataObject(new AttributesProvider(Online_MediumPage_1398049823_1023976918_1_Attrs));
        
        /// <summary>
        /// Online_InterfaceExpertPage1 is built after Online_InterfaceExpert.
        /// </summary>
        public EDDMenuDataObject Online_InterfaceExpertPage1_1414585674_92840273_1 = new EDDMenuDataObject(new AttributesProvider(Online_InterfaceExpertPage1_1414585674_92840273_1_Attrs));
        
        /// <summary>
        /// AdvancedDiagnosticsPage1 is the last of the twin page pairs.
        /// </summary>
        public EDDMenuDataObject Online_AdvancedDiagnosticsPage1_1414717251_1451794502_1 = new EDDMenuDataObject(new AttributesProvider(Online_AdvancedDiagnosticsPage1_1414717251_1451794502_1_Attrs));
        
        /// <summary>
        /// This _2 twin completes the page 1 pair.
        /// </summary>
        public EDDMenuDataObject Online_AdvancedDiagnosticsPage1_1414717251_1451794502_2 = new EDDMenuDataObject(new AttributesProvider(Online_AdvancedDiagnosticsPage1_1414717251_1451794502_2_Attrs));
        
        /// <summary>
        /// Online_LinearizationPage_Linear is one of the LinearizationPage_ set.
        /// </summary>
        public EDDMenuDataObject Online_LinearizationPage_Linear_1440679358_1631399132_1 = new EDDMenuDataObject(new AttributesProvider(Online_LinearizationPage_Linear_1440679358_1631399132_1_Attrs));
        
        /// <summary>
        /// This ProbeLengthCorrection field is separate from the one declared earlier under the
        /// same stem.
        /// </summary>
        public EDDMenuDataObject Online_ProbeLengthCorrection_1441926631_194073554_1 = new EDDMenuDataObject(new AttributesProvider(Online_ProbeLengthCorrection_1441926631_194073554_1_Attrs));
        
        /// <summary>
        /// Online_CurrentOutput2 is built after both of its page fields.
        /// </summary>
        public EDDMenuDataObject Online_CurrentOutput2_1443181729_1527585532_1 = new EDDMenuDataObject(new AttributesProvider(Online_CurrentOutput2_1443181729_1527585532_1_Attrs));
        
        /// <summary>
        /// Online_AdvancedDiagnostics exists as _1 and _2 twins, like its four page pairs.
        /// </summary>
        public EDDMenuDataObject Online_AdvancedDiagnostics_1451794502_2062307054_1 = new EDDMenuDataObject(new AttributesProvider(Online_AdvancedDiagnostics_1451794502_2062307054_1_Attrs));
        
        /// <summary>
        /// This _2 twin reads Online_AdvancedDiagnostics_..._2_Attrs.
        /// </summary>
        public EDDMenuDataObject Online_AdvancedDiagnostics_1451794502_2062307054_2 = new EDDMenuDataObject(new AttributesProvider(Online_AdvancedDiagnostics_1451794502_2062307054_2_Attrs));
        
        /// <summary>
        /// Online_DisplayPage1 is built before Online_DisplayPage2.
        /// </summary>
        public EDDMenuDataObject Online_DisplayPage1_1461476723_203433788_1 = new EDDMenuDataObject(new AttributesProvider(Online_DisplayPage1_1461476723_203433788_1_Attrs));
        
        /// <summary>
        /// Online_SILSimulationOK has a same-stem image field.
        /// </summary>
        public EDDMenuDataObject Online_SILSimulationOK_1483851896_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILSimulationOK_1483851896_1522234352_1_Attrs));
        
        /// <summary>
        /// Online_DiagnosticsPage is separate from Online_Diagnostics.
        /// </summary>
        public EDDMenuDataObject Online_DiagnosticsPage_1506925551_862378087_1 = new EDDMenuDataObject(new AttributesProvider(Online_DiagnosticsPage_1506925551_862378087_1_Attrs));
        
        /// <summary>
        /// Online_BasicSetupPage is a menu with an image counterpart.
        /// </summary>
        public EDDMenuDataObject Online_BasicSetupPage_1515927684_1121424190_1 = new EDDMenuDataObject(new AttributesProvider(Online_BasicSetupPage_1515927684_1121424190_1_Attrs));
        
        /// <summary>
        /// Online_AdvancedSetupPage is built before Online_AdvancedSetup.
        /// </summary>
        public EDDMenuDataObject Online_AdvancedSetupPage_1519792463_1645818079_1 = new EDDMenuDataObject(new AttributesProvider(Online_AdvancedSetupPage_1519792463_1645818079_1_Attrs));
        
        /// <summary>
        /// Online_SILSequence is built after most of the SIL menus.
        /// </summary>
        public EDDMenuDataObject Online_SILSequence_1522234352_1645818079_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILSequence_1522234352_1645818079_1_Attrs));
        
        /// <summary>
        /// Online_Output is a menu of the same form as the rest.
        /// </summary>
        public EDDMenuDataObject Online_Output_1527585532_2144664700_1 = new EDDMenuDataObject(new AttributesProvider(Online_Output_1527585532_2144664700_1_Attrs));
        
        /// <summary>
        /// Online_HARTInfo follows Online_HARTInfoPage.
        /// </summary>
        public EDDMenuDataObject Online_HARTInfo_1532279793_1342548974_1 = new EDDMenuDataObject(new AttributesProvider(Online_HARTInfo_1532279793_1342548974_1_Attrs));
        
        /// <summary>
        /// Online_SensorDiagnosticPage1 is built after Online_SensorDiagnostic.
        /// </summary>
        public EDDMenuDataObject Online_SensorDiagnosticPage1_1541173751_909520204_1 = new EDDMenuDataObject(new AttributesProvider(Online_SensorDiagnosticPage1_1541173751_909520204_1_Attrs));
        
        /// <summary>
        /// Online_ConfigurationBackupDisplay is separate from Online_ConfigurationBackupDispExpert.
        /// </summary>
        public EDDMenuDataObject Online_ConfigurationBackupDisplay_1557658667_1645818079_1 = new EDDMenuDataObject(new AttributesProvider(Online_ConfigurationBackupDisplay_1557658667_1645818079_1_Attrs));
        
        /// <summary>
        /// Online_GasPhaseCompensationPage is built long after Online_GasPhaseCompensation.
        /// </summary>
        public EDDMenuDataObject Online_GasPhaseCompensationPage_1563372614_92363465_1 = new EDDMenuDataObject(new AttributesProvider(Online_GasPhaseCompensationPage_1563372614_92363465_1_Attrs));
        
        /// <summary>
        /// Online_SensorDiagnosticPage2 follows page 1.
        /// </summary>
        public EDDMenuDataObject Online_SensorDiagnosticPage2_1564728184_909520204_1 = new EDDMenuDataObject(new AttributesProvider(Online_SensorDiagnosticPage2_1564728184_909520204_1_Attrs));
        
        /// <summary>
        /// Online_SILFullConfirm is another SIL confirm menu.
        /// </summary>
        public EDDMenuDataObject Online_SILFullConfirm_1603819333_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILFullConfirm_1603819333_1522234352_1_Attrs));
        
        /// <summary>
        /// Online_Linearization is built after several LinearizationPage_ fields.
        /// </summary>
        public EDDMenuDataObject Online_Linearization_1631399132_1645818079_1 = new EDDMenuDataObject(new AttributesProvider(Online_Linearization_1631399132_1645818079_1_Attrs));
        
        /// <summary>
        /// Online_LinearizationPage_Pyramid has an image counterpart.
        /// </summary>
        public EDDMenuDataObject Online_LinearizationPage_Pyramid_1645650151_1631399132_1 = new EDDMenuDataObject(new AttributesProvider(Online_LinearizationPage_Pyramid_1645650151_1631399132_1_Attrs));
        
        /// <summary>
        /// Online_AdvancedSetup follows Online_AdvancedSetupPage.
        /// </summary>
        public EDDMenuDataObject Online_AdvancedSetup_1645818079_1121424190_1 = new EDDMenuDataObject(new AttributesProvider(Online_AdvancedSetup_1645818079_1121424190_1_Attrs));
        
        /// <summary>
        /// MinMaxValuesPage2 is the last MinMaxValues page declared.
        /// </summary>
        public EDDMenuDataObject Online_MinMaxValuesPage2_1665532169_882679735_1 = new EDDMenuDataObject(new AttributesProvider(Online_MinMaxValuesPage2_1665532169_882679735_1_Attrs));
        
        /// <summary>
        /// Online_Display_2 follows Online_Display_1.
        /// </summary>
        public EDDMenuDataObject Online_Display_2_1665710045_1202910706_1 = new EDDMenuDataObject(new AttributesProvider(Online_Display_2_1665710045_1202910706_1_Attrs));
        
        /// <summary>
        /// Online_EchoThreshold follows Online_EchoThresholdPage.
        /// </summary>
        public EDDMenuDataObject Online_EchoThreshold_1672388146_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_EchoThreshold_1672388146_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_TrendExpertPage follows Online_TrendExpert.
        /// </summary>
        public EDDMenuDataObject Online_TrendExpertPage_1680853374_598200628_1 = new EDDMenuDataObject(new AttributesProvider(Online_TrendExpertPage_1680853374_598200628_1_Attrs));
        
        /// <summary>
        /// Online_DeviceInfoPage1 is followed directly by one of the two
        /// Record_ENPDeviceOrderCodeAPS fields.
        /// </summary>
        public EDDMenuDataObject Online_DeviceInfoPage1_1692626498_1961183064_1 = new EDDMenuDataObject(new AttributesProvider(Online_DeviceInfoPage1_1692626498_1961183064_1_Attrs));
        
        /// <summary>
        /// This Record field breaks the ascending order and is placed after Online_DeviceInfoPage1,
        /// whose number is its second part. It is still a plain menu object.
        /// </summary>
        public EDDMenuDataObject Online_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1 = new EDDMenuDataObject(new AttributesProvider(Online_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1_Attrs));
        
        /// <summary>
        /// Online_StatusOutputPage is separate from Online_StatusOutPageExpert.
        /// </summary>
        public EDDMenuDataObject Online_StatusOutputPage_1708980333_694201141_1 = new EDDMenuDataObject(new AttributesProvider(Online_StatusOutputPage_1708980333_694201141_1_Attrs));
        
        /// <summary>
        /// Online_SensorsPage is separate from Online_Sensors.
        /// </summary>
        public EDDMenuDataObject Online_SensorsPage_1726172875_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_SensorsPage_1726172875_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_DiagnosticList follows Online_PageDiagnosticList.
        /// </summary>
        public EDDMenuDataObject Online_DiagnosticList_1748125528_862378087_1 = new EDDMenuDataObject(new AttributesProvider(Online_DiagnosticList_1748125528_862378087_1_Attrs));
        
        /// <summary>
        /// SimulationExpertPage2 is the last SimulationExpert page built.
        /// </summary>
        public EDDMenuDataObject Online_SimulationExpertPage2_1755821161_1119281749_1 = new EDDMenuDataObject(new AttributesProvider(Online_SimulationExpertPage2_1755821161_1119281749_1_Attrs));
        
        /// <summary>
        /// Online_DeviceCheckExpertPage follows Online_DeviceCheckExpert.
        /// </summary>
        public EDDMenuDataObject Online_DeviceCheckExpertPage_1763835230_1325987887_1 = new EDDMenuDataObject(new AttributesProvider(Online_DeviceCheckExpertPage_1763835230_1325987887_1_Attrs));
        
        /// <summary>
        /// Online_ConfigurationBackupDisplayPage follows Online_ConfigurationBackupDisplay.
        /// </summary>
        public EDDMenuDataObject Online_ConfigurationBackupDisplayPage_1769226919_1557658667_1 = new EDDMenuDataObject(new AttributesProvider(Online_ConfigurationBackupDisplayPage_1769226919_1557658667_1_Attrs));
        
        /// <summary>
        /// Online_SILTankFullnessPropertyConfirm is another SIL confirm menu.
        /// </summary>
        public EDDMenuDataObject Online_SILTankFullnessPropertyConfirm_1774379466_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILTankFullnessPropertyConfirm_1774379466_1522234352_1_Attrs));
        
        /// <summary>
        /// Online_SILUpperMediumFixedDCConfirm spells UpperMedium with a capital M, unlike
        /// Online_SILUppermediumFixedDCRangeConfirm below.
        /// </summary>
        public EDDMenuDataObject Online_SILUpperMediumFixedDCConfirm_1780323022_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_Attrs));
        
        /// <summary>
        /// Online_SILTankTypeConfirm has a same-stem image field.
        /// </summary>
        public EDDMenuDataObject Online_SILTankTypeConfirm_1785400938_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILTankTypeConfirm_1785400938_1522234352_1_Attrs));
        
        /// <summary>
        /// Online_SafetySettings follows Online_SafetySettingsPage.
        /// </summary>
        public EDDMenuDataObject Online_SafetySettings_1799232661_1645818079_1 = new EDDMenuDataObject(new AttributesProvider(Online_SafetySettings_1799232661_1645818079_1_Attrs));
        
        /// <summary>
        /// Online_AdministrationPage is separate from Online_Administration.
        /// </summary>
        public EDDMenuDataObject Online_AdministrationPage_1804139763_121608337_1 = new EDDMenuDataObject(new AttributesProvider(Online_AdministrationPage_1804139763_121608337_1_Attrs));
        
        /// <summary>
        /// Online_EchoFineAdjustment is built before its page field.
        /// </summary>
        public EDDMenuDataObject Online_EchoFineAdjustment_1828267585_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_EchoFineAdjustment_1828267585_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_Sensors is separate from Online_SensorsPage.
        /// </summary>
        public EDDMenuDataObject Online_Sensors_1828870972_2144664700_1 = new EDDMenuDataObject(new AttributesProvider(Online_Sensors_1828870972_2144664700_1_Attrs));
        
        /// <summary>
        /// Online_SILSequenceMode has a same-stem image field.
        /// </summary>
        public EDDMenuDataObject Online_SILSequenceMode_1835675832_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILSequenceMode_1835675832_1522234352_1_Attrs));
        
        /// <summary>
        /// Online_MappingExpert follows both MappingExpert pages.
        /// </summary>
        public EDDMenuDataObject Online_MappingExpert_1842375531_1828870972_1 = new EDDMenuDataObject(new AttributesProvider(Online_MappingExpert_1842375531_1828870972_1_Attrs));
        
        /// <summary>
        /// Online_ConfigurationBackupDispExpert follows its page field.
        /// </summary>
        public EDDMenuDataObject Online_ConfigurationBackupDispExpert_1843251440_1354255253_1 = new EDDMenuDataObject(new AttributesProvider(Online_ConfigurationBackupDispExpert_1843251440_1354255253_1_Attrs));
        
        /// <summary>
        /// Online_MeasuredValues follows Online_PageMeasuredValues.
        /// </summary>
        public EDDMenuDataObject Online_MeasuredValues_1854475706_862378087_1 = new EDDMenuDataObject(new AttributesProvider(Online_MeasuredValues_1854475706_862378087_1_Attrs));
        
        /// <summary>
        /// Online_LinPage_CylindricalExpert is the last LinPage_ expert menu.
        /// </summary>
        public EDDMenuDataObject Online_LinPage_CylindricalExpert_1858070716_910944468_1 = new EDDMenuDataObject(new AttributesProvider(Online_LinPage_CylindricalExpert_1858070716_910944468_1_Attrs));
        
        /// <summary>
        /// Online_EchoFineAdjustmentPage follows Online_EchoFineAdjustment.
        /// </summary>
        public EDDMenuDataObject Online_EchoFineAdjustmentPage_1863487862_1828267585_1 = new EDDMenuDataObject(new AttributesProvider(Online_EchoFineAdjustmentPage_1863487862_1828267585_1_Attrs));
        
        /// <summary>
        /// Online_SILReenterCode is separate from Online_SILDeactReenterCode.
        /// </summary>
        public EDDMenuDataObject Online_SILReenterCode_1871350629_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILReenterCode_1871350629_1522234352_1_Attrs));
        
        /// <summary>
        /// Online_LevelPage follows Online_Level.
        /// </summary>
        public EDDMenuDataObject Online_LevelPage_1899579470_1295850746_1 = new EDDMenuDataObject(new AttributesProvider(Online_LevelPage_1899579470_1295850746_1_Attrs));
        
        /// <summary>
        /// Online_Interface follows Online_InterfacePage and Online_InterfaceSetupPage.
        /// </summary>
        public EDDMenuDataObject Online_Interface_1901692191_1645818079_1 = new EDDMenuDataObject(new AttributesProvider(Online_Interface_1901692191_1645818079_1_Attrs));
        
        /// <summary>
        /// Online_AdministrationExpertPage follows Online_AdministrationExpert.
        /// </summary>
        public EDDMenuDataObject Online_AdministrationExpertPage_1902811968_1392430034_1 = new EDDMenuDataObject(new AttributesProvider(Online_AdministrationExpertPage_1902811968_1392430034_1_Attrs));
        
        /// <summary>
        /// Online_ModuleDisplay is a menu of the same form as the other Module fields.
        /// </summary>
        public EDDMenuDataObject Online_ModuleDisplay_1923762140_2062307054_1 = new EDDMenuDataObject(new AttributesProvider(Online_ModuleDisplay_1923762140_2062307054_1_Attrs));
        
        /// <summary>
        /// Online_SILDeactReenterCode has a same-stem image field.
        /// </summary>
        public EDDMenuDataObject Online_SILDeactReenterCode_1926351803_383853077_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILDeactReenterCode_1926351803_383853077_1_Attrs));
        
        /// <summary>
        /// The three Online_CurrentOutput_X_ExpertPage fields are declared in page order.
        /// </summary>
        public EDDMenuDataObject Online_CurrentOutput_X_ExpertPage1_1929636164_712628691_1 = new EDDMenuDataObject(new AttributesProvider(Online_CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Attrs));
        
        /// <summary>
        /// Online_SILUppermediumFixedDCRangeConfirm uses a lower-case m in Uppermedium.
        /// </summary>
        public EDDMenuDataObject Online_SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_Attrs));
        
        /// <summary>
        /// Online_SILSequenceLastPage is the last SILSequence menu declared.
        /// </summary>
        public EDDMenuDataObject Online_SILSequenceLastPage_1943372505_1522234352_1 = new EDDMenuDataObject(new AttributesProvider(Online_SILSequenceLastPage_1943372505_1522234352_1_Attrs));
        
        /// <summary>
        /// Online_DisplayPage2 follows Online_DisplayPage1.
        /// </summary>
        public EDDMenuDataObject Online_DisplayPage2_1946654580_203433788_1 = new EDDMenuDataObject(new AttributesProvider(Online_DisplayPage2_1946654580_203433788_1_Attrs));
        
        /// <summary>
        /// Online_CurrentOutput_X_ExpertPage2 follows ExpertPage1.
        /// </summary>
        public EDDMenuDataObject Online_CurrentOutput_X_ExpertPage2_1953190596_712628691_1 = new EDDMenuDataObject(new AttributesProvider(Online_CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Attrs));
        
        /// <summary>
        /// Online_DeviceInfo is separate from Online_DeviceInfoPage1 and Online_DeviceInfoPage.
        /// </summary>
        public EDDMenuDataObject Online_DeviceInfo_1961183064_862378087_1 = new EDDMenuDataObject(new AttributesProvider(Online_DeviceInfo_1961183064_862378087_1_Attrs));
        
        /// <summary>
        /// Online_LinearizationPage_AngledBottom is the last LinearizationPage_ menu.
        /// </summary>
        public EDDMenuDataObject Online_LinearizationPage_AngledBottom_1973988602_1631399132_1 = new EDDMenuDataObject(new AttributesProvider(Online_LinearizationPage_AngledBottom_1973988602_1631399132_1_Attrs));
        
        /// <summary>
        /// Online_DeviceInfoPage is followed directly by the second Record_ENPDeviceOrderCodeAPS
        /// field.
        /// </summary>
        public EDDMenuDataObject Online_DeviceInfoPage_1976468916_233893268_1 = new EDDMenuDataObject(new AttributesProvider(Online_DeviceInfoPage_1976468916_233893268_1_Attrs));
        
        /// <summary>
        /// This second Record field shares its stem and first number with the earlier one but
        /// differs in its second part. That is why both names compile.
        /// </summary>
        public EDDMenuDataObject Online_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1 = new EDDMenuDataObject(new AttributesProvider(Online_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_Attrs));
        
        /// <summary>
        /// Online_CurrentOutput_X_ExpertPage3 is the last ExpertPage of its stem.
        /// </summary>
        public EDDMenuDataObject Online_CurrentOutput_X_ExpertPage3_1976745029_712628691_1 = new EDDMenuDataObject(new AttributesProvider(Online_CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Attrs));
        
        /// <summary>
        /// Online_EnvelopeDiagnosticsPage follows Online_EnvelopeDiagnostics.
        /// </summary>
        public EDDMenuDataObject Online_EnvelopeDiagnosticsPage_1980864926_586516959_1 = new EDDMenuDataObject(new AttributesProvider(Online_EnvelopeDiagnosticsPage_1980864926_586516959_1_Attrs));
        
        /// <summary>
        /// Online_InterfaceExpertPage2 follows page 1.
        /// </summary>
        public EDDMenuDataObject Online_InterfaceExpertPage2_2050263978_92840273_1 = new EDDMenuDataObject(new AttributesProvider(Online_InterfaceExpertPage2_2050263978_92840273_1_Attrs));
        
        /// <summary>
        /// Online_DiagnosticsExpert follows Online_DiagnosticsExpertPage.
        /// </summary>
        public EDDMenuDataObject Online_DiagnosticsExpert_2062307054_2144664700_1 = new EDDMenuDataObject(new AttributesProvider(Online_DiagnosticsExpert_2062307054_2144664700_1_Attrs));
        
        /// <summary>
        /// Online_TrendPage follows Online_Trend.
        /// </summary>
        public EDDMenuDataObject Online_TrendPage_2101984631_21974520_1 = new EDDMenuDataObject(new AttributesProvider(Online_TrendPage_2101984631_21974520_1_Attrs));
        
        /// <summary>
        /// Online_Expert has a 0 second part and is the last Online_ menu, so it is the last menu
        /// built before the image block.
        /// </summary>
        public EDDMenuDataObject Online_Expert_2144664700_0_1 = new EDDMenuDataObject(new AttributesProvider(Online_Expert_2144664700_0_1_Attrs));
        
        /// <summary>
        /// The image block starts here. Root_Image is an EDDImageDataObject, and every image in the
        /// block is built after all the menus above.
        /// </summary>
        public EDDImageDataObject Root_Image = new EDDImageDataObject(new AttributesProvider(Root_Image_Attrs));
        
        /// <summary>
        /// AreaMenuImageRight is declared before AreaMenuImageLeft, the reverse of the menu fields
        /// IdentificationAreaMenuImageLeft and Right. Only the construction order differs as a
        /// result.
        /// </summary>
        public EDDImageDataObject AreaMenuImageRight_425078829_2113184250_1_Image = new EDDImageDataObject(new AttributesProvider(AreaMenuImageRight_425078829_2113184250_1_Image_Attrs));
        
        /// <summary>
        /// AreaMenuImageLeft's name does not start with IdentificationArea, so matching it to
        /// IdentificationAreaMenuImageLeft by exact stem would fail.
        /// </summary>
        public EDDImageDataObject AreaMenuImageLeft_1348997780_2113184250_1_Image = new EDDImageDataObject(new AttributesProvider(AreaMenuImageLeft_1348997780_2113184250_1_Image_Attrs));
        
        /// <summary>
        /// From here on, most image names are a menu name without Online_ and with _Image appended.
        /// Each image reads its own _Image_Attrs member.
        /// </summary>
        public EDDImageDataObject DisplayInfoPage_45940657_1923762140_1_Image = new EDDImageDataObject(new AttributesProvider(DisplayInfoPage_45940657_1923762140_1_Image_Attrs));
        
        /// <summary>
        /// The MappingSetupPage image is built from its own _Image_Attrs member, not from the
        /// menu's attribute member.
        /// </summary>
        public EDDImageDataObject MappingSetupPage_54674660_1121424190_1_Image = new EDDImageDataObject(new AttributesProvider(MappingSetupPage_54674660_1121424190_1_Image_Attrs));
        
        /// <summary>
        /// The HARTDeviceInfoPage2 image is a separate EDDImageDataObject.
        /// </summary>
        public EDDImageDataObject HARTDeviceInfoPage2_63136101_1961183064_1_Image = new EDDImageDataObject(new AttributesProvider(HARTDeviceInfoPage2_63136101_1961183064_1_Image_Attrs));
        
        /// <summary>
        /// The FirstEchoFactorPage image exists, but there is no image for Online_FirstEchoFactor.
        /// </summary>
        public EDDImageDataObject FirstEchoFactorPage_72952749_512960353_1_Image = new EDDImageDataObject(new AttributesProvider(FirstEchoFactorPage_72952749_512960353_1_Image_Attrs));
        
        /// <summary>
        /// The EchoTrackingPage image has no counterpart for Online_EchoTracking.
        /// </summary>
        public EDDImageDataObject EchoTrackingPage_78980550_719813385_1_Image = new EDDImageDataObject(new AttributesProvider(EchoTrackingPage_78980550_719813385_1_Image_Attrs));
        
        /// <summary>
        /// The SILEmptyConfirm image is the first of many SIL images.
        /// </summary>
        public EDDImageDataObject SILEmptyConfirm_79799056_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILEmptyConfirm_79799056_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The DiagnosticListExpertPage image follows the stem of the page menu.
        /// </summary>
        public EDDImageDataObject DiagnosticListExpertPage_98247210_694848148_1_Image = new EDDImageDataObject(new AttributesProvider(DiagnosticListExpertPage_98247210_694848148_1_Image_Attrs));
        
        /// <summary>
        /// The EchoThresholdPage image has no counterpart for Online_EchoThreshold.
        /// </summary>
        public EDDImageDataObject EchoThresholdPage_101571373_1672388146_1_Image = new EDDImageDataObject(new AttributesProvider(EchoThresholdPage_101571373_1672388146_1_Image_Attrs));
        
        /// <summary>
        /// The ExpertPage image has no counterpart for Online_Expert.
        /// </summary>
        public EDDImageDataObject ExpertPage_112223848_2144664700_1_Image = new EDDImageDataObject(new AttributesProvider(ExpertPage_112223848_2144664700_1_Image_Attrs));
        
        /// <summary>
        /// The SimulationPage4 image is built before images 3, 2 and 1, which mirrors the menu
        /// order.
        /// </summary>
        public EDDImageDataObject SimulationPage4_120606691_396879129_1_Image = new EDDImageDataObject(new AttributesProvider(SimulationPage4_120606691_396879129_1_Image_Attrs));
        
        /// <summary>
        /// The SafetySettingsExpertPage2 image is built before the page 1 image.
        /// </summary>
        public EDDImageDataObject SafetySettingsExpertPage2_140063672_473950043_1_Image = new EDDImageDataObject(new AttributesProvider(SafetySettingsExpertPage2_140063672_473950043_1_Image_Attrs));
        
        /// <summary>
        /// The MainBoardInfoPage image keeps the MainBoard casing of its menu.
        /// </summary>
        public EDDImageDataObject MainBoardInfoPage_149054433_984944385_1_Image = new EDDImageDataObject(new AttributesProvider(MainBoardInfoPage_149054433_984944385_1_Image_Attrs));
        
        /// <summary>
        /// The IOInfoPage image is independent of every menu.
        /// </summary>
        public EDDImageDataObject IOInfoPage_152444078_75943638_1_Image = new EDDImageDataObject(new AttributesProvider(IOInfoPage_152444078_75943638_1_Image_Attrs));
        
        /// <summary>
        /// The SILProcessPropertyConfirm image is built from its own attribute member.
        /// </summary>
        public EDDImageDataObject SILProcessPropertyConfirm_155481140_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILProcessPropertyConfirm_155481140_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The MinMaxValuesPage4 image exists, and as with the menus there is no page 3 image.
        /// </summary>
        public EDDImageDataObject MinMaxValuesPage4_164840074_882679735_1_Image = new EDDImageDataObject(new AttributesProvider(MinMaxValuesPage4_164840074_882679735_1_Image_Attrs));
        
        /// <summary>
        /// The SILPresentProbeLengthConfirm image follows the menu stem exactly.
        /// </summary>
        public EDDImageDataObject SILPresentProbeLengthConfirm_185532623_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILPresentProbeLengthConfirm_185532623_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The SimulationExpertPage1 image is built before the images of pages 4, 3 and 2.
        /// </summary>
        public EDDImageDataObject SimulationExpertPage1_214148137_1119281749_1_Image = new EDDImageDataObject(new AttributesProvider(SimulationExpertPage1_214148137_1119281749_1_Image_Attrs));
        
        /// <summary>
        /// The LinPage_SphereExpert image is separate from the LinearizationPage_Sphere image.
        /// </summary>
        public EDDImageDataObject LinPage_SphereExpert_222482594_910944468_1_Image = new EDDImageDataObject(new AttributesProvider(LinPage_SphereExpert_222482594_910944468_1_Image_Attrs));
        
        /// <summary>
        /// The SimulationPage3 image follows the page 4 image.
        /// </summary>
        public EDDImageDataObject SimulationPage3_232086691_396879129_1_Image = new EDDImageDataObject(new AttributesProvider(SimulationPage3_232086691_396879129_1_Image_Attrs));
        
        /// <summary>
        /// The MappingExpertPage2 image precedes the MappingExpertPage image.
        /// </summary>
        public EDDImageDataObject MappingExpertPage2_241991007_1842375531_1_Image = new EDDImageDataObject(new AttributesProvider(MappingExpertPage2_241991007_1842375531_1_Image_Attrs));
        
        /// <summary>
        /// The SILMeasurementModeConfirm image is another SIL image.
        /// </summary>
        public EDDImageDataObject SILMeasurementModeConfirm_254279975_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILMeasurementModeConfirm_254279975_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The AutomaticDcCalculation image is built from its own _Image_Attrs member.
        /// </summary>
        public EDDImageDataObject AutomaticDcCalculation_271370118_1901692191_1_Image = new EDDImageDataObject(new AttributesProvider(AutomaticDcCalculation_271370118_1901692191_1_Image_Attrs));
        
        /// <summary>
        /// The InterfacePage image is separate from the InterfaceSetupPage image.
        /// </summary>
        public EDDImageDataObject InterfacePage_283119086_1901692191_1_Image = new EDDImageDataObject(new AttributesProvider(InterfacePage_283119086_1901692191_1_Image_Attrs));
        
        /// <summary>
        /// The LinearizationPage_Base image is separate from the LinPage_BaseExpert image.
        /// </summary>
        public EDDImageDataObject LinearizationPage_Base_286543796_1631399132_1_Image = new EDDImageDataObject(new AttributesProvider(LinearizationPage_Base_286543796_1631399132_1_Image_Attrs));
        
        /// <summary>
        /// The InfoPage1 image precedes the InfoPage2 image.
        /// </summary>
        public EDDImageDataObject InfoPage1_288520407_914140226_1_Image = new EDDImageDataObject(new AttributesProvider(InfoPage1_288520407_914140226_1_Image_Attrs));
        
        /// <summary>
        /// The SimulationPage2 image follows the page 3 image.
        /// </summary>
        public EDDImageDataObject SimulationPage2_343566690_396879129_1_Image = new EDDImageDataObject(new AttributesProvider(SimulationPage2_343566690_396879129_1_Image_Attrs));
        
        /// <summary>
        /// The LevelExpertPage1 image precedes the page 2 and page 3 images.
        /// </summary>
        public EDDImageDataObject LevelExpertPage1_361344533_979730454_1_Image = new EDDImageDataObject(new AttributesProvider(LevelExpertPage1_361344533_979730454_1_Image_Attrs));
        
        /// <summary>
        /// The HARTOutputOutputPage image has no counterpart for Online_HARTOutputOutput.
        /// </summary>
        public EDDImageDataObject HARTOutputOutputPage_383108920_675278747_1_Image = new EDDImageDataObject(new AttributesProvider(HARTOutputOutputPage_383108920_675278747_1_Image_Attrs));
        
        /// <summary>
        /// The LinPage_BaseExpert image is separate from the LinearizationPage_Base image.
        /// </summary>
        public EDDImageDataObject LinPage_BaseExpert_387983712_910944468_1_Image = new EDDImageDataObject(new AttributesProvider(LinPage_BaseExpert_387983712_910944468_1_Image_Attrs));
        
        /// <summary>
        /// The ProbeLengthCorrectionExpert image is separate from the ProbeLengthCorrection image.
        /// </summary>
        public EDDImageDataObject ProbeLengthCorrectionExpert_402517916_212876754_1_Image = new EDDImageDataObject(new AttributesProvider(ProbeLengthCorrectionExpert_402517916_212876754_1_Image_Attrs));
        
        /// <summary>
        /// The LevelSetupPage image is separate from the LevelPage image.
        /// </summary>
        public EDDImageDataObject LevelSetupPage_435288569_1121424190_1_Image = new EDDImageDataObject(new AttributesProvider(LevelSetupPage_435288569_1121424190_1_Image_Attrs));
        
        /// <summary>
        /// The PageDeviceCheck image keeps the Page-first naming of its menu.
        /// </summary>
        public EDDImageDataObject PageDeviceCheck_453238662_813642739_1_Image = new EDDImageDataObject(new AttributesProvider(PageDeviceCheck_453238662_813642739_1_Image_Attrs));
        
        /// <summary>
        /// The SimulationPage1 image is the last simulation page image.
        /// </summary>
        public EDDImageDataObject SimulationPage1_455046690_396879129_1_Image = new EDDImageDataObject(new AttributesProvider(SimulationPage1_455046690_396879129_1_Image_Attrs));
        
        /// <summary>
        /// The LinPage_TableExpert image is separate from the LinearizationPage_Table image.
        /// </summary>
        public EDDImageDataObject LinPage_TableExpert_490039196_910944468_1_Image = new EDDImageDataObject(new AttributesProvider(LinPage_TableExpert_490039196_910944468_1_Image_Attrs));
        
        /// <summary>
        /// The CurrentOutput2_Page2 image precedes the Page1 image.
        /// </summary>
        public EDDImageDataObject CurrentOutput2_Page2_519084924_1443181729_1_Image = new EDDImageDataObject(new AttributesProvider(CurrentOutput2_Page2_519084924_1443181729_1_Image_Attrs));
        
        /// <summary>
        /// The SILSequenceDistSim image follows its menu stem.
        /// </summary>
        public EDDImageDataObject SILSequenceDistSim_529609700_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILSequenceDistSim_529609700_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The SimulationExpertPage4 image follows the page 1 image.
        /// </summary>
        public EDDImageDataObject SimulationExpertPage4_544199914_1119281749_1_Image = new EDDImageDataObject(new AttributesProvider(SimulationExpertPage4_544199914_1119281749_1_Image_Attrs));
        
        /// <summary>
        /// The CurrentOutput_X_Page1 images come as _1 and _2 twins, matching the twin menus.
        /// </summary>
        public EDDImageDataObject CurrentOutput_X_Page1_551403851_510302513_1_Image = new EDDImageDataObject(new AttributesProvider(CurrentOutput_X_Page1_551403851_510302513_1_Image_Attrs));
        
        /// <summary>
        /// This _2 image reads its own _2 attribute member.
        /// </summary>
        public EDDImageDataObject CurrentOutput_X_Page1_551403851_510302513_2_Image = new EDDImageDataObject(new AttributesProvider(CurrentOutput_X_Page1_551403851_510302513_2_Image_Attrs));
        
        /// <summary>
        /// The InterfaceSetupPage image is independent of the InterfacePage image.
        /// </summary>
        public EDDImageDataObject InterfaceSetupPage_556967903_1121424190_1_Image = new EDDImageDataObject(new AttributesProvider(InterfaceSetupPage_556967903_1121424190_1_Image_Attrs));
        
        /// <summary>
        /// The Display_1 image keeps the underscore-digit form of its menu.
        /// </summary>
        public EDDImageDataObject Display_1_559235389_1202910706_1_Image = new EDDImageDataObject(new AttributesProvider(Display_1_559235389_1202910706_1_Image_Attrs));
        
        /// <summary>
        /// The SILTubeDiameterConfirm image is another SIL image.
        /// </summary>
        public EDDImageDataObject SILTubeDiameterConfirm_575526788_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILTubeDiameterConfirm_575526788_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The SensorPropertiesPage1 image begins a series of four.
        /// </summary>
        public EDDImageDataObject SensorPropertiesPage1_581589623_212876754_1_Image = new EDDImageDataObject(new AttributesProvider(SensorPropertiesPage1_581589623_212876754_1_Image_Attrs));
        
        /// <summary>
        /// The SensorPropertiesPage2 image follows page 1.
        /// </summary>
        public EDDImageDataObject SensorPropertiesPage2_605144056_212876754_1_Image = new EDDImageDataObject(new AttributesProvider(SensorPropertiesPage2_605144056_212876754_1_Image_Attrs));
        
        /// <summary>
        /// The SILSequencePage image is built between the Page2 and Page3 images.
        /// </summary>
        public EDDImageDataObject SILSequencePage_606486446_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILSequencePage_606486446_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The SensorPropertiesPage3 image follows the SILSequencePage image.
        /// </summary>
        public EDDImageDataObject SensorPropertiesPage3_628698488_212876754_1_Image = new EDDImageDataObject(new AttributesProvider(SensorPropertiesPage3_628698488_212876754_1_Image_Attrs));
        
        /// <summary>
        /// The SensorPropertiesPage4 image completes the series.
        /// </summary>
        public EDDImageDataObject SensorPropertiesPage4_652252921_212876754_1_Image = new EDDImageDataObject(new AttributesProvider(SensorPropertiesPage4_652252921_212876754_1_Image_Attrs));
        
        /// <summary>
        /// The MappingExpertPage image follows the page 2 image.
        /// </summary>
        public EDDImageDataObject MappingExpertPage_658477805_1842375531_1_Image = new EDDImageDataObject(new AttributesProvider(MappingExpertPage_658477805_1842375531_1_Image_Attrs));
        
        /// <summary>
        /// The DebugPage image has no counterpart for Online_Record_DebugBatch.
        /// </summary>
        public EDDImageDataObject DebugPage_683945101_1328023561_1_Image = new EDDImageDataObject(new AttributesProvider(DebugPage_683945101_1328023561_1_Image_Attrs));
        
        /// <summary>
        /// The SafetySettingsPage image is built from its own attribute member.
        /// </summary>
        public EDDImageDataObject SafetySettingsPage_687835644_1799232661_1_Image = new EDDImageDataObject(new AttributesProvider(SafetySettingsPage_687835644_1799232661_1_Image_Attrs));
        
        /// <summary>
        /// The SILSequencePreparation image follows its menu stem.
        /// </summary>
        public EDDImageDataObject SILSequencePreparation_692445111_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILSequencePreparation_692445111_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The EnvelopeCurvePage1 image is the only EnvelopeCurve image.
        /// </summary>
        public EDDImageDataObject EnvelopeCurvePage1_696613606_1338349503_1_Image = new EDDImageDataObject(new AttributesProvider(EnvelopeCurvePage1_696613606_1338349503_1_Image_Attrs));
        
        /// <summary>
        /// The LinPage_PyramidExpert image is separate from the LinearizationPage_Pyramid image.
        /// </summary>
        public EDDImageDataObject LinPage_PyramidExpert_707105435_910944468_1_Image = new EDDImageDataObject(new AttributesProvider(LinPage_PyramidExpert_707105435_910944468_1_Image_Attrs));
        
        /// <summary>
        /// The PageMeasuredValues image keeps the Page-first naming.
        /// </summary>
        public EDDImageDataObject PageMeasuredValues_710792316_1854475706_1_Image = new EDDImageDataObject(new AttributesProvider(PageMeasuredValues_710792316_1854475706_1_Image_Attrs));
        
        /// <summary>
        /// The SILFunctionTest image is another SIL image.
        /// </summary>
        public EDDImageDataObject SILFunctionTest_742661451_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILFunctionTest_742661451_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The LinPage_AngledBottomExpert image is separate from the LinearizationPage_AngledBottom
        /// image.
        /// </summary>
        public EDDImageDataObject LinPage_AngledBottomExpert_775379898_910944468_1_Image = new EDDImageDataObject(new AttributesProvider(LinPage_AngledBottomExpert_775379898_910944468_1_Image_Attrs));
        
        /// <summary>
        /// The DiagnosticsExpertPage image has no counterpart for Online_DiagnosticsExpert.
        /// </summary>
        public EDDImageDataObject DiagnosticsExpertPage_775692139_2062307054_1_Image = new EDDImageDataObject(new AttributesProvider(DiagnosticsExpertPage_775692139_2062307054_1_Image_Attrs));
        
        /// <summary>
        /// The LevelExpertPage2 image follows the page 1 image.
        /// </summary>
        public EDDImageDataObject LevelExpertPage2_795700213_979730454_1_Image = new EDDImageDataObject(new AttributesProvider(LevelExpertPage2_795700213_979730454_1_Image_Attrs));
        
        /// <summary>
        /// The SensorInfoPage image is built from its own attribute member.
        /// </summary>
        public EDDImageDataObject SensorInfoPage_801480322_198074752_1_Image = new EDDImageDataObject(new AttributesProvider(SensorInfoPage_801480322_198074752_1_Image_Attrs));
        
        /// <summary>
        /// The EOPPage image has no counterpart for Online_EOP.
        /// </summary>
        public EDDImageDataObject EOPPage_835171693_1328427122_1_Image = new EDDImageDataObject(new AttributesProvider(EOPPage_835171693_1328427122_1_Image_Attrs));
        
        /// <summary>
        /// The PageDiagnosticList image keeps the Page-first naming.
        /// </summary>
        public EDDImageDataObject PageDiagnosticList_840982329_1748125528_1_Image = new EDDImageDataObject(new AttributesProvider(PageDiagnosticList_840982329_1748125528_1_Image_Attrs));
        
        /// <summary>
        /// The AdvancedDiagnosticsPage4 images form a _1/_2 pair, like their menus.
        /// </summary>
        public EDDImageDataObject AdvancedDiagnosticsPage4_867268513_1451794502_1_Image = new EDDImageDataObject(new AttributesProvider(AdvancedDiagnosticsPage4_867268513_1451794502_1_Image_Attrs));
        
        /// <summary>
        /// This _2 image reads its own _2 attribute member.
        /// </summary>
        public EDDImageDataObject AdvancedDiagnosticsPage4_867268513_1451794502_2_Image = new EDDImageDataObject(new AttributesProvider(AdvancedDiagnosticsPage4_867268513_1451794502_2_Image_Attrs));
        
        /// <summary>
        /// The SILSpecialProcessConditionConfirm image is another SIL image.
        /// </summary>
        public EDDImageDataObject SILSpecialProcessConditionConfirm_890049684_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILSpecialProcessConditionConfirm_890049684_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The FeedThroughInfoPage image is built from its own attribute member.
        /// </summary>
        public EDDImageDataObject FeedThroughInfoPage_897546129_145989998_1_Image = new EDDImageDataObject(new AttributesProvider(FeedThroughInfoPage_897546129_145989998_1_Image_Attrs));
        
        /// <summary>
        /// The LinearizationPage_Sphere image is separate from the LinPage_SphereExpert image.
        /// </summary>
        public EDDImageDataObject LinearizationPage_Sphere_1006827634_1631399132_1_Image = new EDDImageDataObject(new AttributesProvider(LinearizationPage_Sphere_1006827634_1631399132_1_Image_Attrs));
        
        /// <summary>
        /// The LinearizationPage_Table image is separate from the LinPage_TableExpert image.
        /// </summary>
        public EDDImageDataObject LinearizationPage_Table_1018162598_1631399132_1_Image = new EDDImageDataObject(new AttributesProvider(LinearizationPage_Table_1018162598_1631399132_1_Image_Attrs));
        
        /// <summary>
        /// The StatusOutPageExpert image keeps the StatusOut spelling.
        /// </summary>
        public EDDImageDataObject StatusOutPageExpert_1028647134_1292735780_1_Image = new EDDImageDataObject(new AttributesProvider(StatusOutPageExpert_1028647134_1292735780_1_Image_Attrs));
        
        /// <summary>
        /// The AdvancedDiagnosticsPage3 images form another twin pair.
        /// </summary>
        public EDDImageDataObject AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image = new EDDImageDataObject(new AttributesProvider(AdvancedDiagnosticsPage3_1049751426_1451794502_1_Image_Attrs));
        
        /// <summary>
        /// This _2 image follows its _1 partner.
        /// </summary>
        public EDDImageDataObject AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image = new EDDImageDataObject(new AttributesProvider(AdvancedDiagnosticsPage3_1049751426_1451794502_2_Image_Attrs));
        
        /// <summary>
        /// The SILSequenceCharCheck image follows its menu stem.
        /// </summary>
        public EDDImageDataObject SILSequenceCharCheck_1057172021_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILSequenceCharCheck_1057172021_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The DistancePage1 image precedes the page 2 and page 3 images.
        /// </summary>
        public EDDImageDataObject DistancePage1_1067527287_1379899206_1_Image = new EDDImageDataObject(new AttributesProvider(DistancePage1_1067527287_1379899206_1_Image_Attrs));
        
        /// <summary>
        /// The SafetySettingsExpertPage1 image follows the page 2 image.
        /// </summary>
        public EDDImageDataObject SafetySettingsExpertPage1_1121262263_473950043_1_Image = new EDDImageDataObject(new AttributesProvider(SafetySettingsExpertPage1_1121262263_473950043_1_Image_Attrs));
        
        /// <summary>
        /// The EventLogBookExpertPage image has no counterpart for Online_EventLogBookExpert.
        /// </summary>
        public EDDImageDataObject EventLogBookExpertPage_1131976728_178815115_1_Image = new EDDImageDataObject(new AttributesProvider(EventLogBookExpertPage_1131976728_178815115_1_Image_Attrs));
        
        /// <summary>
        /// The LinPage_LinearExpert image is separate from the LinearizationPage_Linear image.
        /// </summary>
        public EDDImageDataObject LinPage_LinearExpert_1135495254_910944468_1_Image = new EDDImageDataObject(new AttributesProvider(LinPage_LinearExpert_1135495254_910944468_1_Image_Attrs));
        
        /// <summary>
        /// The SimulationExpertPage3 image follows the page 4 image.
        /// </summary>
        public EDDImageDataObject SimulationExpertPage3_1150010538_1119281749_1_Image = new EDDImageDataObject(new AttributesProvider(SimulationExpertPage3_1150010538_1119281749_1_Image_Attrs));
        
        /// <summary>
        /// The LinearizationPage_Cylindrical image is separate from the LinPage_CylindricalExpert
        /// image.
        /// </summary>
        public EDDImageDataObject LinearizationPage_Cylindrical_1156893190_1631399132_1_Image = new EDDImageDataObject(new AttributesProvider(LinearizationPage_Cylindrical_1156893190_1631399132_1_Image_Attrs));
        
        /// <summary>
        /// The HARTInfoPage image has no counterpart for Online_HARTInfo.
        /// </summary>
        public EDDImageDataObject HARTInfoPage_1173010148_1532279793_1_Image = new EDDImageDataObject(new AttributesProvider(HARTInfoPage_1173010148_1532279793_1_Image_Attrs));
        
        /// <summary>
        /// The InfoPage2 image follows the InfoPage1 image.
        /// </summary>
        public EDDImageDataObject InfoPage2_1174852568_914140226_1_Image = new EDDImageDataObject(new AttributesProvider(InfoPage2_1174852568_914140226_1_Image_Attrs));
        
        /// <summary>
        /// The SILBinTypeConfirm image is another SIL image.
        /// </summary>
        public EDDImageDataObject SILBinTypeConfirm_1174894726_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILBinTypeConfirm_1174894726_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The CurrentOutput2_Page1 image follows the Page2 image.
        /// </summary>
        public EDDImageDataObject CurrentOutput2_Page1_1192023389_1443181729_1_Image = new EDDImageDataObject(new AttributesProvider(CurrentOutput2_Page1_1192023389_1443181729_1_Image_Attrs));
        
        /// <summary>
        /// The DistancePage2 image follows the page 1 image.
        /// </summary>
        public EDDImageDataObject DistancePage2_1211152120_1379899206_1_Image = new EDDImageDataObject(new AttributesProvider(DistancePage2_1211152120_1379899206_1_Image_Attrs));
        
        /// <summary>
        /// The LevelExpertPage3 image is the last LevelExpert image.
        /// </summary>
        public EDDImageDataObject LevelExpertPage3_1230055892_979730454_1_Image = new EDDImageDataObject(new AttributesProvider(LevelExpertPage3_1230055892_979730454_1_Image_Attrs));
        
        /// <summary>
        /// The AdvancedDiagnosticsPage2 images form another twin pair.
        /// </summary>
        public EDDImageDataObject AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image = new EDDImageDataObject(new AttributesProvider(AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image_Attrs));
        
        /// <summary>
        /// This _2 image follows its _1 partner.
        /// </summary>
        public EDDImageDataObject AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image = new EDDImageDataObject(new AttributesProvider(AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image_Attrs));
        
        /// <summary>
        /// The ResetSIL image is built from its own attribute member.
        /// </summary>
        public EDDImageDataObject ResetSIL_1235785567_383853077_1_Image = new EDDImageDataObject(new AttributesProvider(ResetSIL_1235785567_383853077_1_Image_Attrs));
        
        /// <summary>
        /// The HARTConfigPage image has no counterpart for Online_HARTConfig.
        /// </summary>
        public EDDImageDataObject HARTConfigPage_1286746392_1146052299_1_Image = new EDDImageDataObject(new AttributesProvider(HARTConfigPage_1286746392_1146052299_1_Image_Attrs));
        
        /// <summary>
        /// The ConfigurationBackupDispExpertPage image follows its menu stem.
        /// </summary>
        public EDDImageDataObject ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Image = new EDDImageDataObject(new AttributesProvider(ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Image_Attrs));
        
        /// <summary>
        /// The MinMaxValuesPage1 image follows the page 4 image.
        /// </summary>
        public EDDImageDataObject MinMaxValuesPage1_1342136393_882679735_1_Image = new EDDImageDataObject(new AttributesProvider(MinMaxValuesPage1_1342136393_882679735_1_Image_Attrs));
        
        /// <summary>
        /// The DistancePage3 image is the last Distance image.
        /// </summary>
        public EDDImageDataObject DistancePage3_1354776952_1379899206_1_Image = new EDDImageDataObject(new AttributesProvider(DistancePage3_1354776952_1379899206_1_Image_Attrs));
        
        /// <summary>
        /// The SILCOInputSelectorConfirm image is another SIL image.
        /// </summary>
        public EDDImageDataObject SILCOInputSelectorConfirm_1358542088_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILCOInputSelectorConfirm_1358542088_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The MediumPage image has no counterpart for Online_Medium.
        /// </summary>
        public EDDImageDataObject MediumPage_1398049823_1023976918_1_Image = new EDDImageDataObject(new AttributesProvider(MediumPage_1398049823_1023976918_1_Image_Attrs));
        
        /// <summary>
        /// The InterfaceExpertPage1 image precedes the page 2 image.
        /// </summary>
        public EDDImageDataObject InterfaceExpertPage1_1414585674_92840273_1_Image = new EDDImageDataObject(new AttributesProvider(InterfaceExpertPage1_1414585674_92840273_1_Image_Attrs));
        
        /// <summary>
        /// The AdvancedDiagnosticsPage1 images form the last twin pair of pages.
        /// </summary>
        public EDDImageDataObject AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image = new EDDImageDataObject(new AttributesProvider(AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image_Attrs));
        
        /// <summary>
        /// This _2 image follows its _1 partner.
        /// </summary>
        public EDDImageDataObject AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image = new EDDImageDataObject(new AttributesProvider(AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image_Attrs));
        
        /// <summary>
        /// The LinearizationPage_Linear image is separate from the LinPage_LinearExpert image.
        /// </summary>
        public EDDImageDataObject LinearizationPage_Linear_1440679358_1631399132_1_Image = new EDDImageDataObject(new AttributesProvider(LinearizationPage_Linear_1440679358_1631399132_1_Image_Attrs));
        
        /// <summary>
        /// The ProbeLengthCorrection image takes its stem from the second ProbeLengthCorrection
        /// menu's name.
        /// </summary>
        public EDDImageDataObject ProbeLengthCorrection_1441926631_194073554_1_Image = new EDDImageDataObject(new AttributesProvider(ProbeLengthCorrection_1441926631_194073554_1_Image_Attrs));
        
        /// <summary>
        /// The DisplayPage1 image precedes the DisplayPage2 image.
        /// </summary>
        public EDDImageDataObject DisplayPage1_1461476723_203433788_1_Image = new EDDImageDataObject(new AttributesProvider(DisplayPage1_1461476723_203433788_1_Image_Attrs));
        
        /// <summary>
        /// The SILSimulationOK image is another SIL image.
        /// </summary>
        public EDDImageDataObject SILSimulationOK_1483851896_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILSimulationOK_1483851896_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The DiagnosticsPage image has no counterpart for Online_Diagnostics.
        /// </summary>
        public EDDImageDataObject DiagnosticsPage_1506925551_862378087_1_Image = new EDDImageDataObject(new AttributesProvider(DiagnosticsPage_1506925551_862378087_1_Image_Attrs));
        
        /// <summary>
        /// The BasicSetupPage image is built from its own attribute member.
        /// </summary>
        public EDDImageDataObject BasicSetupPage_1515927684_1121424190_1_Image = new EDDImageDataObject(new AttributesProvider(BasicSetupPage_1515927684_1121424190_1_Image_Attrs));
        
        /// <summary>
        /// The AdvancedSetupPage image has no counterpart for Online_AdvancedSetup.
        /// </summary>
        public EDDImageDataObject AdvancedSetupPage_1519792463_1645818079_1_Image = new EDDImageDataObject(new AttributesProvider(AdvancedSetupPage_1519792463_1645818079_1_Image_Attrs));
        
        /// <summary>
        /// The SensorDiagnosticPage1 image precedes the page 2 image.
        /// </summary>
        public EDDImageDataObject SensorDiagnosticPage1_1541173751_909520204_1_Image = new EDDImageDataObject(new AttributesProvider(SensorDiagnosticPage1_1541173751_909520204_1_Image_Attrs));
        
        /// <summary>
        /// The GasPhaseCompensationPage image has no counterpart for Online_GasPhaseCompensation.
        /// </summary>
        public EDDImageDataObject GasPhaseCompensationPage_1563372614_92363465_1_Image = new EDDImageDataObject(new AttributesProvider(GasPhaseCompensationPage_1563372614_92363465_1_Image_Attrs));
        
        /// <summary>
        /// The SensorDiagnosticPage2 image follows the page 1 image.
        /// </summary>
        public EDDImageDataObject SensorDiagnosticPage2_1564728184_909520204_1_Image = new EDDImageDataObject(new AttributesProvider(SensorDiagnosticPage2_1564728184_909520204_1_Image_Attrs));
        
        /// <summary>
        /// The SILFullConfirm image is another SIL image.
        /// </summary>
        public EDDImageDataObject SILFullConfirm_1603819333_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILFullConfirm_1603819333_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The LinearizationPage_Pyramid image is separate from the LinPage_PyramidExpert image.
        /// </summary>
        public EDDImageDataObject LinearizationPage_Pyramid_1645650151_1631399132_1_Image = new EDDImageDataObject(new AttributesProvider(LinearizationPage_Pyramid_1645650151_1631399132_1_Image_Attrs));
        
        /// <summary>
        /// The MinMaxValuesPage2 image is the last MinMaxValues image.
        /// </summary>
        public EDDImageDataObject MinMaxValuesPage2_1665532169_882679735_1_Image = new EDDImageDataObject(new AttributesProvider(MinMaxValuesPage2_1665532169_882679735_1_Image_Attrs));
        
        /// <summary>
        /// The Display_2 image follows the Display_1 image.
        /// </summary>
        public EDDImageDataObject Display_2_1665710045_1202910706_1_Image = new EDDImageDataObject(new AttributesProvider(Display_2_1665710045_1202910706_1_Image_Attrs));
        
        /// <summary>
        /// The TrendExpertPage image has no counterpart for Online_TrendExpert.
        /// </summary>
        public EDDImageDataObject TrendExpertPage_1680853374_598200628_1_Image = new EDDImageDataObject(new AttributesProvider(TrendExpertPage_1680853374_598200628_1_Image_Attrs));
        
        /// <summary>
        /// The DeviceInfoPage1 image has no counterpart for either Record_ENPDeviceOrderCodeAPS
        /// menu.
        /// </summary>
        public EDDImageDataObject DeviceInfoPage1_1692626498_1961183064_1_Image = new EDDImageDataObject(new AttributesProvider(DeviceInfoPage1_1692626498_1961183064_1_Image_Attrs));
        
        /// <summary>
        /// The StatusOutputPage image keeps the StatusOutput spelling.
        /// </summary>
        public EDDImageDataObject StatusOutputPage_1708980333_694201141_1_Image = new EDDImageDataObject(new AttributesProvider(StatusOutputPage_1708980333_694201141_1_Image_Attrs));
        
        /// <summary>
        /// The SensorsPage image has no counterpart for Online_Sensors.
        /// </summary>
        public EDDImageDataObject SensorsPage_1726172875_1828870972_1_Image = new EDDImageDataObject(new AttributesProvider(SensorsPage_1726172875_1828870972_1_Image_Attrs));
        
        /// <summary>
        /// The SimulationExpertPage2 image is the last SimulationExpert image.
        /// </summary>
        public EDDImageDataObject SimulationExpertPage2_1755821161_1119281749_1_Image = new EDDImageDataObject(new AttributesProvider(SimulationExpertPage2_1755821161_1119281749_1_Image_Attrs));
        
        /// <summary>
        /// The DeviceCheckExpertPage image follows its menu stem.
        /// </summary>
        public EDDImageDataObject DeviceCheckExpertPage_1763835230_1325987887_1_Image = new EDDImageDataObject(new AttributesProvider(DeviceCheckExpertPage_1763835230_1325987887_1_Image_Attrs));
        
        /// <summary>
        /// The ConfigurationBackupDisplayPage image is built from its own attribute member.
        /// </summary>
        public EDDImageDataObject ConfigurationBackupDisplayPage_1769226919_1557658667_1_Image = new EDDImageDataObject(new AttributesProvider(ConfigurationBackupDisplayPage_1769226919_1557658667_1_Image_Attrs));
        
        /// <summary>
        /// The SILTankFullnessPropertyConfirm image is another SIL image.
        /// </summary>
        public EDDImageDataObject SILTankFullnessPropertyConfirm_1774379466_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILTankFullnessPropertyConfirm_1774379466_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The SILUpperMediumFixedDCConfirm image keeps the capital M of its menu.
        /// </summary>
        public EDDImageDataObject SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The SILTankTypeConfirm image follows its menu stem.
        /// </summary>
        public EDDImageDataObject SILTankTypeConfirm_1785400938_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILTankTypeConfirm_1785400938_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The AdministrationPage image has no counterpart for Online_Administration.
        /// </summary>
        public EDDImageDataObject AdministrationPage_1804139763_121608337_1_Image = new EDDImageDataObject(new AttributesProvider(AdministrationPage_1804139763_121608337_1_Image_Attrs));
        
        /// <summary>
        /// The SILSequenceMode image is another SIL image.
        /// </summary>
        public EDDImageDataObject SILSequenceMode_1835675832_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILSequenceMode_1835675832_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The LinPage_CylindricalExpert image is the last LinPage_ image.
        /// </summary>
        public EDDImageDataObject LinPage_CylindricalExpert_1858070716_910944468_1_Image = new EDDImageDataObject(new AttributesProvider(LinPage_CylindricalExpert_1858070716_910944468_1_Image_Attrs));
        
        /// <summary>
        /// The EchoFineAdjustmentPage image has no counterpart for Online_EchoFineAdjustment.
        /// </summary>
        public EDDImageDataObject EchoFineAdjustmentPage_1863487862_1828267585_1_Image = new EDDImageDataObject(new AttributesProvider(EchoFineAdjustmentPage_1863487862_1828267585_1_Image_Attrs));
        
        /// <summary>
        /// The SILReenterCode image is separate from the SILDeactReenterCode image.
        /// </summary>
        public EDDImageDataObject SILReenterCode_1871350629_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILReenterCode_1871350629_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The LevelPage image has no counterpart for Online_Level.
        /// </summary>
        public EDDImageDataObject LevelPage_1899579470_1295850746_1_Image = new EDDImageDataObject(new AttributesProvider(LevelPage_1899579470_1295850746_1_Image_Attrs));
        
        /// <summary>
        /// The AdministrationExpertPage image follows its menu stem.
        /// </summary>
        public EDDImageDataObject AdministrationExpertPage_1902811968_1392430034_1_Image = new EDDImageDataObject(new AttributesProvider(AdministrationExpertPage_1902811968_1392430034_1_Image_Attrs));
        
        /// <summary>
        /// The SILDeactReenterCode image is another SIL image.
        /// </summary>
        public EDDImageDataObject SILDeactReenterCode_1926351803_383853077_1_Image = new EDDImageDataObject(new AttributesProvider(SILDeactReenterCode_1926351803_383853077_1_Image_Attrs));
        
        /// <summary>
        /// The CurrentOutput_X_ExpertPage1 image precedes the page 2 and page 3 images.
        /// </summary>
        public EDDImageDataObject CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Image = new EDDImageDataObject(new AttributesProvider(CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Image_Attrs));
        
        /// <summary>
        /// The SILUppermediumFixedDCRangeConfirm image keeps the lower-case m of its menu.
        /// </summary>
        public EDDImageDataObject SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The SILSequenceLastPage image is the last SIL image.
        /// </summary>
        public EDDImageDataObject SILSequenceLastPage_1943372505_1522234352_1_Image = new EDDImageDataObject(new AttributesProvider(SILSequenceLastPage_1943372505_1522234352_1_Image_Attrs));
        
        /// <summary>
        /// The DisplayPage2 image follows the DisplayPage1 image.
        /// </summary>
        public EDDImageDataObject DisplayPage2_1946654580_203433788_1_Image = new EDDImageDataObject(new AttributesProvider(DisplayPage2_1946654580_203433788_1_Image_Attrs));
        
        /// <summary>
        /// The CurrentOutput_X_ExpertPage2 image follows the page 1 image.
        /// </summary>
        public EDDImageDataObject CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Image = new EDDImageDataObject(new AttributesProvider(CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Image_Attrs));
        
        /// <summary>
        /// The LinearizationPage_AngledBottom image is the last LinearizationPage_ image.
        /// </summary>
        public EDDImageDataObject LinearizationPage_AngledBottom_1973988602_1631399132_1_Image = new EDDImageDataObject(new AttributesProvider(LinearizationPage_AngledBottom_1973988602_1631399132_1_Image_Attrs));
        
        /// <summary>
        /// The DeviceInfoPage image is built from its own attribute member.
        /// </summary>
        public EDDImageDataObject DeviceInfoPage_1976468916_233893268_1_Image = new EDDImageDataObject(new AttributesProvider(DeviceInfoPage_1976468916_233893268_1_Image_Attrs));
        
        /// <summary>
        /// The CurrentOutput_X_ExpertPage3 image completes its series.
        /// </summary>
        public EDDImageDataObject CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Image = new EDDImageDataObject(new AttributesProvider(CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Image_Attrs));
        
        /// <summary>
        /// The EnvelopeDiagnosticsPage image has no counterpart for Online_EnvelopeDiagnostics.
        /// </summary>
        public EDDImageDataObject EnvelopeDiagnosticsPage_1980864926_586516959_1_Image = new EDDImageDataObject(new AttributesProvider(EnvelopeDiagnosticsPage_1980864926_586516959_1_Image_Attrs));
        
        /// <summary>
        /// The InterfaceExpertPage2 image follows the page 1 image.
        /// </summary>
        public EDDImageDataObject InterfaceExpertPage2_2050263978_92840273_1_Image = new EDDImageDataObject(new AttributesProvider(InterfaceExpertPage2_2050263978_92840273_1_Image_Attrs));
        
        /// <summary>
        /// The TrendPage image is the last image built. Only the menus below are constructed after
        /// it.
        /// </summary>
        public EDDImageDataObject TrendPage_2101984631_21974520_1_Image = new EDDImageDataObject(new AttributesProvider(TrendPage_2101984631_21974520_1_Image_Attrs));
        
        /// <summary>
        /// Upload_Root returns to menu objects after the image block. It has no Online_ prefix and
        /// no numeric parts, so patterns that rely on the numbered naming above do not match it.
        /// </summary>
        public EDDMenuDataObject Upload_Root = new EDDMenuDataObject(new AttributesProvider(Upload_Root_Attrs));
        
        /// <summary>
        /// The _Menu_Instance_ fields are menus like every other; the Instance_1 suffix is part of
        /// each name and has its own attribute member.
        /// </summary>
        public EDDMenuDataObject Diagnostic_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(Diagnostic_Menu_Instance_1_Attrs));
        
        /// <summary>
        /// Diagnostic_Menu_Instance_2 is a second, separate menu with the same stem as Instance_1,
        /// built right after it.
        /// </summary>
        public EDDMenuDataObject Diagnostic_Menu_Instance_2 = new EDDMenuDataObject(new AttributesProvider(Diagnostic_Menu_Instance_2_Attrs));
        
        /// <summary>
        /// Level_Menu_Instance_1 is built from Level_Menu_Instance_1_Attrs and is unrelated in code
        /// to Online_Level.
        /// </summary>
        public EDDMenuDataObject Level_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(Level_Menu_Instance_1_Attrs));
        
        /// <summary>
        /// PulseFrequencyState_Menu_Instance_1 is a separate menu from
        /// Online_PulseFrequencyStatusOutput.
        /// </summary>
        public EDDMenuDataObject PulseFrequencyState_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(PulseFrequencyState_Menu_Instance_1_Attrs));
        
        /// <summary>
        /// SIL_Menu_Instance_1 is independent of every Online_SIL field.
        /// </summary>
        public EDDMenuDataObject SIL_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(SIL_Menu_Instance_1_Attrs));
        
        /// <summary>
        /// CurrentOutput_Menu_Instance_1 and Instance_2 form a pair, like the CurrentOutput twins
        /// above.
        /// </summary>
        public EDDMenuDataObject CurrentOutput_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(CurrentOutput_Menu_Instance_1_Attrs));
        
        /// <summary>
        /// The Instance_2 field reads its own attribute member.
        /// </summary>
        public EDDMenuDataObject CurrentOutput_Menu_Instance_2 = new EDDMenuDataObject(new AttributesProvider(CurrentOutput_Menu_Instance_2_Attrs));
        
        /// <summary>
        /// Trend_Menu_Instance_1 is separate from Online_Trend.
        /// </summary>
        public EDDMenuDataObject Trend_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(Trend_Menu_Instance_1_Attrs));
        
        /// <summary>
        /// Supervision_Menu_Instance_1 is built in the same way as the other Instance menus.
        /// </summary>
        public EDDMenuDataObject Supervision_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(Supervision_Menu_Instance_1_Attrs));
        
        /// <summary>
        /// Standard_Menu_Instance_1 is another Instance menu.
        /// </summary>
        public EDDMenuDataObject Standard_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(Standard_Menu_Instance_1_Attrs));
        
        /// <summary>
        /// HARTOutput_Menu_Instance_1 is separate from the Online_HARTOutput fields.
        /// </summary>
        public EDDMenuDataObject HARTOutput_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(HARTOutput_Menu_Instance_1_Attrs));
        
        /// <summary>
        /// Sensor_Menu_Instance_1 is separate from Online_Sensors.
        /// </summary>
        public EDDMenuDataObject Sensor_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(Sensor_Menu_Instance_1_Attrs));
        
        /// <summary>
        /// The SB_ fields below are X/Y pairs named ArrayElement_1_1_Menu, for Line, Eop and Init.
        /// Each element is a separate EDDMenuDataObject.
        /// </summary>
        public EDDMenuDataObject SB_LineMappingX_ArrayElement_1_1_Menu = new EDDMenuDataObject(new AttributesProvider(SB_LineMappingX_ArrayElement_1_1_Menu_Attrs));
        
        /// <summary>
        /// The Y element of the Line pair reads its own attribute member.
        /// </summary>
        public EDDMenuDataObject SB_LineMappingY_ArrayElement_1_1_Menu = new EDDMenuDataObject(new AttributesProvider(SB_LineMappingY_ArrayElement_1_1_Menu_Attrs));
        
        /// <summary>
        /// The Eop pair follows the Line pair in initialization order.
        /// </summary>
        public EDDMenuDataObject SB_EopMappingX_ArrayElement_1_1_Menu = new EDDMenuDataObject(new AttributesProvider(SB_EopMappingX_ArrayElement_1_1_Menu_Attrs));
        
        /// <summary>
        /// The Y element of the Eop pair follows its X element.
        /// </summary>
        public EDDMenuDataObject SB_EopMappingY_ArrayElement_1_1_Menu = new EDDMenuDataObject(new AttributesProvider(SB_EopMappingY_ArrayElement_1_1_Menu_Attrs));
        
        /// <summary>
        /// The Init pair is the last SB_ pair.
        /// </summary>
        public EDDMenuDataObject SB_InitMappingX_ArrayElement_1_1_Menu = new EDDMenuDataObject(new AttributesProvider(SB_InitMappingX_ArrayElement_1_1_Menu_Attrs));
        
        /// <summary>
        /// The Y element of the Init pair follows its X element.
        /// </summary>
        public EDDMenuDataObject SB_InitMappingY_ArrayElement_1_1_Menu = new EDDMenuDataObject(new AttributesProvider(SB_InitMappingY_ArrayElement_1_1_Menu_Attrs));
        
        /// <summary>
        /// Display_Menu_Instance_1 is separate from the Online_Display fields.
        /// </summary>
        public EDDMenuDataObject Display_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(Display_Menu_Instance_1_Attrs));
        
        /// <summary>
        /// SystemUnit_Menu_Instance_1 is the last initializer in this file, so it is the last
        /// object here to exist during construction.
        /// </summary>
        public EDDMenuDataObject SystemUnit_Menu_Instance_1 = new EDDMenuDataObject(new AttributesProvider(SystemUnit_Menu_Instance_1_Attrs));
    }
}
