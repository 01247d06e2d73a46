/*
 * Supplies fixed menu layouts for a device model's online pages, with one
 * IEDDMenuItemsListProvider class per page and a single GetList method in each. Every GetList
 * builds a new array literal on each call, so no state is shared between providers or between
 * calls, and a caller that changes the returned array affects only its own copy. Most pages list
 * parameters by name, then a column break, then one image entry. The image's reference string is
 * the class name without the "Online_" prefix and "_MenuItemsList" suffix, plus "_Image". The
 * remaining pages list only MenuMenuListItem entries whose strings match other page names. All
 * names are plain strings, so a misspelling still compiles.
 */
using codia = CoDIA.Extension.Frameworks.EDDDataObjects;
using cs = CoDIA.Services;
using ct = CoDIA.Extension.EDDDataTypes;
using cv = CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Parameter page whose array holds seven entries: five parameter names at indexes 0 to 4, the
    /// column break at index 5 and the image at index 6.
    /// </summary>
    class Online_SimulationExpertPage1_214148137_1119281749_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // Each ParameterMenuListItem string must equal a parameter name exactly. The image
            // string repeats this class's name core with "_Image" appended, so rename both
            // together.
            ct.ListItem.MenuListItem[] details_SimulationExpertPage1 = {
                new ParameterMenuListItem("SB_SimulationDistanceOn_1"),
                new ParameterMenuListItem("SB_SimulationDistance_1"),
                new ParameterMenuListItem("SB_SimulationInterfaceDistance_1"),
                new ParameterMenuListItem("LE_SimulatMode_1"),
                new ParameterMenuListItem("LE_SimulatValue_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SimulationExpertPage1_214148137_1119281749_1_Image"))
            
            };
            // Returns the freshly built array; nothing is cached between calls.
            return details_SimulationExpertPage1;
        }
    }

    /// <summary>
    /// Its image string follows the same naming rule, giving
    /// "LinPage_SphereExpert_222482594_910944468_1_Image".
    /// </summary>
    class Online_LinPage_SphereExpert_222482594_910944468_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // The same shape as the other parameter pages with only two names before the break, so
            // the array has four entries.
            ct.ListItem.MenuListItem[] details_LinPage_SphereExpert = {
                new ParameterMenuListItem("LE_MaximumScale_1"),
                new ParameterMenuListItem("LE_Diameter_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LinPage_SphereExpert_222482594_910944468_1_Image"))
            
            };
            return details_LinPage_SphereExpert;
        }
    }

    /// <summary>
    /// Its name without the "_MenuItemsList" suffix is the third string in the Simulation page
    /// provider's list further down.
    /// </summary>
    class Online_SimulationPage3_232086691_396879129_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // Two parameters, then the break and the image, for four entries in all.
            ct.ListItem.MenuListItem[] details_SimulationPage3 = {
                new ParameterMenuListItem("PFS_StateSimulationMode_1"),
                new ParameterMenuListItem("PFS_StateSimulationValue_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SimulationPage3_232086691_396879129_1_Image"))
            
            };
            return details_SimulationPage3;
        }
    }

    /// <summary>
    /// Unlike the parameter pages, this one holds no parameters, column break or image.
    /// </summary>
    class Online_DeviceInfoExpert_233893268_2062307054_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // A single MenuMenuListItem naming another page, so the returned array has length 1.
            ct.ListItem.MenuListItem[] details_DeviceInfoExpert = {
                new MenuMenuListItem("Online_DeviceInfoPage_1976468916_233893268_1")
            
            };
            return details_DeviceInfoExpert;
        }
    }

    /// <summary>
    /// Smallest parameter page in the file: one parameter, the break and the image, three entries.
    /// </summary>
    class Online_MappingExpertPage2_241991007_1842375531_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // Adding a parameter means inserting it before the ColumnbreakMenuListItem, so the
            // break and image stay the last two entries as on the other pages.
            ct.ListItem.MenuListItem[] details_MappingExpertPage2 = {
                new ParameterMenuListItem("SB_MappingGapToLn_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("MappingExpertPage2_241991007_1842375531_1_Image"))
            
            };
            return details_MappingExpertPage2;
        }
    }

    /// <summary>
    /// Same three-entry shape as the mapping page, with a single parameter ahead of the break.
    /// </summary>
    class Online_SILMeasurementModeConfirm_254279975_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // The image string here is "SILMeasurementModeConfirm_254279975_1522234352_1_Image",
            // derived from the class name like the others.
            ct.ListItem.MenuListItem[] details_SILMeasurementModeConfirm = {
                new ParameterMenuListItem("SIL_ReadBackSBMeasurementModeEnum_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SILMeasurementModeConfirm_254279975_1522234352_1_Image"))
            
            };
            return details_SILMeasurementModeConfirm;
        }
    }

    /// <summary>
    /// Five parameters, the break and the image, seven entries.
    /// </summary>
    class Online_AutomaticDcCalculation_271370118_1901692191_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // The third entry is the only one in the file built with the three-argument
            // ParameterMenuListItem constructor, passing 0 and MenuListItemAttribute.Edit before
            // the name. The other entries here use the name-only constructor, leaving their
            // attribute to that constructor.
            ct.ListItem.MenuListItem[] details_AutomaticDcCalculation = {
                new ParameterMenuListItem("SB_ThicknessMeasuredWithOtherMeans_1"),
                new ParameterMenuListItem("SB_ThicknessFromDevice_1"),
                new ParameterMenuListItem(0, MenuListItemAttribute.Edit, "SB_UpperMediumFixDC_1"),
                new ParameterMenuListItem("SB_CalculatedDcValue_1"),
                new ParameterMenuListItem("SB_UseCalculatedDcValue_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("AutomaticDcCalculation_271370118_1901692191_1_Image"))
            
            };
            // Index 2 of the returned array is the entry created with the Edit attribute;
            // reordering the list moves it.
            return details_AutomaticDcCalculation;
        }
    }

    /// <summary>
    /// Six parameters, the break and the image, eight entries.
    /// </summary>
    class Online_InterfacePage_283119086_1901692191_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // SU_LevelWithConversion_1 also appears on LevelExpertPage1, so the same parameter is
            // listed on two pages and a rename must touch both.
            ct.ListItem.MenuListItem[] details_InterfacePage = {
                new ParameterMenuListItem("SB_ProcessProperty_1"),
                new ParameterMenuListItem("SB_InterfaceMeasuringMode_1"),
                new ParameterMenuListItem("SB_LowerMediumFixDC_1"),
                new ParameterMenuListItem("SU_LevelWithConversion_1"),
                new ParameterMenuListItem("SB_HighBlockDistance_1"),
                new ParameterMenuListItem("LE_LevCorrOffs_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("InterfacePage_283119086_1901692191_1_Image"))
            
            };
            return details_InterfacePage;
        }
    }

    /// <summary>
    /// Carries the same five parameter names, in the same order, as LinPage_BaseExpert further
    /// down; only the image reference differs.
    /// </summary>
    class Online_LinearizationPage_Base_286543796_1631399132_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // The two lists are separate literals, so editing one leaves the other unchanged.
            ct.ListItem.MenuListItem[] details_LinearizationPage_Base = {
                new ParameterMenuListItem("LE_CstLinType_1"),
                new ParameterMenuListItem("LE_CustomUnit_1"),
                new ParameterMenuListItem("LE_CustomUnitText_1"),
                new ParameterMenuListItem("LE_PrimCstOut_Val_1"),
                new ParameterMenuListItem("LE_ScndCstOut_Val_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LinearizationPage_Base_286543796_1631399132_1_Image"))
            
            };
            return details_LinearizationPage_Base;
        }
    }

    /// <summary>
    /// Six parameters, the break and the image, eight entries.
    /// </summary>
    class Online_InfoPage1_288520407_914140226_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // SB_MeasurementQuality_1 is also listed on LevelSetupPage, so it is shown on two
            // pages.
            ct.ListItem.MenuListItem[] details_InfoPage1 = {
                new ParameterMenuListItem("SB_MeasurementQuality_1"),
                new ParameterMenuListItem("SB_AbsoluteEchoAmplitude_1"),
                new ParameterMenuListItem("SB_RelativeEchoAmplitude_1"),
                new ParameterMenuListItem("SB_AbsoluteInterfaceAmplitude_1"),
                new ParameterMenuListItem("SB_RelativeInterfaceAmplitude_1"),
                new ParameterMenuListItem("SB_AbsoluteEopAmplitude_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("InfoPage1_288520407_914140226_1_Image"))
            
            };
            return details_InfoPage1;
        }
    }

    /// <summary>
    /// Its name without the suffix is the second string in the Simulation page provider's list.
    /// </summary>
    class Online_SimulationPage2_343566690_396879129_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // The four names form two mode/value pairs distinguished by the _1 and _2 suffixes;
            // with the break and image the array has six entries.
            ct.ListItem.MenuListItem[] details_SimulationPage2 = {
                new ParameterMenuListItem("CO_SimulationMode_1"),
                new ParameterMenuListItem("CO_SimulationValue_1"),
                new ParameterMenuListItem("CO_SimulationMode_2"),
                new ParameterMenuListItem("CO_SimulationValue_2"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SimulationPage2_343566690_396879129_1_Image"))
            
            };
            return details_SimulationPage2;
        }
    }

    /// <summary>
    /// Eight parameters, the break and the image, ten entries.
    /// </summary>
    class Online_LevelExpertPage1_361344533_979730454_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // LE_Empty_1 and LE_Full_1 also appear on LevelSetupPage, and SU_LevelWithConversion_1
            // on InterfacePage.
            ct.ListItem.MenuListItem[] details_LevelExpertPage1 = {
                new ParameterMenuListItem("LE_InpCorrOffs_1"),
                new ParameterMenuListItem("LE_Empty_1"),
                new ParameterMenuListItem("LE_Full_1"),
                new ParameterMenuListItem("SU_LevelWithConversion_1"),
                new ParameterMenuListItem("LE_PrimVmaxEmpty_1"),
                new ParameterMenuListItem("LE_PrimVmaxFill_1"),
                new ParameterMenuListItem("LE_ScndVmaxEmpty_1"),
                new ParameterMenuListItem("LE_ScndVmaxFill_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LevelExpertPage1_361344533_979730454_1_Image"))
            
            };
            return details_LevelExpertPage1;
        }
    }

    /// <summary>
    /// Eight parameters arranged as four selector/value pairs (PV, SV, TV, QV), followed by the
    /// break and the image.
    /// </summary>
    class Online_HARTOutputOutputPage_383108920_675278747_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // Each selector name sits directly before its matching value name; keep that pairing
            // when reordering.
            ct.ListItem.MenuListItem[] details_HARTOutputOutputPage = {
                new ParameterMenuListItem("HO_PVSelector_1"),
                new ParameterMenuListItem("HO_PvValue_1"),
                new ParameterMenuListItem("HO_SVSelector_1"),
                new ParameterMenuListItem("HO_SvValue_1"),
                new ParameterMenuListItem("HO_TVSelector_1"),
                new ParameterMenuListItem("HO_TvValue_1"),
                new ParameterMenuListItem("HO_QVSelector_1"),
                new ParameterMenuListItem("HO_QvValue_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("HARTOutputOutputPage_383108920_675278747_1_Image"))
            
            };
            return details_HARTOutputOutputPage;
        }
    }

    /// <summary>
    /// A list of two MenuMenuListItem entries and nothing else, with no parameters or image.
    /// </summary>
    class Online_SILDeactivationSequence_383853077_1645818079_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // The array order is the order in which the two page names are written.
            ct.ListItem.MenuListItem[] details_SILDeactivationSequence = {
                new MenuMenuListItem("Online_ResetSIL_1235785567_383853077_1"),
                new MenuMenuListItem("Online_SILDeactReenterCode_1926351803_383853077_1")
            
            };
            return details_SILDeactivationSequence;
        }
    }

    /// <summary>
    /// Same parameter list as LinearizationPage_Base above; the copies are independent literals.
    /// </summary>
    class Online_LinPage_BaseExpert_387983712_910944468_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // Only the image string, "LinPage_BaseExpert_387983712_910944468_1_Image", tells this
            // layout apart from the other.
            ct.ListItem.MenuListItem[] details_LinPage_BaseExpert = {
                new ParameterMenuListItem("LE_CstLinType_1"),
                new ParameterMenuListItem("LE_CustomUnit_1"),
                new ParameterMenuListItem("LE_CustomUnitText_1"),
                new ParameterMenuListItem("LE_PrimCstOut_Val_1"),
                new ParameterMenuListItem("LE_ScndCstOut_Val_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LinPage_BaseExpert_387983712_910944468_1_Image"))
            
            };
            return details_LinPage_BaseExpert;
        }
    }

    /// <summary>
    /// Groups four pages by name rather than listing parameters.
    /// </summary>
    class Online_Simulation_396879129_862378087_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // The second and third strings equal the names of the SimulationPage2 and
            // SimulationPage3 classes in this file without their "_MenuItemsList" suffix. All four
            // names end in "_396879129_1", the number that follows "Simulation" in this class's
            // own name.
            ct.ListItem.MenuListItem[] details_Simulation = {
                new MenuMenuListItem("Online_SimulationPage1_455046690_396879129_1"),
                new MenuMenuListItem("Online_SimulationPage2_343566690_396879129_1"),
                new MenuMenuListItem("Online_SimulationPage3_232086691_396879129_1"),
                new MenuMenuListItem("Online_SimulationPage4_120606691_396879129_1")
            
            };
            // Returns four entries, one per referenced page, in the order written.
            return details_Simulation;
        }
    }

    /// <summary>
    /// Three parameters, the break and the image, five entries.
    /// </summary>
    class Online_ProbeLengthCorrectionExpert_402517916_212876754_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // The image string is "ProbeLengthCorrectionExpert_402517916_212876754_1_Image", built
            // by the same naming rule.
            ct.ListItem.MenuListItem[] details_ProbeLengthCorrectionExpert = {
                new ParameterMenuListItem("SB_ProbeGrounded_1"),
                new ParameterMenuListItem("SB_PresentProbeLengthDrag_1"),
                new ParameterMenuListItem("SB_ProbeLengthSelection_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("ProbeLengthCorrectionExpert_402517916_212876754_1_Image"))
            
            };
            return details_ProbeLengthCorrectionExpert;
        }
    }

    /// <summary>
    /// Largest list in the file: nine parameters, then the break at index 9 and the image at index
    /// 10.
    /// </summary>
    class Online_LevelSetupPage_435288569_1121424190_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // Shares LE_Empty_1, LE_Full_1 and SB_MeasurementQuality_1 with other pages in this
            // file, so those names appear more than once across providers.
            ct.ListItem.MenuListItem[] details_LevelSetupPage = {
                new ParameterMenuListItem("SB_TankType_1"),
                new ParameterMenuListItem("SB_TubeDiameter_1"),
                new ParameterMenuListItem("SB_BinType_1"),
                new ParameterMenuListItem("SB_MediumGroup_1"),
                new ParameterMenuListItem("LE_Empty_1"),
                new ParameterMenuListItem("LE_Full_1"),
                new ParameterMenuListItem("LE_PrimLevOut_Val_1"),
                new ParameterMenuListItem("SB_FilteredDistance_1"),
                new ParameterMenuListItem("SB_MeasurementQuality_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LevelSetupPage_435288569_1121424190_1_Image"))
            
            };
            return details_LevelSetupPage;
        }
    }

    /// <summary>
    /// Six parameters, the break and the image, eight entries.
    /// </summary>
    class Online_PageDeviceCheck_453238662_813642739_1_MenuItemsList : IEDDMenuItemsListProvider
    {
 
       public MenuListItem[] GetList()
        {
            // The parameter strings are matched by their exact spelling, so change them only
            // together with the parameter names they refer to.
            ct.ListItem.MenuListItem[] details_PageDeviceCheck = {
                new ParameterMenuListItem("SB_ICInstallationCheck_1"),
                new ParameterMenuListItem("SB_ICInstallationCheckResult_1"),
                new ParameterMenuListItem("SB_ICInstallationCheckTSString_1"),
                new ParameterMenuListItem("SB_ICTargetEchoInMeasZoneTooWeak_1"),
                new ParameterMenuListItem("SB_ICFiducialAmplitudeTooBig_1"),
                new ParameterMenuListItem("SB_ICInterfaceEchoAmplitueTooSmall_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(
                    0,
                    MenuListItemAttribute.Display,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("PageDeviceCheck_453238662_813642739_1_Image"))
            
            };
            // The image entry is last, at index 7, directly after the column break at index 6.
            return details_PageDeviceCheck;
        }
    }


}
