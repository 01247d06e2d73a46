/*
 * Builds the decorator attribute arrays for the page images and menus of an offline HART device
 * model, with one private static factory per entry. Each factory returns a new
 * DataObjectDecoratorAttributeBase array. Image entries get two slots: NoConstraintsAttribute,
 * then a ConstantEDDImagePathAttribute naming a GIF in the ImageResources group. Menu entries get
 * WINDOW style, READ_ONLY access and a menu item list type. The Restore, Clone and Setup menus
 * also take a dynamic list and a DependencyAttribute over $.Parameters paths. The factories share
 * no state and can be called in any order.
 */
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.EDDDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetMasterOfflineMenuContainer : global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOfflineDeviceModelBase
    {
        /// <summary>
        /// Returns the two attributes for the LinPage_CylindricalExpert image entry. A new array is
        /// allocated on every call, so a caller that replaces an element changes only its own copy
        /// and never what the next caller receives.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LinPage_CylindricalExpert_1858070716_910944468_1_Image_Attrs()
        {
            // The length 2 must match the assignments below. One slot too many leaves a trailing
            // null in the returned array. One slot too few makes the last assignment throw
            // IndexOutOfRangeException.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            // Slot 0 holds NoConstraintsAttribute in every factory of this class, for image and
            // menu entries alike. Keep that slot when adding a factory so all arrays keep the same
            // first element.
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // The first argument is the resource group, shared by all image factories here, and
            // the second is the file name. The file name is a plain string the compiler does not
            // check, so renaming the resource file needs a matching edit in every factory that
            // names it.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "setuplinsphere.gif");
            return attributes;
        }

        /// <summary>
        /// Same two-slot layout as the factory above, for the EchoFineAdjustmentPage entry. The
        /// InterfaceExpertPage2 entry names the same Sens_out_com_HP_envelope.gif. Each factory
        /// holds its own copy of the string, so changing the image of one page leaves the other
        /// unchanged.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] EchoFineAdjustmentPage_1863487862_1828267585_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
            return attributes;
        }

        /// <summary>
        /// Four entries in this class name Silsequence1.gif: this one, SILDeactReenterCode,
        /// SILUppermediumFixedDCRangeConfirm and SILSequenceLastPage. Each is built from the same
        /// constructor arguments but returns separate attribute objects. Giving one of them a
        /// different image therefore means editing only that factory.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILReenterCode_1871350629_1522234352_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return attributes;
        }

        /// <summary>
        /// Pairs the LevelPage entry with advsetuplevel.gif. No other factory in this class names
        /// that file.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LevelPage_1899579470_1295850746_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "advsetuplevel.gif");
            return attributes;
        }

        /// <summary>
        /// Pairs the AdministrationExpertPage entry with Management.gif, in the usual two-slot
        /// layout: constraint first, image path second.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] AdministrationExpertPage_1902811968_1392430034_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Management.gif");
            return attributes;
        }

        /// <summary>
        /// Carries the same image as SILReenterCode. The numeric parts of its name differ from the
        /// other Silsequence1.gif entries, but no code in this class reads those numbers, so they
        /// have no effect on the attributes returned.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILDeactReenterCode_1926351803_383853077_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return attributes;
        }

        /// <summary>
        /// First of three CurrentOutput_X_ExpertPage entries. Pages 2 and 3 share
        /// Sens_out_com_HP_outcurrent.gif, but this page uses setupcurrent.gif, so the three pages
        /// do not all show the same picture.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "setupcurrent.gif");
            return attributes;
        }

        /// <summary>
        /// Another Silsequence1.gif entry, with attributes built exactly as in SILReenterCode. Like
        /// every factory here, it returns a fresh array, not a shared one.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return attributes;
        }

        /// <summary>
        /// Last of the four Silsequence1.gif factories, with the same two slots as the other three.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILSequenceLastPage_1943372505_1522234352_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return attributes;
        }

        /// <summary>
        /// Pairs the DisplayPage2 entry with display2.gif. No other factory in this class uses that
        /// file.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DisplayPage2_1946654580_203433788_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "display2.gif");
            return attributes;
        }

        /// <summary>
        /// Second CurrentOutput_X_ExpertPage entry. Its image string matches the one in the page 3
        /// factory, and each factory keeps its own literal.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_outcurrent.gif");
            return attributes;
        }

        /// <summary>
        /// Pairs the LinearizationPage_AngledBottom entry with setuplinangledbottom.gif, using the
        /// same group and slot order as LinPage_CylindricalExpert.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LinearizationPage_AngledBottom_1973988602_1631399132_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "setuplinangledbottom.gif");
            return attributes;
        }

        /// <summary>
        /// Pairs the DeviceInfoPage entry with Geraete_modulinformation.gif. The file name is
        /// passed exactly as written, so case and underscores must match the resource.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DeviceInfoPage_1976468916_233893268_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Geraete_modulinformation.gif");
            return attributes;
        }

        /// <summary>
        /// Third CurrentOutput_X_ExpertPage entry. Its two slots are built identically to page 2.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_outcurrent.gif");
            return attributes;
        }

        /// <summary>
        /// Pairs the EnvelopeDiagnosticsPage entry with Diagnostic_envelopecurve.gif in the
        /// ImageResources group.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] EnvelopeDiagnosticsPage_1980864926_586516959_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_envelopecurve.gif");
            return attributes;
        }

        /// <summary>
        /// Shares Sens_out_com_HP_envelope.gif with EchoFineAdjustmentPage. Apart from the method
        /// name, the two factories build identical arrays.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] InterfaceExpertPage2_2050263978_92840273_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
            return attributes;
        }

        /// <summary>
        /// Last image factory, for TrendPage with Trend.gif. The menu factories that follow use a
        /// different set of attribute types after slot 0.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] TrendPage_2101984631_21974520_1_Image_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Trend.gif");
            return attributes;
        }

        /// <summary>
        /// Builds five attributes for the Download_Dataset_Restore menu: the constraint slot,
        /// WINDOW style, READ_ONLY access, a dynamic item list and a dependency. Restore, Clone and
        /// Setup are the three factories here that use DynamicEDDMenuValueListAttribute, and each
        /// of them also fills a fifth slot with DependencyAttribute.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Download_Dataset_Restore_Attrs()
        {
            // Length 5 covers the four menu slots plus the dependency. The constant-list menus
            // further down allocate only 4, so moving a menu between the two shapes means changing
            // this length along with the assignments.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[5];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // All ten menu factories in this class use WINDOW style and READ_ONLY access. Only
            // slot 3, and slot 4 where present, differ between them.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.WINDOW);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // The item list type is given with typeof, so renaming
            // Download_Dataset_Restore_MenuItemsList is caught at compile time. The path strings
            // in the next attribute get no such check.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Download_Dataset_Restore_MenuItemsList));
            // Ties Download_Dataset_Restore_DynamicInstanceDep to 28 parameter paths: the two
            // ActInstance paths, 12 PFS_ parameters ending in _1, and 14 CO_ parameters ending in
            // _2. It is the longest of the three dependency lists and the only one with
            // CO_CorrGain_2 and CO_CorrOffset_2. Every path is a string rooted at $.Parameters, so
            // a renamed parameter must be copied here by hand.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Download_Dataset_Restore_DynamicInstanceDep), new string[] {
                        "$.Parameters.PulseFrequencyState_ActInstance",
                        "$.Parameters.CurrentOutput_ActInstance",
                        "$.Parameters.PFS_OperatingMode_1",
                        "$.Parameters.PFS_OutSignalInvert_1",
                        "$.Parameters.PFS_OutSignalMode_1",
                        "$.Parameters.PFS_StateSwitchOffDelay_1",
                        "$.Parameters.PFS_StateSwitchOffValue_1",
                        "$.Parameters.PFS_StateSwitchOnDelay_1",
                        "$.Parameters.PFS_StateSwitchOnValue_1",
                        "$.Parameters.PFS_StateMode_1",
                        "$.Parameters.PFS_MessageSelector_1",
                        "$.Parameters.PFS_LimitCheckSelector_1",
                        "$.Parameters.PFS_StateValueSelector_1",
                        "$.Parameters.PFS_StateFailsafeMode_1",
                        "$.Parameters.CO_TauDamping_2",
                        "$.Parameters.CO_FailsafeMode_2",
                        "$.Parameters.CO_FailsafeValue_2",
                        "$.Parameters.CO_FixedValue_2",
                        "$.Parameters.CO_InputSelector_2",
                        "$.Parameters.CO_MeasuringMode_2",
                        "$.Parameters.CO_OperatingMode_2",
                        "$.Parameters.CO_ZoomMode_2",
                        "$.Parameters.CO_CorrGain_2",
                        "$.Parameters.CO_CorrOffset_2",
                        "$.Parameters.CO_Input04mA_2",
                        "$.Parameters.CO_Input20mA_2",
                        "$.Parameters.CO_PowerOnMode_2",
                        "$.Parameters.CO_PowerOnValue_2"});
            return attributes;
        }

        /// <summary>
        /// Four-slot menu with a constant item list. It has no DependencyAttribute, so nothing in
        /// this factory links the menu to any parameter path.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Download_Dataset_MakeItRun_Attrs()
        {
            // Length 4 fits the four assignments below. Adding a dependency would need length 5,
            // as in the Restore factory, or the extra assignment throws IndexOutOfRangeException.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[4];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.WINDOW);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // ConstantEDDMenuValueListAttribute takes only the item list type, unlike the dynamic
            // variant used by Restore, Clone and Setup, which is paired with a dependency type and
            // its paths.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Download_Dataset_MakeItRun_MenuItemsList));
            return attributes;
        }

        /// <summary>
        /// Same four-slot layout as MakeItRun. Only the item list type,
        /// Download_Dataset_Mapping_MenuItemsList, sets this menu apart.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Download_Dataset_Mapping_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[4];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.WINDOW);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Download_Dataset_Mapping_MenuItemsList));
            return attributes;
        }

        /// <summary>
        /// Same four-slot layout as MakeItRun and Mapping, with
        /// Download_Dataset_Linearisation_MenuItemsList in slot 3.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Download_Dataset_Linearisation_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[4];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.WINDOW);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Download_Dataset_Linearisation_MenuItemsList));
            return attributes;
        }

        /// <summary>
        /// Same five-slot shape as the Restore factory, with its own item list and dependency
        /// types. Slots 0 to 2 match the other menus exactly.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Download_Dataset_Clone_Attrs()
        {
            // Five slots, as with Restore and Setup; slot 4 holds the dependency.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[5];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.WINDOW);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Download_Dataset_Clone_MenuItemsList));
            // Lists 26 paths. It is the Restore list without CO_CorrGain_2 and CO_CorrOffset_2,
            // with the remaining paths in the same order. A parameter that should feed all three
            // dynamic menus must be added to three separate string arrays, since nothing here
            // shares them.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Download_Dataset_Clone_DynamicInstanceDep), new string[] {
                        "$.Parameters.PulseFrequencyState_ActInstance",
                        "$.Parameters.CurrentOutput_ActInstance",
                        "$.Parameters.PFS_OperatingMode_1",
                        "$.Parameters.PFS_OutSignalInvert_1",
                        "$.Parameters.PFS_OutSignalMode_1",
                        "$.Parameters.PFS_StateSwitchOffDelay_1",
                        "$.Parameters.PFS_StateSwitchOffValue_1",
                        "$.Parameters.PFS_StateSwitchOnDelay_1",
                        "$.Parameters.PFS_StateSwitchOnValue_1",
                        "$.Parameters.PFS_StateMode_1",
                        "$.Parameters.PFS_MessageSelector_1",
                        "$.Parameters.PFS_LimitCheckSelector_1",
                        "$.Parameters.PFS_StateValueSelector_1",
                        "$.Parameters.PFS_StateFailsafeMode_1",
                        "$.Parameters.CO_TauDamping_2",
                        "$.Parameters.CO_FailsafeMode_2",
                        "$.Parameters.CO_FailsafeValue_2",
                        "$.Parameters.CO_FixedValue_2",
                        "$.Parameters.CO_InputSelector_2",
                        "$.Parameters.CO_MeasuringMode_2",
                        "$.Parameters.CO_OperatingMode_2",
                        "$.Parameters.CO_ZoomMode_2",
                        "$.Parameters.CO_Input04mA_2",
                        "$.Parameters.CO_Input20mA_2",
                        "$.Parameters.CO_PowerOnMode_2",
                        "$.Parameters.CO_PowerOnValue_2"});
            return attributes;
        }

        /// <summary>
        /// Third and last dynamic menu, built like Restore and Clone. Its dependency list is the
        /// shortest of the three.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Download_Dataset_Setup_Attrs()
        {
            // Length 5, like the other two dynamic menus; the dependency takes slot 4.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[5];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.WINDOW);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // Download_Dataset_Setup_MenuItemsList goes through the dynamic attribute, matching
            // the dependency type named in the next slot.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Download_Dataset_Setup_MenuItemsList));
            // Lists 23 paths. Compared with Clone, it also leaves out CO_ZoomMode_2,
            // CO_Input04mA_2 and CO_Input20mA_2, while keeping both ActInstance paths, all 12 PFS_
            // paths and nine CO_ paths. For example, 2 + 12 + 9 gives the 23 entries.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Download_Dataset_Setup_DynamicInstanceDep), new string[] {
                        "$.Parameters.PulseFrequencyState_ActInstance",
                        "$.Parameters.CurrentOutput_ActInstance",
                        "$.Parameters.PFS_OperatingMode_1",
                        "$.Parameters.PFS_OutSignalInvert_1",
                        "$.Parameters.PFS_OutSignalMode_1",
                        "$.Parameters.PFS_StateSwitchOffDelay_1",
                        "$.Parameters.PFS_StateSwitchOffValue_1",
                        "$.Parameters.PFS_StateSwitchOnDelay_1",
                        "$.Parameters.PFS_StateSwitchOnValue_1",
                        "$.Parameters.PFS_StateMode_1",
                        "$.Parameters.PFS_MessageSelector_1",
                        "$.Parameters.PFS_LimitCheckSelector_1",
                        "$.Parameters.PFS_StateValueSelector_1",
                        "$.Parameters.PFS_StateFailsafeMode_1",
                        "$.Parameters.CO_TauDamping_2",
                        "$.Parameters.CO_FailsafeMode_2",
                        "$.Parameters.CO_FailsafeValue_2",
                        "$.Parameters.CO_FixedValue_2",
                        "$.Parameters.CO_InputSelector_2",
                        "$.Parameters.CO_MeasuringMode_2",
                        "$.Parameters.CO_OperatingMode_2",
                        "$.Parameters.CO_PowerOnMode_2",
                        "$.Parameters.CO_PowerOnValue_2"});
            return attributes;
        }

        /// <summary>
        /// Four-slot constant menu for Diagnostic_Menu_Instance_1, laid out like MakeItRun.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Diagnostic_Menu_Instance_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[4];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.WINDOW);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Diagnostic_Menu_Instance_1_MenuItemsList));
            return attributes;
        }

        /// <summary>
        /// Differs from Diagnostic_Menu_Instance_1 only in the item list type named in slot 3.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Diagnostic_Menu_Instance_2_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[4];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.WINDOW);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Diagnostic_Menu_Instance_2_MenuItemsList));
            return attributes;
        }

        /// <summary>
        /// Four-slot constant menu for Level_Menu_Instance_1, with no dependency slot.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Level_Menu_Instance_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[4];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.WINDOW);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Level_Menu_Instance_1_MenuItemsList));
            return attributes;
        }

        /// <summary>
        /// Last factory in the class, a four-slot constant menu. It has no DependencyAttribute of
        /// its own, though the Restore, Clone and Setup dependencies all list the PFS_ parameters
        /// and PulseFrequencyState_ActInstance.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] PulseFrequencyState_Menu_Instance_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[4];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.WINDOW);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(PulseFrequencyState_Menu_Instance_1_MenuItemsList));
            return attributes;
        }
    }
}
