/*
 * Supplies fixed sets of decorator attributes for one part of a HART offline session container
 * class. Each private static method both carries the attributes and returns the same attributes as
 * a new array. Seventeen methods pair a NoConstraints attribute with a constant image file under
 * the ImageResources base, and ten pair NoConstraints with the offline-dataset menu style,
 * style-based access and a menu item list type. Three menu methods use a dynamic item list and add
 * a dependency type with a list of parameter paths; the other seven use a constant list and no
 * dependency. No method reads or writes shared state, so the methods can be called in any order
 * and any number of times.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using System.Collections.Generic;
    
    
	public partial class DatasetSessionOfflineMenuContainer  :global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOfflineSessionBase
	{
		
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "setuplinsphere.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LinPage_CylindricalExpert_1858070716_910944468_1_Image_Attrs()
        {
            // The array repeats the attributes declared on this method, value for value and in the
            // same order: NoConstraints first, then the image path. Above the method, C# lets the
            // "Attribute" suffix be dropped, so ConstantEDDImagePath there and
            // ConstantEDDImagePathAttribute here are the same type. Because the returned array
            // fixes the order, a caller does not have to depend on the order in which attributes
            // come back through reflection. A new array is built on every call, so changing one
            // returned array has no effect on later calls.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "setuplinsphere.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Sens_out_com_HP_envelope.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] EchoFineAdjustmentPage_1863487862_1828267585_1_Image_Attrs()
        {
            // The file name "Sens_out_com_HP_envelope.gif" is written twice in this method, once
            // in the attribute above and once in the array. If the image changes, both literals
            // must change, or the declared attribute and the returned array will name different
            // files. InterfaceExpertPage2 uses the same file in its own literals, so renaming the
            // file here does not change that page.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Sens_out_com_HP_envelope.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Silsequence1.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILReenterCode_1871350629_1522234352_1_Image_Attrs()
        {
            // "Silsequence1.gif" is the image for four methods: this one, SILDeactReenterCode,
            // SILUppermediumFixedDCRangeConfirm and SILSequenceLastPage. Each method keeps its own
            // copy of the string, so a new picture for one SIL page means editing only that
            // method's two literals. The other three keep the old file until they are edited too.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Silsequence1.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "advsetuplevel.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LevelPage_1899579470_1295850746_1_Image_Attrs()
        {
            // The ImageResources enum value and the file name go to one constructor as its two
            // arguments, both here and in the attribute above. To point this entry at another
            // resource base, the enum argument has to change in both places. Leaving either copy
            // unchanged would make the declared and returned attributes disagree.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "advsetuplevel.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Management.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] AdministrationExpertPage_1902811968_1392430034_1_Image_Attrs()
        {
            // To add an image entry, copy this shape. Declare NoConstraints and
            // ConstantEDDImagePath on a private static method returning
            // DataObjectDecoratorAttributeBase[], then return the same two attributes in the same
            // order. Method names in this group follow a page name, two numbers, then
            // "_1_Image_Attrs"; the numbers are kept exactly as they stand.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Management.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Silsequence1.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILDeactReenterCode_1926351803_383853077_1_Image_Attrs()
        {
            // Same image file as SILReenterCode, but with its own method, name and number pair, so
            // each entry can be changed on its own. As with every method here, there is no input
            // and nothing can fail beyond the allocation of the two attribute objects and the
            // array.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Silsequence1.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "setupcurrent.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Image_Attrs()
        {
            // ExpertPage1 of this current-output group uses "setupcurrent.gif". ExpertPage2 and
            // ExpertPage3 share a different file, "Sens_out_com_HP_outcurrent.gif", so the three
            // pages do not all show the same picture. Keep that split in mind when changing images
            // for this group.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "setupcurrent.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Silsequence1.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_Image_Attrs()
        {
            // One of the four methods that return "Silsequence1.gif". Its contents are identical
            // to SILReenterCode and SILSequenceLastPage apart from the method name. The method
            // names differ, so the entries stay separate even though the values are equal.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Silsequence1.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Silsequence1.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILSequenceLastPage_1943372505_1522234352_1_Image_Attrs()
        {
            // Another "Silsequence1.gif" entry. Nothing in the returned array refers to other
            // methods or to instance data, so this result does not depend on whether the other SIL
            // entries have been called before it.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Silsequence1.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "display2.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DisplayPage2_1946654580_203433788_1_Image_Attrs()
        {
            // Returns "display2.gif". The file name is a plain string literal. Nothing in this
            // code checks that the resource exists, so a misspelt name here compiles without
            // error.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "display2.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Sens_out_com_HP_outcurrent.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Image_Attrs()
        {
            // Shares "Sens_out_com_HP_outcurrent.gif" with CurrentOutput_X_ExpertPage3. The
            // returned array holds exactly two entries, the same count as every other image method
            // here. Code that reads these arrays by position would find NoConstraints at index 0
            // and the image path at index 1.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Sens_out_com_HP_outcurrent.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "setuplinangledbottom.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LinearizationPage_AngledBottom_1973988602_1631399132_1_Image_Attrs()
        {
            // "setuplinangledbottom.gif" belongs to the angled-bottom linearization page, while
            // LinPage_CylindricalExpert uses "setuplinsphere.gif". The two linearization pages
            // therefore keep separate images and can be changed independently.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "setuplinangledbottom.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Geraete_modulinformation.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DeviceInfoPage_1976468916_233893268_1_Image_Attrs()
        {
            // Returns "Geraete_modulinformation.gif" under the ImageResources base. As in each
            // image method, the NoConstraintsAttribute instance is created fresh rather than
            // shared, so no attribute object is common to two returned arrays.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Geraete_modulinformation.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Sens_out_com_HP_outcurrent.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Image_Attrs()
        {
            // Identical in content to CurrentOutput_X_ExpertPage2, including the file name and the
            // two attribute types. Only the method name tells the two apart, so renaming either
            // method changes which page the entry belongs to, not what it returns.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Sens_out_com_HP_outcurrent.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Diagnostic_envelopecurve.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] EnvelopeDiagnosticsPage_1980864926_586516959_1_Image_Attrs()
        {
            // Returns "Diagnostic_envelopecurve.gif". The declared attribute list ends with a
            // trailing comma before the closing bracket, and C# accepts this. The array
            // initializer also ends with a trailing comma, and the element count stays at two.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Diagnostic_envelopecurve.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Sens_out_com_HP_envelope.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] InterfaceExpertPage2_2050263978_92840273_1_Image_Attrs()
        {
            // Same image as EchoFineAdjustmentPage. The two methods keep independent literals, so
            // giving this interface page its own picture needs edits only here, in both the
            // attribute above and the array.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Sens_out_com_HP_envelope.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Edd image path
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDImagePath(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Trend.gif"),
        ]
		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] TrendPage_2101984631_21974520_1_Image_Attrs()
        {
            // Last of the image methods; "Trend.gif" is returned in the same two-entry form. The
            // methods that follow use menu attributes instead of an image path, and they return
            // four or five entries rather than two.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(global::CoDIA.Extension.EDDDataTypes.EnumEddImagePathBase.ImageResources, "Trend.gif"),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Device Object Dictionary Items
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDMenuStyle(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
			ConstantEDDMenuAccess(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
            DynamicEDDMenuValueList(typeof(Download_Dataset_Restore_MenuItemsList))
		]

		[
            Dependency(typeof(Download_Dataset_Restore_DynamicInstanceDep),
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
						"$.Parameters.CO_PowerOnValue_2"
            )]

		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Download_Dataset_Restore_Attrs()
        {
			// The five entries match the attributes declared above, in order: NoConstraints, the
			// offline-dataset menu style, STYLE access, a dynamic menu item list, and the
			// dependency. The dependency names Download_Dataset_Restore_DynamicInstanceDep and 28
			// parameter paths. These are PulseFrequencyState_ActInstance and
			// CurrentOutput_ActInstance, twelve PFS_ parameters ending in _1, and fourteen CO_
			// parameters ending in _2. The path list is written out twice, so adding or removing a
			// parameter means editing both copies.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
                new DynamicEDDMenuValueListAttribute(typeof(Download_Dataset_Restore_MenuItemsList)),
                new DependencyAttribute(typeof(Download_Dataset_Restore_DynamicInstanceDep),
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
								"$.Parameters.CO_PowerOnValue_2"
                ),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Device Object Dictionary Items
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDMenuStyle(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
			ConstantEDDMenuAccess(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
            ConstantEDDMenuValueList(typeof(Download_Dataset_MakeItRun_MenuItemsList))
		]

		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Download_Dataset_MakeItRun_Attrs()
        {
			// This menu uses a constant item list and declares no dependency, so the returned
			// array has four entries and names no parameter paths. Unlike Restore, Clone and
			// Setup, nothing in these attributes is tied to a parameter value.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
                new ConstantEDDMenuValueListAttribute(typeof(Download_Dataset_MakeItRun_MenuItemsList)),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Device Object Dictionary Items
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDMenuStyle(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
			ConstantEDDMenuAccess(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
            ConstantEDDMenuValueList(typeof(Download_Dataset_Mapping_MenuItemsList))
		]

		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Download_Dataset_Mapping_Attrs()
        {
			// Same four-entry shape as MakeItRun; only the item list type differs. Switching this
			// entry to a dynamic list would mean replacing ConstantEDDMenuValueList with
			// DynamicEDDMenuValueList and adding a Dependency attribute in both places, as the
			// Restore entry shows.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
                new ConstantEDDMenuValueListAttribute(typeof(Download_Dataset_Mapping_MenuItemsList)),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Device Object Dictionary Items
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDMenuStyle(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
			ConstantEDDMenuAccess(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
            ConstantEDDMenuValueList(typeof(Download_Dataset_Linearisation_MenuItemsList))
		]

		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Download_Dataset_Linearisation_Attrs()
        {
			// Constant list for the linearisation dataset menu. The style and access values are
			// the same as every other menu method in this part, so only the list type sets this
			// entry apart.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
                new ConstantEDDMenuValueListAttribute(typeof(Download_Dataset_Linearisation_MenuItemsList)),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Device Object Dictionary Items
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDMenuStyle(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
			ConstantEDDMenuAccess(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
            DynamicEDDMenuValueList(typeof(Download_Dataset_Clone_MenuItemsList))
		]

		[
            Dependency(typeof(Download_Dataset_Clone_DynamicInstanceDep),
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
						"$.Parameters.CO_PowerOnValue_2"
            )]

		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Download_Dataset_Clone_Attrs()
        {
			// Clone follows the Restore pattern with its own item list and dependency types. It
			// names 26 paths: the Restore set without CO_CorrGain_2 and CO_CorrOffset_2. The two
			// copies of the list, above and here, agree entry for entry and must stay in that
			// state.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
                new DynamicEDDMenuValueListAttribute(typeof(Download_Dataset_Clone_MenuItemsList)),
                new DependencyAttribute(typeof(Download_Dataset_Clone_DynamicInstanceDep),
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
								"$.Parameters.CO_PowerOnValue_2"
                ),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Device Object Dictionary Items
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDMenuStyle(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
			ConstantEDDMenuAccess(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
            DynamicEDDMenuValueList(typeof(Download_Dataset_Setup_MenuItemsList))
		]

		[
            Dependency(typeof(Download_Dataset_Setup_DynamicInstanceDep),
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
						"$.Parameters.CO_PowerOnValue_2"
            )]

		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Download_Dataset_Setup_Attrs()
        {
			// Setup names 23 parameter paths: both ActInstance parameters, all twelve PFS_
			// parameters, and nine CO_ parameters. Compared with Restore, it lacks CO_ZoomMode_2,
			// CO_CorrGain_2, CO_CorrOffset_2, CO_Input04mA_2 and CO_Input20mA_2. Both copies of
			// the list, the attribute above and this array, carry those same 23 strings in the
			// same order.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
                new DynamicEDDMenuValueListAttribute(typeof(Download_Dataset_Setup_MenuItemsList)),
                new DependencyAttribute(typeof(Download_Dataset_Setup_DynamicInstanceDep),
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
								"$.Parameters.CO_PowerOnValue_2"
                ),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Device Object Dictionary Items
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDMenuStyle(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
			ConstantEDDMenuAccess(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
            ConstantEDDMenuValueList(typeof(Diagnostic_Menu_Instance_1_MenuItemsList))
		]

		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Diagnostic_Menu_Instance_1_Attrs()
        {
			// Instance 1 of the diagnostic menu, with a constant item list type of its own.
			// Instance 2 uses a separate list type, so the two instances can list different items
			// while sharing style and access.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
                new ConstantEDDMenuValueListAttribute(typeof(Diagnostic_Menu_Instance_1_MenuItemsList)),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Device Object Dictionary Items
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDMenuStyle(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
			ConstantEDDMenuAccess(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
            ConstantEDDMenuValueList(typeof(Diagnostic_Menu_Instance_2_MenuItemsList))
		]

		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Diagnostic_Menu_Instance_2_Attrs()
        {
			// Mirrors Diagnostic_Menu_Instance_1 except for the item list type. Neither diagnostic
			// instance declares a dependency, so neither array includes a parameter path.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
                new ConstantEDDMenuValueListAttribute(typeof(Diagnostic_Menu_Instance_2_MenuItemsList)),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Device Object Dictionary Items
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDMenuStyle(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
			ConstantEDDMenuAccess(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
            ConstantEDDMenuValueList(typeof(Level_Menu_Instance_1_MenuItemsList))
		]

		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Level_Menu_Instance_1_Attrs()
        {
			// Constant menu for level instance 1, in the same four-entry form: NoConstraints,
			// offline-dataset style, STYLE access, item list type.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
                new ConstantEDDMenuValueListAttribute(typeof(Level_Menu_Instance_1_MenuItemsList)),
            };
        }
		/// <summary>
		/// Collected attributes for dynamic behaviour of Device Object Dictionary Items
		/// </summary>

		[
            NoConstraintsAttribute(),
            ConstantEDDMenuStyle(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
			ConstantEDDMenuAccess(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
            ConstantEDDMenuValueList(typeof(PulseFrequencyState_Menu_Instance_1_MenuItemsList))
		]

		private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] PulseFrequencyState_Menu_Instance_1_Attrs()
        {
			// The pulse-frequency-state menu for instance 1 uses a constant list. It does not
			// carry a dependency on PulseFrequencyState_ActInstance, which the Restore, Clone and
			// Setup entries all list. Like the others, it returns a new four-element array on each
			// call.
			return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] 
            {
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.APP_STYLE_OFFLINEDATASET),
				new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.STYLE),
                new ConstantEDDMenuValueListAttribute(typeof(PulseFrequencyState_Menu_Instance_1_MenuItemsList)),
            };
        }
	}
}
