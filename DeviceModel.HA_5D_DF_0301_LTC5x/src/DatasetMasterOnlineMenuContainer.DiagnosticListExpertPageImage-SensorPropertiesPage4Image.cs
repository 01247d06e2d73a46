/*
 * Builds the decorator attributes that link each page or dialog entry to a fixed image, named by a
 * resource group and a file name. Each private static method creates a new list, adds a
 * NoConstraintsAttribute and then a ConstantEDDImagePathAttribute with the group "ImageResources"
 * and one file name. It returns the list as a two-element array. The methods share no state and
 * never call each other, so they work in any order and any number of times, and each call gives
 * new objects. Several methods name the same image, but each has its own string literal, so
 * editing one leaves the others unchanged.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using System.Collections.Generic;
    using global::CoDIA.Services;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Infrastructure;
    using global::CoDIA.Extension.Frameworks.DataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;


    public partial class DatasetMasterOnlineMenuContainer : HARTOnlineDeviceModelBase
    {
        /// <summary>
        /// Returns [NoConstraintsAttribute, ConstantEDDImagePathAttribute("ImageResources",
        /// "Diagnostic_Diaglist_Eventlog.gif")]. No other method in this file names that image.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DiagnosticListExpertPage_98247210_694848148_1_Image_Attrs()
        {
            // A new list on each call means no attribute object is shared between callers.
            // Replacing an element of the returned array changes only that caller's copy.
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            // Added first, so it always sits at index 0. Any code that reads the array by position
            // depends on this order, and every method in this file keeps it.
            itemTempCol.Add(new NoConstraintsAttribute());
            // Both arguments are literals, so every call gives the same group and file name.
            // Nothing in this method checks that the named file exists.
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_Diaglist_Eventlog.gif"));
            // ToArray copies the two entries, in the order they were added, into a new array of
            // length 2. The list is not kept after this.
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Uses "Sens_out_com_HP_envelope.gif", as
        /// MappingExpertPage2_241991007_1842375531_1_Image_Attrs does. Each has its own literal, so
        /// editing one does not change the other's image.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] EchoThresholdPage_101571373_1672388146_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Returns [NoConstraintsAttribute, ConstantEDDImagePathAttribute("ImageResources",
        /// "system.gif")], and its length is 2 on every call.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ExpertPage_112223848_2144664700_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "system.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Shares "Diagnostic_simulation.gif" with
        /// SimulationExpertPage4_544199914_1119281749_1_Image_Attrs. Moving both to another image
        /// means editing both literals.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage4_120606691_396879129_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_simulation.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Names "Sens_out_com_HP_safety.gif", which no other method here uses. The no-constraints
        /// attribute still comes before the image attribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SafetySettingsExpertPage2_140063672_473950043_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_safety.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Gives the same attribute types and the same "Geraete_modulinformation.gif" as
        /// IOInfoPage_152444078_75943638_1_Image_Attrs, but as separate objects. Comparing the two
        /// results by reference gives false.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MainBoardInfoPage_149054433_984944385_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Geraete_modulinformation.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Same content as MainBoardInfoPage_149054433_984944385_1_Image_Attrs: both name
        /// "Geraete_modulinformation.gif" under "ImageResources".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] IOInfoPage_152444078_75943638_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Geraete_modulinformation.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// The first of six methods here that name "Silsequence1.gif". The others are the
        /// SILPresentProbeLengthConfirm, SILMeasurementModeConfirm, SILSequenceDistSim,
        /// SILTubeDiameterConfirm and SILSequencePage methods below.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILProcessPropertyConfirm_155481140_1522234352_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Builds the pair for "Diagnostic_recorddata_maxmin.gif". As everywhere in this file, the
        /// group "ImageResources" is a separate argument, and the file name has no folder part.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MinMaxValuesPage4_164840074_882679735_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_recorddata_maxmin.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// The second "Silsequence1.gif" method. It gives the same attribute order and arguments as
        /// SILProcessPropertyConfirm_155481140_1522234352_1_Image_Attrs, but as different objects.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILPresentProbeLengthConfirm_185532623_1522234352_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// One of three methods that name "simulationHP.gif". The other two are
        /// SimulationPage2_343566690_396879129_1_Image_Attrs and
        /// SimulationPage1_455046690_396879129_1_Image_Attrs.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationExpertPage1_214148137_1119281749_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "simulationHP.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Returns the no-constraints attribute and then the image attribute for
        /// "setuplinsphere.gif". The method takes no arguments, so there is no empty or null input
        /// to handle.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinPage_SphereExpert_222482594_910944468_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "setuplinsphere.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Uses "simulation_Schaltausgang.gif", a different file from the "simulationHP.gif" named
        /// by the SimulationPage1 and SimulationPage2 methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage3_232086691_396879129_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "simulation_Schaltausgang.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// The second method with "Sens_out_com_HP_envelope.gif", after
        /// EchoThresholdPage_101571373_1672388146_1_Image_Attrs.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MappingExpertPage2_241991007_1842375531_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// The third "Silsequence1.gif" method. Apart from its name, its body matches the other SIL
        /// confirm methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILMeasurementModeConfirm_254279975_1522234352_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Names "automaticdk.gif". InterfacePage_283119086_1901692191_1_Image_Attrs below has the
        /// same last number in its name but names another file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AutomaticDcCalculation_271370118_1901692191_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "automaticdk.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Builds the pair for "advsetupinterface.gif". This is a different literal from the
        /// "setupinterface.gif" in InterfaceSetupPage_556967903_1121424190_1_Image_Attrs.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] InterfacePage_283119086_1901692191_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "advsetupinterface.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Names "setuplinear.gif", as LinPage_BaseExpert_387983712_910944468_1_Image_Attrs does.
        /// The two are independent copies.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_Base_286543796_1631399132_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "setuplinear.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Returns the two attributes for "Sens_out_com_HP_info_dist.gif". Each call creates one
        /// list, two attribute objects and one array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] InfoPage1_288520407_914140226_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_info_dist.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// The second of the three "simulationHP.gif" methods. Because it is static and reads no
        /// fields, its result does not depend on any DatasetMasterOnlineMenuContainer instance.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage2_343566690_396879129_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "simulationHP.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Builds the pair for "Sens_out_com_HP_level.gif". As in every method here, the
        /// NoConstraintsAttribute is created without arguments.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LevelExpertPage1_361344533_979730454_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_level.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Names "Sens_out_com_HP_HPconf_info_out.gif", which no other method here uses. The
        /// literal goes to the constructor unchanged, with its casing kept.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HARTOutputOutputPage_383108920_675278747_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_HPconf_info_out.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// The second "setuplinear.gif" method. Its attribute order and arguments match
        /// LinearizationPage_Base_286543796_1631399132_1_Image_Attrs.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinPage_BaseExpert_387983712_910944468_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "setuplinear.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Builds the pair for "setupprobelength.gif". Because it is private, only code inside
        /// DatasetMasterOnlineMenuContainer can call it, in this or another of its partial files.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ProbeLengthCorrectionExpert_402517916_212876754_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "setupprobelength.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Builds the pair for "setupFST_FMP.gif".
        /// InterfaceSetupPage_556967903_1121424190_1_Image_Attrs has the same last number in its
        /// name but a different image.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LevelSetupPage_435288569_1121424190_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "setupFST_FMP.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Returns the attributes for "diagnostic.gif", which is all lower case, unlike the files
        /// here that start with "Diagnostic_". The literal keeps that exact casing.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] PageDeviceCheck_453238662_813642739_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "diagnostic.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// The third "simulationHP.gif" method. Changing only this literal leaves the
        /// SimulationPage2 and SimulationExpertPage1 methods on the old image.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage1_455046690_396879129_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "simulationHP.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Builds the pair for "setuplintableFMP.gif". Each of the three LinPage methods in this
        /// file names a different file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinPage_TableExpert_490039196_910944468_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "setuplintableFMP.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Builds the pair for "Sens_out_com_HP_outcurrent.gif", which is not the
        /// "setupcurrent.gif" used by the two CurrentOutput_X_Page1 methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CurrentOutput2_Page2_519084924_1443181729_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_outcurrent.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// The fourth "Silsequence1.gif" method, with the same attribute order and arguments as the
        /// other SIL methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILSequenceDistSim_529609700_1522234352_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// The second "Diagnostic_simulation.gif" method, along with
        /// SimulationPage4_120606691_396879129_1_Image_Attrs.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationExpertPage4_544199914_1119281749_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic_simulation.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// This method and the next differ in name only by the final _1 and _2, and both name
        /// "setupcurrent.gif". Each call still returns new objects.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CurrentOutput_X_Page1_551403851_510302513_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "setupcurrent.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Same content as CurrentOutput_X_Page1_551403851_510302513_1_Image_Attrs. Editing this
        /// literal changes only this method's result.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CurrentOutput_X_Page1_551403851_510302513_2_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "setupcurrent.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Builds the pair for "setupinterface.gif", always with the no-constraints attribute at
        /// index 0 and the image at index 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] InterfaceSetupPage_556967903_1121424190_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "setupinterface.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// Builds the pair for "display1_FMP.gif". The returned array always has length 2, with the
        /// image attribute last.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Display_1_559235389_1202910706_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "display1_FMP.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// The fifth "Silsequence1.gif" method. Like the others, it allocates its own list and
        /// array on each call.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILTubeDiameterConfirm_575526788_1522234352_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// The first of four SensorPropertiesPage methods that all name
        /// "Sens_out_com_HP_sensdiag.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorPropertiesPage1_581589623_212876754_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// The second method with "Sens_out_com_HP_sensdiag.gif". Its result has the same types and
        /// arguments as SensorPropertiesPage1_581589623_212876754_1_Image_Attrs.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorPropertiesPage2_605144056_212876754_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// The sixth and last "Silsequence1.gif" method in this file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILSequencePage_606486446_1522234352_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// The third method with "Sens_out_com_HP_sensdiag.gif". It is independent of the other
        /// three, so changing it affects only this result.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorPropertiesPage3_628698488_212876754_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif"));
            return itemTempCol.ToArray();
        }

        /// <summary>
        /// The fourth and last method with "Sens_out_com_HP_sensdiag.gif". Like every method above,
        /// it builds the list, adds the two attributes in a fixed order and converts it to an
        /// array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SensorPropertiesPage4_652252921_212876754_1_Image_Attrs()
        {
            System.Collections.Generic.List<DataObjectDecoratorAttributeBase> itemTempCol = new System.Collections.Generic.List<DataObjectDecoratorAttributeBase>();
            itemTempCol.Add(new NoConstraintsAttribute());
            itemTempCol.Add(new ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_sensdiag.gif"));
            return itemTempCol.ToArray();
        }
    }
}
