/*
 * Describes device menus as fixed lists of menu items, one provider class per menu, each
 * implementing IEDDMenuItemsListProvider with a GetList that builds and returns a new array. Lists
 * are of two kinds: navigation lists made only of MenuMenuListItem entries that name other menus
 * by string id, and page lists of ParameterMenuListItem entries followed by a column break and one
 * image placed right. Menu ids tie the classes together, because the id a parent lists matches the
 * stem of a provider class here. In these ids, the second number of a child equals the first
 * number of its parent. No state is shared between the classes.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

    /// <summary>
    /// Page list for the online second interface page: eight parameters, then a column break, then
    /// the page image on the right. The image id is the class stem without its Online_ prefix,
    /// followed by _Image, which is the same rule every page list here follows.
    /// </summary>
    class Online_InterfaceExpertPage2_2050263978_92840273_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Each call allocates a new array with new items, so a caller that changes the result does
        /// not affect later calls.
        /// </summary>
        public MenuListItem[] GetList()
        {
            // The ids are plain strings, so the compiler never checks that they name an existing
            // parameter or image, and a misspelt id builds without error.
            return new MenuListItem[] {
                new ParameterMenuListItem("SB_IsolatedProbeDiameter_1"),
                new ParameterMenuListItem("SB_IsolatedProbeDiameterDrag_1"),
                new ParameterMenuListItem("SB_ProbeDiameter_1"),
                new ParameterMenuListItem("SB_UpperMediumConductivity_1"),
                new ParameterMenuListItem("SB_LowerMediumConductivity_1"),
                new ParameterMenuListItem("SB_EmptyCapacity_1"),
                new ParameterMenuListItem("SB_CapacityMeasuringRange_1"),
                new ParameterMenuListItem("SB_DielectricConstantIsolation_1"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new DataObjectReferenceValue("InterfaceExpertPage2_2050263978_92840273_1_Image")),
            };
        }
    }

    /// <summary>
    /// Navigation list for the online diagnostics menu, holding sixteen submenu links and no
    /// parameters. This provider's id is itself listed in
    /// Online_Expert_2144664700_0_1_MenuItemsList, which makes it a child of that menu.
    /// </summary>
    class Online_DiagnosticsExpert_2062307054_2144664700_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // The two AdvancedDiagnostics ids differ only in the trailing _1 and _2, so they are
            // two separate entries and must not be merged as duplicates.
            return new MenuListItem[] {
                new MenuMenuListItem("Online_DiagnosticsExpertPage_775692139_2062307054_1"),
                new MenuMenuListItem("Online_DiagnosticListExpert_694848148_2062307054_1"),
                new MenuMenuListItem("Online_EventLogBookExpert_178815115_2062307054_1"),
                new MenuMenuListItem("Online_DeviceInfoExpert_233893268_2062307054_1"),
                new MenuMenuListItem("Online_ModuleSensor_198074752_2062307054_1"),
                new MenuMenuListItem("Online_ModuleMainboard_984944385_2062307054_1"),
                new MenuMenuListItem("Online_ModuleIO_75943638_2062307054_1"),
                new MenuMenuListItem("Online_ModuleDisplay_1923762140_2062307054_1"),
                new MenuMenuListItem("Online_ModuleFeedThrough_145989998_2062307054_1"),
                new MenuMenuListItem("Online_TrendExpert_598200628_2062307054_1"),
                new MenuMenuListItem("Online_MinMaxValues_882679735_2062307054_1"),
                new MenuMenuListItem("Online_SimulationExpert_1119281749_2062307054_1"),
                new MenuMenuListItem("Online_DeviceCheckExpert_1325987887_2062307054_1"),
                new MenuMenuListItem("Online_AdvancedDiagnostics_1451794502_2062307054_1"),
                new MenuMenuListItem("Online_AdvancedDiagnostics_1451794502_2062307054_2"),
                new MenuMenuListItem("Online_EnvelopeDiagnostics_586516959_2062307054_1"),
            };
        }
    }

    /// <summary>
    /// Page list for the online trend page. It has four input selectors, the interval and the clear
    /// parameter, then the column break and the image.
    /// </summary>
    class Online_TrendPage_2101984631_21974520_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new ParameterMenuListItem("HB_InputSelector1_1"),
                new ParameterMenuListItem("HB_InputSelector2_1"),
                new ParameterMenuListItem("HB_InputSelector3_1"),
                new ParameterMenuListItem("HB_InputSelector4_1"),
                new ParameterMenuListItem("HB_TrendInterval_1"),
                new ParameterMenuListItem("HB_TrendClear_1"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new DataObjectReferenceValue("TrendPage_2101984631_21974520_1_Image")),
            };
        }
    }

    /// <summary>
    /// Top-level online expert menu with six links. Each child id ends with 2144664700_1, and that
    /// number matches the first number of this menu's own id.
    /// </summary>
    class Online_Expert_2144664700_0_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // The last link points to the diagnostics menu defined above, so renaming that
            // provider's id means changing this string as well.
            return new MenuListItem[] {
                new MenuMenuListItem("Online_ExpertPage_112223848_2144664700_1"),
                new MenuMenuListItem("Online_System_1354255253_2144664700_1"),
                new MenuMenuListItem("Online_Sensors_1828870972_2144664700_1"),
                new MenuMenuListItem("Online_Output_1527585532_2144664700_1"),
                new MenuMenuListItem("Online_Communication_1342548974_2144664700_1"),
                new MenuMenuListItem("Online_DiagnosticsExpert_2062307054_2144664700_1"),
            };
        }
    }

    /// <summary>
    /// An offline navigation menu with exactly one child, the offline trend page. The child id's
    /// second number, 21974520, matches this menu's number.
    /// </summary>
    class Offline_Trend_21974520_862378087_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new MenuMenuListItem("Offline_TrendPage_2101984631_21974520_1"),
            };
        }
    }

    /// <summary>
    /// Offline page list for mapping setup: six parameters, then the column break and the mapping
    /// image.
    /// </summary>
    class Offline_MappingSetupPage_54674660_1121424190_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new ParameterMenuListItem("SB_FilteredDistance_1"),
                new ParameterMenuListItem("SB_FilteredInterfaceDistance_1"),
                new ParameterMenuListItem("SB_DistanceSelectionCtrl_1"),
                new ParameterMenuListItem("SB_MapEndX_1"),
                new ParameterMenuListItem("SB_MappingEndPointCtrl_1"),
                new ParameterMenuListItem("SB_MappingRecordingCtrl_1"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new DataObjectReferenceValue("MappingSetupPage_54674660_1121424190_1_Image")),
            };
        }
    }

    /// <summary>
    /// Offline page list of four HART identity parameters, followed by the page image.
    /// </summary>
    class Offline_HARTDeviceInfoPage2_63136101_1961183064_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new ParameterMenuListItem("HO_RevDevice_1"),
                new ParameterMenuListItem("HO_DeviceID_1"),
                new ParameterMenuListItem("HO_DeviceType_1"),
                new ParameterMenuListItem("HO_VendorID_1"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new DataObjectReferenceValue("HARTDeviceInfoPage2_63136101_1961183064_1_Image")),
            };
        }
    }

    /// <summary>
    /// Offline page list of three first-echo parameters, followed by the page image.
    /// </summary>
    class Offline_FirstEchoFactorPage_72952749_512960353_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new ParameterMenuListItem("SB_FirstEchoMode_1"),
                new ParameterMenuListItem("SB_FixFactFromHighestEcho_1"),
                new ParameterMenuListItem("SB_FixFactFromEwc_1"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new DataObjectReferenceValue("FirstEchoFactorPage_72952749_512960353_1_Image")),
            };
        }
    }

    /// <summary>
    /// Offline page list of six echo tracking parameters, followed by the page image.
    /// </summary>
    class Offline_EchoTrackingPage_78980550_719813385_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new ParameterMenuListItem("SB_TargetingMode_1"),
                new ParameterMenuListItem("SB_ResetHistoryCtrl_1"),
                new ParameterMenuListItem("SB_SaveHistoryValueOnSelector_1"),
                new ParameterMenuListItem("SB_SaveHistoryValueOn_1"),
                new ParameterMenuListItem("SB_PositionGateWindowSize_1"),
                new ParameterMenuListItem("SB_MaxAssociationCountTrack_1"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new DataObjectReferenceValue("EchoTrackingPage_78980550_719813385_1_Image")),
            };
        }
    }

    /// <summary>
    /// Offline navigation list with one link to the gas phase compensation page. The link's second
    /// number, 92363465, matches this menu's id.
    /// </summary>
    class Offline_GasPhaseCompensation_92363465_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new MenuMenuListItem("Offline_GasPhaseCompensationPage_1563372614_92363465_1"),
            };
        }
    }

    /// <summary>
    /// Offline interface menu linking pages 1 and 2 in that order. Page 2 has the same name stem as
    /// the online page list at the top of the document.
    /// </summary>
    class Offline_InterfaceExpert_92840273_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new MenuMenuListItem("Offline_InterfaceExpertPage1_1414585674_92840273_1"),
                new MenuMenuListItem("Offline_InterfaceExpertPage2_2050263978_92840273_1"),
            };
        }
    }

    /// <summary>
    /// Offline diagnostic list page. The parameters alternate, with each of list items 1 to 5
    /// followed by its timestamp. Reordering entries would split an item from its timestamp, so
    /// keep the entries in pairs.
    /// </summary>
    class Offline_DiagnosticListExpertPage_98247210_694848148_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Ten entries, two for each of the five items, come before the column break.
            return new MenuListItem[] {
                new ParameterMenuListItem("SPV_DiagListItem1Union_1"),
                new ParameterMenuListItem("SPV_DiagItem1Timestamp_1"),
                new ParameterMenuListItem("SPV_DiagListItem2Union_1"),
                new ParameterMenuListItem("SPV_DiagItem2Timestamp_1"),
                new ParameterMenuListItem("SPV_DiagListItem3Union_1"),
                new ParameterMenuListItem("SPV_DiagItem3Timestamp_1"),
                new ParameterMenuListItem("SPV_DiagListItem4Union_1"),
                new ParameterMenuListItem("SPV_DiagItem4Timestamp_1"),
                new ParameterMenuListItem("SPV_DiagListItem5Union_1"),
                new ParameterMenuListItem("SPV_DiagItem5Timestamp_1"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new DataObjectReferenceValue("DiagnosticListExpertPage_98247210_694848148_1_Image")),
            };
        }
    }

    /// <summary>
    /// Offline echo threshold page of six parameters, followed by the page image.
    /// </summary>
    class Offline_EchoThresholdPage_101571373_1672388146_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new ParameterMenuListItem("SB_EchoThresholdNear_1"),
                new ParameterMenuListItem("SB_EchoThresholdFar_1"),
                new ParameterMenuListItem("SB_EchoThresholdAttenuationConst_1"),
                new ParameterMenuListItem("SB_WeightLength_1"),
                new ParameterMenuListItem("SB_ReflectionFactorWeight_1"),
                new ParameterMenuListItem("SB_EchoThresholdInactiveLength_1"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new DataObjectReferenceValue("EchoThresholdPage_101571373_1672388146_1_Image")),
            };
        }
    }

    /// <summary>
    /// Offline expert entry page with the locking state, user level and access code parameters,
    /// followed by the page image.
    /// </summary>
    class Offline_ExpertPage_112223848_2144664700_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new ParameterMenuListItem("STD_LockingState_1"),
                new ParameterMenuListItem("STD_UserLevel_1"),
                new ParameterMenuListItem("STD_AccessCode_1"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new DataObjectReferenceValue("ExpertPage_112223848_2144664700_1_Image")),
            };
        }
    }

    /// <summary>
    /// Offline simulation page holding a single parameter. Even with one parameter, the list keeps
    /// the same closing pair of column break and right-placed image.
    /// </summary>
    class Offline_SimulationPage4_120606691_396879129_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new ParameterMenuListItem("SPV_SimulationFailsafeMode_1"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new DataObjectReferenceValue("SimulationPage4_120606691_396879129_1_Image")),
            };
        }
    }

    /// <summary>
    /// Offline navigation list with one link to the administration page, whose id carries this
    /// menu's number 121608337.
    /// </summary>
    class Offline_Administration_121608337_1645818079_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new MenuMenuListItem("Offline_AdministrationPage_1804139763_121608337_1"),
            };
        }
    }

    /// <summary>
    /// Offline safety settings page of three parameters, followed by the page image.
    /// </summary>
    class Offline_SafetySettingsExpertPage2_140063672_473950043_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new ParameterMenuListItem("SB_SafetyDistance_1"),
                new ParameterMenuListItem("SB_InSafetyDistance_1"),
                new ParameterMenuListItem("SB_AcknowledgeAlarm_1"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new DataObjectReferenceValue("SafetySettingsExpertPage2_140063672_473950043_1_Image")),
            };
        }
    }

    /// <summary>
    /// Offline min/max page listing maximum and minimum sensor module temperature, each followed by
    /// its timestamp string, then the reset parameter.
    /// </summary>
    class Offline_MinMaxValuesPage4_164840074_882679735_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new ParameterMenuListItem("SB_MaxSensorModuleTemperature_1"),
                new ParameterMenuListItem("SB_MaxSensorModuleTempTSString_1"),
                new ParameterMenuListItem("SB_MinSensorModuleTemperature_1"),
                new ParameterMenuListItem("SB_MinSensorModuleTempTSString_1"),
                new ParameterMenuListItem("SB_ResetDragIndicators_1"),
                new ColumnbreakMenuListItem(0),
                new ImageMenuListItem(0, MenuListItemAttribute.PositionRight, new DataObjectReferenceValue("MinMaxValuesPage4_164840074_882679735_1_Image")),
            };
        }
    }

    /// <summary>
    /// Offline navigation list with one link. The child id reuses the name stem
    /// ProbeLengthCorrection, and only its numbers differ, with the second number equal to this
    /// menu's 194073554.
    /// </summary>
    class Offline_ProbeLengthCorrection_194073554_1645818079_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new MenuMenuListItem("Offline_ProbeLengthCorrection_1441926631_194073554_1"),
            };
        }
    }

    /// <summary>
    /// Offline display menu linking display pages 1 and 2 in that order. Both child ids end with
    /// this menu's number 203433788.
    /// </summary>
    class Offline_DisplayExpert_203433788_1354255253_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] {
                new MenuMenuListItem("Offline_DisplayPage1_1461476723_203433788_1"),
                new MenuMenuListItem("Offline_DisplayPage2_1946654580_203433788_1"),
            };
        }
    }
}
