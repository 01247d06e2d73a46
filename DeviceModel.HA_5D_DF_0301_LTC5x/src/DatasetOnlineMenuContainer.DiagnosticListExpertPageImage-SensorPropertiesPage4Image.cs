/*
 * Supplies fixed decorator-attribute arrays, one per named page image of this HART online session
 * container. Each private static method takes no input and allocates a new two-slot array. It puts
 * a NoConstraintsAttribute in slot 0 and a ConstantEDDImagePathAttribute in slot 1, naming a .gif
 * file in the "ImageResources" group, then returns the array. The methods share no fields and
 * depend on no call order. Several of them name the same file, each through its own string
 * literal, so renaming an image means editing every method that repeats it.
 */
#pragma warning disable
#pragma warning restore

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public partial class DatasetOnlineMenuContainer: global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOnlineSessionBase
	{
		/// <summary>
		/// Builds a fresh array on every call, so a caller that edits, reorders or keeps the result
		/// cannot affect a later call or any other method here. The image named is
		/// "Diagnostic_Diaglist_Eventlog.gif", and no other method in this class uses that file.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DiagnosticListExpertPage_98247210_694848148_1_Image_Attrs()
		{
			// The length of 2 must match the number of slots filled below. Writing a third entry
			// without raising it throws IndexOutOfRangeException, and raising it to 3 without
			// filling the new slot leaves a null element in the returned array.
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			// Slot 0 holds the constraint marker and slot 1 the image path, and every method in
			// this class keeps that order. Code that reads these arrays by position therefore
			// finds the same layout in each of them.
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			// Both arguments are literals: the resource group "ImageResources" and the file name.
			// The path is therefore fixed when the code is built and does not change with any
			// value read during the session.
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Diagnostic_Diaglist_Eventlog.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Same layout, naming "Sens_out_com_HP_envelope.gif".
		/// MappingExpertPage2_241991007_1842375531_1_Image_Attrs returns the same file name from a
		/// separate literal, so changing the image for one method leaves the other pointing at the
		/// old file.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] EchoThresholdPage_101571373_1672388146_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			// A new attribute object is created here on each call, so no attribute instance is
			// shared between the arrays returned by different calls.
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_envelope.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "system.gif", which no other method here uses, so a change to this literal affects
		/// this result alone.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ExpertPage_112223848_2144664700_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			// Slot 1 is the only slot that differs from method to method; slot 0 is the same
			// attribute type throughout.
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","system.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "Diagnostic_simulation.gif", the same file as
		/// SimulationExpertPage4_544199914_1119281749_1_Image_Attrs. The two results are equal in
		/// content but are distinct array objects.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SimulationPage4_120606691_396879129_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Diagnostic_simulation.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "Sens_out_com_HP_safety.gif", a file used by no other method in this class.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SafetySettingsExpertPage2_140063672_473950043_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			// The file name is passed exactly as written, including case and extension, and this
			// method neither checks nor changes it.
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_safety.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "Geraete_modulinformation.gif", shared with
		/// IOInfoPage_152444078_75943638_1_Image_Attrs. Each call still returns its own array and
		/// its own attribute instances.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MainBoardInfoPage_149054433_984944385_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Geraete_modulinformation.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Element for element, returns the same content as
		/// MainBoardInfoPage_149054433_984944385_1_Image_Attrs: a NoConstraintsAttribute, then the
		/// path to "Geraete_modulinformation.gif".
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] IOInfoPage_152444078_75943638_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			// Because this literal repeats the one in
			// MainBoardInfoPage_149054433_984944385_1_Image_Attrs, the two methods stay in step
			// only if both are edited together.
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Geraete_modulinformation.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "Silsequence1.gif". The same file appears in SILPresentProbeLengthConfirm,
		/// SILMeasurementModeConfirm, SILSequenceDistSim, SILTubeDiameterConfirm and
		/// SILSequencePage, each with its own literal.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILProcessPropertyConfirm_155481140_1522234352_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "Diagnostic_recorddata_maxmin.gif", which only this method uses.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MinMaxValuesPage4_164840074_882679735_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			// The resource group stays "ImageResources", as in every method here, so only the
			// second argument identifies the image.
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Diagnostic_recorddata_maxmin.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Returns the same "Silsequence1.gif" pairing as
		/// SILProcessPropertyConfirm_155481140_1522234352_1_Image_Attrs, built afresh on each call.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILPresentProbeLengthConfirm_185532623_1522234352_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "simulationHP.gif", shared with SimulationPage2_343566690_396879129_1_Image_Attrs
		/// and SimulationPage1_455046690_396879129_1_Image_Attrs. All three build identical
		/// two-slot arrays.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SimulationExpertPage1_214148137_1119281749_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","simulationHP.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "setuplinsphere.gif", used only here.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LinPage_SphereExpert_222482594_910944468_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			// This image file name appears nowhere else in this class, so this is the one place
			// that refers to it.
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","setuplinsphere.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "simulation_Schaltausgang.gif", used only here. It is distinct from
		/// "simulationHP.gif" and "Diagnostic_simulation.gif", which other simulation methods name.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SimulationPage3_232086691_396879129_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","simulation_Schaltausgang.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "Sens_out_com_HP_envelope.gif", the same file as
		/// EchoThresholdPage_101571373_1672388146_1_Image_Attrs, with the same
		/// NoConstraintsAttribute in slot 0.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MappingExpertPage2_241991007_1842375531_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_envelope.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Another method naming "Silsequence1.gif", with the same two-slot layout as the other
		/// methods that use it.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILMeasurementModeConfirm_254279975_1522234352_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			// This literal must be changed alongside the other five occurrences of
			// "Silsequence1.gif" if those methods are meant to keep showing the same file.
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "automaticdk.gif", used only here.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] AutomaticDcCalculation_271370118_1901692191_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","automaticdk.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "advsetupinterface.gif". InterfaceSetupPage_556967903_1121424190_1_Image_Attrs
		/// names the similar but distinct "setupinterface.gif", so mixing the two literals up
		/// changes which file is named.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] InterfacePage_283119086_1901692191_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			// Slot 1 here and in InterfaceSetupPage_556967903_1121424190_1_Image_Attrs differ only
			// by the "adv" prefix of the file name.
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","advsetupinterface.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "setuplinear.gif", shared with
		/// LinPage_BaseExpert_387983712_910944468_1_Image_Attrs.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LinearizationPage_Base_286543796_1631399132_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","setuplinear.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "Sens_out_com_HP_info_dist.gif", used only here.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] InfoPage1_288520407_914140226_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			// Like the other files with the "Sens_out_com_HP_" prefix, this one is named in full.
			// No part of the name is built from pieces at run time.
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_info_dist.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "simulationHP.gif", the same as
		/// SimulationExpertPage1_214148137_1119281749_1_Image_Attrs and
		/// SimulationPage1_455046690_396879129_1_Image_Attrs.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SimulationPage2_343566690_396879129_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","simulationHP.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "Sens_out_com_HP_level.gif", used only here.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LevelExpertPage1_361344533_979730454_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_level.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "Sens_out_com_HP_HPconf_info_out.gif", used only here.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HARTOutputOutputPage_383108920_675278747_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			// This is the longest file name in this class. Like the others, it is passed unchanged
			// as the second constructor argument.
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_HPconf_info_out.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "setuplinear.gif", matching
		/// LinearizationPage_Base_286543796_1631399132_1_Image_Attrs. The two results are equal in
		/// content but are separate objects.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LinPage_BaseExpert_387983712_910944468_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","setuplinear.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "setupprobelength.gif", used only here.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] ProbeLengthCorrectionExpert_402517916_212876754_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","setupprobelength.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "setupFST_FMP.gif", used only here.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LevelSetupPage_435288569_1121424190_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			// The mixed case in this file name is kept exactly as written, since the literal goes
			// straight into the attribute.
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","setupFST_FMP.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "diagnostic.gif" in lower case, a different literal from the "Diagnostic_" files
		/// used elsewhere in this class.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] PageDeviceCheck_453238662_813642739_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","diagnostic.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "simulationHP.gif", the third method to do so, along with
		/// SimulationExpertPage1_214148137_1119281749_1_Image_Attrs and
		/// SimulationPage2_343566690_396879129_1_Image_Attrs.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SimulationPage1_455046690_396879129_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","simulationHP.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "setuplintableFMP.gif", used only here. It is distinct from "setuplinear.gif" and
		/// "setuplinsphere.gif", which the other LinPage methods name.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LinPage_TableExpert_490039196_910944468_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","setuplintableFMP.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "Sens_out_com_HP_outcurrent.gif", used only here.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CurrentOutput2_Page2_519084924_1443181729_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_outcurrent.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "Silsequence1.gif", following the same two-slot pattern as the other methods that
		/// use that file.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILSequenceDistSim_529609700_1522234352_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "Diagnostic_simulation.gif", the same file as
		/// SimulationPage4_120606691_396879129_1_Image_Attrs.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SimulationExpertPage4_544199914_1119281749_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Diagnostic_simulation.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "setupcurrent.gif". CurrentOutput_X_Page1_551403851_510302513_2_Image_Attrs
		/// differs from this method only in its name suffix and returns equal content.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CurrentOutput_X_Page1_551403851_510302513_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","setupcurrent.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Returns the same content as the "_1_" method above: slot 0 is a NoConstraintsAttribute
		/// and slot 1 names "setupcurrent.gif". Changing one of these methods does not change the
		/// other.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CurrentOutput_X_Page1_551403851_510302513_2_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			// This literal duplicates the one in the "_1_" method above, so both must be edited if
			// the two are to keep naming the same file.
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","setupcurrent.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "setupinterface.gif", used only here. Do not confuse it with
		/// "advsetupinterface.gif" in InterfacePage_283119086_1901692191_1_Image_Attrs.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] InterfaceSetupPage_556967903_1121424190_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","setupinterface.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "display1_FMP.gif", used only here.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Display_1_559235389_1202910706_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","display1_FMP.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "Silsequence1.gif", repeating the file used by the other SIL methods.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILTubeDiameterConfirm_575526788_1522234352_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "Sens_out_com_HP_sensdiag.gif". SensorPropertiesPage2, SensorPropertiesPage3 and
		/// SensorPropertiesPage4 return the same file from their own literals.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SensorPropertiesPage1_581589623_212876754_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_sensdiag.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Same content as SensorPropertiesPage1_581589623_212876754_1_Image_Attrs, with a new
		/// array and new attributes on each call.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SensorPropertiesPage2_605144056_212876754_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_sensdiag.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Names "Silsequence1.gif". It is the sixth method to do so, so the file name is repeated
		/// in six separate places.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILSequencePage_606486446_1522234352_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Silsequence1.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// Same "Sens_out_com_HP_sensdiag.gif" pairing as the other SensorPropertiesPage methods.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SensorPropertiesPage3_628698488_212876754_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_sensdiag.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
		/// <summary>
		/// The last of the four SensorPropertiesPage methods that name
		/// "Sens_out_com_HP_sensdiag.gif". It follows the same two-slot layout as every other
		/// method in this class.
		/// </summary>
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SensorPropertiesPage4_652252921_212876754_1_Image_Attrs()
		{
			global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] datatDataObjectDecoratorAttributes0 = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
			datatDataObjectDecoratorAttributes0[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
			// Replacing this file name changes only this page's result, since the other three
			// SensorPropertiesPage methods each hold their own copy of the literal.
			datatDataObjectDecoratorAttributes0[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources","Sens_out_com_HP_sensdiag.gif");
			return datatDataObjectDecoratorAttributes0;
		
		}
	}
}
