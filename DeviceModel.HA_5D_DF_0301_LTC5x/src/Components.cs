/*
 * Declares enumeration providers for one device model. Each class implements
 * IEDDEnumerationListProvider, nests a uint enum of codes, and builds an EnumItemsList in GetList.
 * Each list entry pairs a running position with the same code and a LocalizedString. The classes
 * share no state, and no method depends on another or on call order. A nested enum member and its
 * list entry are linked only by the numeric code, so both must be edited together. Codes repeat
 * across providers (32787 and 32785 occur in both CustomUnit_ENUM16 and DeviceVariables_ENUM16),
 * so a code identifies an entry only within its own provider.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x

{
    using global::CoDIA.Extension.EDDDataTypes.List;
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Infrastructure.Localization;

    /// <summary>
    /// Supplies the table edit mode choices. The list follows the enum's declaration order (Manual,
    /// SemiAutomatic, ClearTable, SortTable), not numeric order, because ClearTable's code 32889 is
    /// the smallest of the four.
    /// </summary>
    public class CustomTableEditMode_ENUM16 : IEDDEnumerationListProvider
    {


        /// <summary>
        /// Each member value is the code passed as the second EnumListItem argument in GetList;
        /// changing a value here without changing the matching entry there leaves the two out of
        /// step.
        /// </summary>
        public enum CustomTableEditMode_ENUM16_List : uint
        {
            CustomTableEditMode_Manual = 32890,
            CustomTableEditMode_SemiAutomatic = 32891,
            CustomTableEditMode_ClearTable = 32889,
            CustomTableEditMode_SortTable = 32892,
        }


        /// <summary>
        /// Builds a new array and a new EnumItemsList on every call, so two calls return separate
        /// list objects and nothing is cached.
        /// </summary>
        public EnumItemsList GetList()
        {
            // Each entry takes a position, a code and a text. Positions count 0 to 3 in array
            // order, while codes match the enum members; for example, position 2 carries 32889
            // (ClearTable). The LocalizedString gives the resource set, the key, an identifier,
            // the plain text "Clear table" and a description.
            var itemResult = new EnumItemsList(new IEnumListItem[] 
            {
            new EnumListItem(0, 32890, new LocalizedString("DeviceModelResources", "Manual", "f0b5dacd-edf7-c2f8-afc3-51a4816b8685", "Manual", "-")), 
            new EnumListItem(1, 32891, new LocalizedString("DeviceModelResources", "Semiautomatic", "5a0a5350-7178-1f5b-b7ba-b0f7e6def3e5", "Semiautomatic", "-")), 
            new EnumListItem(2, 32889, new LocalizedString("DeviceModelResources", "ClearTable", "492cc2cf-0303-b9e2-91c3-b606f3b5f2de", "Clear table", "-")), 
            new EnumListItem(3, 32892, new LocalizedString("DeviceModelResources", "SortTable", "efa8cfd0-0dfb-b3d6-bdc9-c5f8e2d301ee", "Sort table", "-"))
            });
            return itemResult;
        }
    }

    /// <summary>
    /// Supplies unit choices: the free-text entry comes first, then mass and volume units, and a
    /// plain percent entry comes last.
    /// </summary>
    public class CustomUnit_ENUM16 : IEDDEnumerationListProvider
    {


        /// <summary>
        /// Codes are not ordered by value. GallonPercent is 32769 yet sits seventh, and Percent
        /// uses 1342, well outside the 32769–32798 range of the other members.
        /// </summary>
        public enum CustomUnit_ENUM16_List : uint
        {
            CustomUnit_CustomText = 32798,
            CustomUnit_TonPercent = 32775,
            CustomUnit_PoundPercent = 32776,
            CustomUnit_MetricTonPercent = 32779,
            CustomUnit_kiloGramPercent = 32782,
            CustomUnit_ImpGalPercent = 32784,
            CustomUnit_GallonPercent = 32769,
            CustomUnit_cubicFootPercent = 32788,
            CustomUnit_cubicCentiMeterPercent = 32790,
            CustomUnit_cubicDeciMeterPercent = 32789,
            CustomUnit_cubicMeterPercent = 32787,
            CustomUnit_hectoLiterPercent = 32785,
            CustomUnit_LiterPercent = 32781,
            CustomUnit_Percent = 1342,
        }


        /// <summary>
        /// Returns fourteen entries at positions 0 to 13, in the same order as the enum
        /// declaration.
        /// </summary>
        public EnumItemsList GetList()
        {
            // Resource keys repeat the member names without the CustomUnit_ prefix, while the
            // plain text is only a unit symbol. For example, position 10 maps code 32787 to key
            // cubicMeterPercent and text "m³". Every entry except the first and last shares the
            // same description string.
            var itemResult = new EnumItemsList(new IEnumListItem[] 
            {
            new EnumListItem(0, 32798, new LocalizedString("DeviceModelResources", "CustomText", "fdceead7-0cfb-c3fb-e455-41a49a92845b", "Free text", "no description available")), 
            new EnumListItem(1, 32775, new LocalizedString("DeviceModelResources", "TonPercent", "f7c9c6cd-2205-becd-da5a-50a49092846c", "t", "Used as unit tag for the custom and the custom output unit")), 
            new EnumListItem(2, 32776, new LocalizedString("DeviceModelResources", "PoundPercent", "e7abe5dd-1a06-b0e2-d79b-b720f983938c", "lb", "Used as unit tag for the custom and the custom output unit")), 
            new EnumListItem(3, 32779, new LocalizedString("DeviceModelResources", "MetricTonPercent", "5e244a4b-7ce4-c4f5-dcb4-a40300dcdaef", "ton", "Used as unit tag for the custom and the custom output unit")), 
            new EnumListItem(4, 32782, new LocalizedString("DeviceModelResources", "kiloGramPercent", "53385fc7-3205-c3ed-8fcc-af1ac2e80ade", "kg", "Used as unit tag for the custom and the custom output unit")), 
            new EnumListItem(5, 32784, new LocalizedString("DeviceModelResources", "ImpGalPercent", "fcbabfd5-15e6-bcc2-b2b9-af08f9effe86", "impGal", "Used as unit tag for the custom and the custom output unit")), 
            new EnumListItem(6, 32769, new LocalizedString("DeviceModelResources", "GallonPercent", "fcbabdc9-0f00-c6e9-c0bb-af08f9effe86", "UsGal", "Used as unit tag for the custom and the custom output unit")), 
            new EnumListItem(7, 32788, new LocalizedString("DeviceModelResources", "cubicFootPercent", "5e244a4b-920b-c2da-cd91-a21e06e2daef", "ft³", "Used as unit tag for the custom and the custom output unit")), 
            new EnumListItem(8, 32790, new LocalizedString("DeviceModelResources", "cubicCentiMeterPercent", "b426572d-8d67-1652-3812-02767e4d414f", "cm³", "Used as unit tag for the custom and the custom output unit")), 
            new EnumListItem(9, 32789, new LocalizedString("DeviceModelResources", "cubicDeciMeterPercent", "5331301b-967f-1859-29f0-287b534362d0", "dm³", "Used as unit tag for the custom and the custom output unit")), 
            new EnumListItem(10, 32787, new LocalizedString("DeviceModelResources", "cubicMeterPercent", "4b244e3a-9875-25ed-c69e-b501ec05daef", "m³", "Used as unit tag for the custom and the custom output unit")), 
            new EnumListItem(11, 32785, new LocalizedString("DeviceModelResources", "hectoLiterPercent", "4b244e3a-9d65-2be8-d3a8-c500f005daef", "hl", "Used as unit tag for the custom and the custom output unit")), 
            new EnumListItem(12, 32781, new LocalizedString("DeviceModelResources", "LiterPercent", "e7a7dfdc-0d0e-afd9-e59b-b720f983938c", "l", "Used as unit tag for the custom and the custom output unit")), 
            new EnumListItem(13, 1342, new LocalizedString("DeviceModelResources", "Percent", "edc9ea68-ab97-5d72-6656-619e7283977b", "%", "no description available"))
            });
            return itemResult;
        }
    }

    /// <summary>
    /// Supplies data type choices. Here every code equals its list position (float32 is 0, sint32
    /// is 7), unlike the other providers in this namespace.
    /// </summary>
    public class DataType_ENUM8 : IEDDEnumerationListProvider
    {


        /// <summary>
        /// Members are numbered 0 to 7 explicitly, and the entries in GetList reuse exactly these
        /// numbers as codes.
        /// </summary>
        public enum DataType_ENUM8_List : uint
        {
            DataType_DataType_float32 = 0,
            DataType_DataType_float64 = 1,
            DataType_DataType_uint8 = 2,
            DataType_DataType_uint16 = 3,
            DataType_DataType_uint32 = 4,
            DataType_DataType_sint8 = 5,
            DataType_DataType_sint16 = 6,
            DataType_DataType_sint32 = 7,
        }


        public EnumItemsList GetList()
        {
            // Resource keys carry the DataType_ prefix once, while the member names carry it twice
            // (DataType_DataType_float32); the two are tied only by the code.
            var itemResult = new EnumItemsList(new IEnumListItem[] 
            {
            new EnumListItem(0, 0, new LocalizedString("DeviceModelResources", "DataType_float32", "27b6d7ae-3108-a0dc-eabe-9d06e1de0209", "data type float32", "no description available")), 
            new EnumListItem(1, 1, new LocalizedString("DeviceModelResources", "DataType_float64", "2abbd9ae-3108-a0dc-eabe-9d06e1de0209", "data type float64 (double)", "no description available")), 
            new EnumListItem(2, 2, new LocalizedString("DeviceModelResources", "DataType_uint8", "de95a7de-31e7-b8f8-d6ad-ad1fe6e5dd6b", "data type uint8", "no description available")), 
            new EnumListItem(3, 3, new LocalizedString("DeviceModelResources", "DataType_uint16", "ebb08acb-44f4-9302-e1b3-972be1df1a95", "data type uint16", "no description available")), 
            new EnumListItem(4, 4, new LocalizedString("DeviceModelResources", "DataType_uint32", "e3b08acb-44f4-9302-e1b3-972be1df1a99", "data type uint32", "no description available")), 
            new EnumListItem(5, 5, new LocalizedString("DeviceModelResources", "DataType_sint8", "de95a7de-31e7-b8f8-d6ad-ab1de6e5dd6b", "data type sint8", "no description available")), 
            new EnumListItem(6, 6, new LocalizedString("DeviceModelResources", "DataType_sint16", "ebb08acb-44f4-9302-e1b3-9727e1df1a95", "data type sint16", "no description available")), 
            new EnumListItem(7, 7, new LocalizedString("DeviceModelResources", "DataType_sint32", "e3b08acb-44f4-9302-e1b3-9727e1df1a99", "data type sint32", "no description available"))
            });
            return itemResult;
        }
    }

    /// <summary>
    /// Supplies decimal-place choices, from the text "x" with no digits after a point up to
    /// "x.xxxx" with four.
    /// </summary>
    public class DecimalPlacesSelector_ENUM16 : IEDDEnumerationListProvider
    {


        /// <summary>
        /// Codes 33132 to 33136 are consecutive and follow the list positions 0 to 4. So code minus
        /// 33132 gives both the position and the number of x after the point; for example, X_XXX is
        /// 33135, and 33135 − 33132 = 3 gives "x.xxx".
        /// </summary>
        public enum DecimalPlacesSelector_ENUM16_List : uint
        {
            DecimalPlacesSelector_X = 33132,
            DecimalPlacesSelector_X_X = 33133,
            DecimalPlacesSelector_X_XX = 33134,
            DecimalPlacesSelector_X_XXX = 33135,
            DecimalPlacesSelector_X_XXXX = 33136,
        }


        public EnumItemsList GetList()
        {
            // Keys write the point as an underscore (x_xx for the text "x.xx"), so a key and its
            // text never match character for character.
            var itemResult = new EnumItemsList(new IEnumListItem[] 
            {
            new EnumListItem(0, 33132, new LocalizedString("DeviceModelResources", "x", "c9d6636c-c0a5-3e74-6d4e-40a3868e7887", "x", "-")), 
            new EnumListItem(1, 33133, new LocalizedString("DeviceModelResources", "x_x", "c9b6c2e4-201e-3e74-6d4e-40a3868e7887", "x.x", "-")), 
            new EnumListItem(2, 33134, new LocalizedString("DeviceModelResources", "x_xx", "c9b6bbcb-3905-b6ec-6d4e-40a3868e7887", "x.xx", "-")), 
            new EnumListItem(3, 33135, new LocalizedString("DeviceModelResources", "x_xxx", "c9b6bbc4-201e-9dec-e5c6-40a3868e7887", "x.xxx", "-")), 
            new EnumListItem(4, 33136, new LocalizedString("DeviceModelResources", "x_xxxx", "c9b6bbc4-1905-b6d3-e5c6-b81c868e7887", "x.xxxx", "-"))
            });
            return itemResult;
        }
    }

    /// <summary>
    /// Supplies a two-way choice: Cancel at position 0 with code 32823, and clearing at position 1
    /// with code 32846.
    /// </summary>
    public class DeleteData_ENUM16 : IEDDEnumerationListProvider
    {


        /// <summary>
        /// DeleteData_DeleteData is listed with resource key ClearData and text "Clear data". The
        /// member name and the key differ, so searching for one name will not find the other.
        /// </summary>
        public enum DeleteData_ENUM16_List : uint
        {
            DeleteData_Cancel = 32823,
            DeleteData_DeleteData = 32846,
        }


        /// <summary>
        /// Returns the two entries in enum declaration order, as a new list on each call.
        /// </summary>
        public EnumItemsList GetList()
        {
            var itemResult = new EnumItemsList(new IEnumListItem[] 
            {
            new EnumListItem(0, 32823, new LocalizedString("DeviceModelResources", "Cancel", "e7666368-9e93-5972-6655-3c7b7491806c", "Cancel", "no description available")), 
            new EnumListItem(1, 32846, new LocalizedString("DeviceModelResources", "ClearData", "e7cbc4da-e3f8-cbd5-754e-219987847c4a", "Clear data", "no description available"))
            });
            return itemResult;
        }
    }

    /// <summary>
    /// Supplies a model selection in which position 0 is a "Please select" placeholder with code
    /// 451, followed by the model entries at positions 1 to 8.
    /// </summary>
    public class DeviceNameLevelflex_ENUM16 : IEDDEnumerationListProvider
    {


        /// <summary>
        /// Codes are not in name order. The member ending in 51 has the smallest code, 443, the one
        /// ending in 57 has 452, and the one ending in 54 has the largest, 453.
        /// </summary>
        public enum DeviceNameLevelflex_ENUM16_List : uint
        {
            DeviceNameLevelflex_DeviceNameLevelflexPleaseSelect = 451,
            DeviceNameLevelflex_Levelflex_FMP50 = 444,
            DeviceNameLevelflex_Levelflex_FMP51 = 443,
            DeviceNameLevelflex_Levelflex_FMP52 = 445,
            DeviceNameLevelflex_Levelflex_FMP53 = 446,
            DeviceNameLevelflex_Levelflex_FMP54 = 453,
            DeviceNameLevelflex_Levelflex_FMP55 = 447,
            DeviceNameLevelflex_Levelflex_FMP56 = 448,
            DeviceNameLevelflex_Levelflex_FMP57 = 452,
        }


        public EnumItemsList GetList()
        {
            // The resource keys and texts use different names from the enum members, so entries
            // match members only through the codes 443 to 453. For example, position 5 carries
            // 453, the member ending in 54.
            var itemResult = new EnumItemsList(new IEnumListItem[] 
            {
            new EnumListItem(0, 451, new LocalizedString("DeviceModelResources", "PleaseSelect", "96a29758-fae7-6e90-ad31-0b9b3c135465", "Please select", "no description available")), 
            new EnumListItem(1, 444, new LocalizedString("DeviceModelResources", "LTC50", "16fbcdc1-2621-afc1-b4a5-77ead5a4cfd7", "LTC50", "no description available")), 
            new EnumListItem(2, 443, new LocalizedString("DeviceModelResources", "LTC51", "16fccdc1-2621-afc1-b4a5-77ebd5a4cfd7", "LTC51", "no description available")), 
            new EnumListItem(3, 445, new LocalizedString("DeviceModelResources", "LTC52", "16fdcdc1-2621-afc1-b4a5-77ecd5a4cfd7", "LTC52", "no description available")), 
            new EnumListItem(4, 446, new LocalizedString("DeviceModelResources", "LTC53", "16fecdc1-2621-afc1-b4a5-77edd5a4cfd7", "LTC53", "no description available")), 
            new EnumListItem(5, 453, new LocalizedString("DeviceModelResources", "LTC54", "1600cdc1-2621-afc1-b4a5-77eed5a4cfd7", "LTC54", "no description available")), 
            new EnumListItem(6, 447, new LocalizedString("DeviceModelResources", "LTC55", "1601cdc1-2621-afc1-b4a5-77efd5a4cfd7", "LTC55", "no description available")), 
            new EnumListItem(7, 448, new LocalizedString("DeviceModelResources", "LTC56", "1602cdc1-2621-afc1-b4a5-77f0d5a4cfd7", "LTC56", "no description available")), 
            new EnumListItem(8, 452, new LocalizedString("DeviceModelResources", "LTC57", "1603cdc1-2621-afc1-b4a5-77f1d5a4cfd7", "LTC57", "no description available"))
            });
            return itemResult;
        }
    }

    /// <summary>
    /// Supplies a device variable choice, with None first at position 0 (code 32989).
    /// </summary>
    public class DeviceVariables_ENUM16 : IEDDEnumerationListProvider
    {


        /// <summary>
        /// Codes fall in two ranges: low values such as 89, 144, 145, 172, 211, 212 and 771–774,
        /// and high values from 32785 to 33107. A value alone is ambiguous across providers: 32787
        /// is AbsoluteInterfaceAmplitude here but cubicMeterPercent in CustomUnit_ENUM16_List.
        /// </summary>
        public enum DeviceVariables_ENUM16_List : uint
        {
            DeviceVariables_None = 32989,
            DeviceVariables_Level = 32949,
            DeviceVariables_Distance = 32856,
            DeviceVariables_UnfilteredDistance = 771,
            DeviceVariables_Interface = 32938,
            DeviceVariables_InterfaceDistance = 145,
            DeviceVariables_UnfilteredInterfaceDistance = 772,
            DeviceVariables_ThicknessUpperPhase = 33107,
            DeviceVariables_TerminalVoltage = 211,
            DeviceVariables_ElectronicTemperature = 32885,
            DeviceVariables_MeasuredCapacity = 89,
            DeviceVariables_AbsoluteEchoAmplitude = 32786,
            DeviceVariables_RelativeEchoAmplitude = 33044,
            DeviceVariables_AbsoluteInterfaceAmplitude = 32787,
            DeviceVariables_RelativeInterfaceAmplitude = 33045,
            DeviceVariables_AbsoluteEOPAmplitude = 32785,
            DeviceVariables_SignalNoise = 33070,
            DeviceVariables_EopShift = 144,
            /// <summary>
            /// This member is paired in GetList with resource key CalculatedDCValue and text
            /// "Calculated DC value"; code 172 is the only link between the name and the text.
            /// </summary>
            DeviceVariables_UpperMediumFixDC = 172,
            DeviceVariables_SensorDebug = 212,
            DeviceVariables_DiagnosticsOutput1 = 773,
            DeviceVariables_DiagnosticsOutput2 = 774,
        }


        /// <summary>
        /// Returns 22 entries at positions 0 to 21, in the enum's declaration order, as a new list
        /// on each call.
        /// </summary>
        public EnumItemsList GetList()
        {
            // Several keys differ from the member names: Level uses LevelLinearized, Distance uses
            // DistanceX, and ThicknessUpperPhase uses ThicknessUpperLayer. To find an entry's
            // text, follow its code; for example, 32949 at position 1 gives "Level linearized".
            var itemResult = new EnumItemsList(new IEnumListItem[] 
            {
            new EnumListItem(0, 32989, new LocalizedString("DeviceModelResources", "None", "e9c96b6a-bd9e-5082-6037-4cb07c716b88", "None", "-")), 
            new EnumListItem(1, 32949, new LocalizedString("DeviceModelResources", "LevelLinearized", "e0dad0d6-0a08-bee7-c1a7-ab33e1e27c65", "Level linearized", "-")), 
            new EnumListItem(2, 32856, new LocalizedString("DeviceModelResources", "DistanceX", "e0c3afd3-3113-b1f0-c392-9eb58b738b7c", "Distance ", "-")), 
            new EnumListItem(3, 771, new LocalizedString("DeviceModelResources", "UnfilteredDistance", "5a3e3521-8c76-094d-4216-12763952f7e7", "Unfiltered distance", "no description available")), 
            new EnumListItem(4, 32938, new LocalizedString("DeviceModelResources", "InterfaceLinearized", "403c342e-9177-b5f4-c693-ae1cc8edf1df", "Interface linearized", "-")), 
            new EnumListItem(5, 145, new LocalizedString("DeviceModelResources", "InterfaceDistance", "452b1339-757c-2565-2506-0e65eaf8e8ec", "Interface distance", "no description available")), 
            new EnumListItem(6, 772, new LocalizedString("DeviceModelResources", "UnfilteredDistanceInterface", "b8aba77a-f9cb-89a4-9e80-88e59daecc9c", "Unfiltered interface distance", "no description available")), 
            new EnumListItem(7, 33107, new LocalizedString("DeviceModelResources", "ThicknessUpperLayer", "52432f40-a177-1843-3904-2b5d3b4b595a", "Thickness upper layer", "-")), 
            new EnumListItem(8, 211, new LocalizedString("DeviceModelResources", "TerminalVoltageX", "54114a43-a661-1f4d-1891-a727f1e4f9db", "Terminal voltage ", "no description available")), 
            new EnumListItem(9, 32885, new LocalizedString("DeviceModelResources", "ElectronicTemperature", "caa8a498-957b-2f51-36e3-238a5d51612f", "Electronic temperature", "-")), 
            new EnumListItem(10, 89, new LocalizedString("DeviceModelResources", "MeasuredCapacity", "450c103c-8f63-1d60-4e0f-8f09ebfa05f0", "Measured capacitance", "no description available")), 
            new EnumListItem(11, 32786, new LocalizedString("DeviceModelResources", "AbsoluteEchoAmplitude", "b792a2a4-a254-2338-30fb-236c58545e38", "Absolute echo amplitude", "-")), 
            new EnumListItem(12, 33044, new LocalizedString("DeviceModelResources", "RelativeEchoAmplitude", "ba8b94ac-9656-2338-300d-26654a5c524b", "Relative echo amplitude", "-")), 
            new EnumListItem(13, 32787, new LocalizedString("DeviceModelResources", "AbsoluteInterfaceAmplitude", "c878a0a1-c9b4-97c3-9c6e-69fda4be7067", "Absolute interface amplitude", "-")), 
            new EnumListItem(14, 33045, new LocalizedString("DeviceModelResources", "RelativeInterfaceAmplitude", "c878a0a1-dab7-90b5-a473-6ef696c66469", "Relative interface amplitude", "-")), 
            new EnumListItem(15, 32785, new LocalizedString("DeviceModelResources", "AbsoluteEOPAmplitude", "b87e2730-7371-063e-1adf-228a58474865", "Absolute EOP amplitude", "-")), 
            new EnumListItem(16, 33070, new LocalizedString("DeviceModelResources", "SignalNoise", "eacddecf-1df1-b9e9-ce9d-b2f7f4dcfccc", "Noise of signal", "-")), 
            new EnumListItem(17, 144, new LocalizedString("DeviceModelResources", "EopShift", "efc3b0d9-2ef1-b8eb-c6a2-4cb26a7a867f", "EOP shift", "no description available")), 
            new EnumListItem(18, 172, new LocalizedString("DeviceModelResources", "CalculatedDCValue", "4142463c-484b-1f28-1013-f514e8e7dfea", "Calculated DC value", "no description available")), 
            new EnumListItem(19, 212, new LocalizedString("DeviceModelResources", "SensorDebug", "e0c6e0d1-1df1-b5f0-d3ab-b4f4efe305c4", "Sensor debug", "no description available")), 
            new EnumListItem(20, 773, new LocalizedString("DeviceModelResources", "AnalogOutputAdvDiagnosticsX_1", "cea892bc-e4f7-92c6-4806-ed4729505567", "Analog output adv. diagnostics 1", "no description available")), 
            new EnumListItem(21, 774, new LocalizedString("DeviceModelResources", "AnalogOutputAdvDiagnosticsX_2", "cea892bc-e4f7-92c6-4906-ee4729505567", "Analog output adv. diagnostics 2", "no description available"))
            });
            return itemResult;
        }
    }
}
