/*
 * Declares enumeration list providers for one device model. Each class implements
 * IEDDEnumerationListProvider, pairs a nested uint enum of device codes with a GetList method, and
 * that method wraps the codes in EnumItemsList entries that carry a localized display text. In
 * every list the first EnumListItem argument is the entry's position, counting from zero in
 * declaration order, and the second is the enum value cast to uint. Position and code are
 * therefore independent values. The classes share no state, and each GetList call builds a fresh
 * array and list without needing any earlier call.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.List;
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Infrastructure.Localization;

    /// <summary>
    ///     Status of compression routine || Status der Komprimierungsroutine || Estado da rotina de compactação || Ŕ˙±ŕ§´¯§Ş°«±Đ°ň
    /// </summary>
    public class CompressionStatus_ENUM8 : IEDDEnumerationListProvider
    {
        /// <summary>
        /// The codes are explicit and run from 0 to 4 in the same order as the list, so for this
        /// type alone the list position and the code agree. For example, the entry at position 2
        /// has code 2.
        /// </summary>
        public enum CompressionStatus_ENUM8_List : uint
        {
            CompressionStatus_CompressionStatus_Ok = 0,
            CompressionStatus_CompressionStatus_Inefficient = 1,
            /// <summary>
            /// From this member on, the list shows entries under keys that are not built from the
            /// member names: BufferTooSmallForCompressedData, CompressionWriteReadOverrun and
            /// CompressionFailed. A search of the resources by member name will not find them.
            /// </summary>
            CompressionStatus_CompressionStatus_Destination2Small = 2,
            CompressionStatus_CompressionStatus_WriteIntoRead = 3,
            CompressionStatus_CompressionStatus_Fail = 4,
        }

        /// <summary>
        /// Builds a five-entry list. Each LocalizedString names the DeviceModelResources set, a
        /// key, an identifier string, an English default text and a description. Here every
        /// description is the same placeholder text.
        /// </summary>
        public EnumItemsList GetList()
        {
            // A new array and a new list are created on each call, so a caller that changes the
            // returned list does not affect what later calls return.
            var returnList = new EnumItemsList(new IEnumListItem[] 
            {
                new EnumListItem(0, (uint)CompressionStatus_ENUM8_List.CompressionStatus_CompressionStatus_Ok, new LocalizedString("DeviceModelResources", "CompressionStatus_Ok", "a99da1bc-907a-136b-413f-2a43613f6d7d", "Compression ok", "no description available")),
                new EnumListItem(1, (uint)CompressionStatus_ENUM8_List.CompressionStatus_CompressionStatus_Inefficient, new LocalizedString("DeviceModelResources", "CompressionStatus_Inefficient", "36022718-4963-6fe0-ac86-8aa6cbafc7e7", "Compression is inefficient", "no description available")),
                new EnumListItem(2, (uint)CompressionStatus_ENUM8_List.CompressionStatus_CompressionStatus_Destination2Small, new LocalizedString("DeviceModelResources", "BufferTooSmallForCompressedData", "200e2718-7738-f149-c2f4-ce1f3ae6c1d0", "Buffer too small for compressed data", "no description available")),
                new EnumListItem(3, (uint)CompressionStatus_ENUM8_List.CompressionStatus_CompressionStatus_WriteIntoRead, new LocalizedString("DeviceModelResources", "CompressionWriteReadOverrun", "430d142b-7761-49cf-a2a8-8085c1b4d4d3", "Compression write/read overrun", "no description available")),
                new EnumListItem(4, (uint)CompressionStatus_ENUM8_List.CompressionStatus_CompressionStatus_Fail, new LocalizedString("DeviceModelResources", "CompressionFailed", "cb938c50-8b85-125d-4b43-255f5b1b507b", "Compression failed", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    ///     Current adjustment mode || Einstellmode für die Stromanpassung || Modo de ajuste de corrente || µçÁ÷µ÷ŐűÄŁĘ˝
    /// </summary>
    public class CurrentAdjustMode_ENUM16 : IEDDEnumerationListProvider
    {
        /// <summary>
        /// These codes are neither ascending nor contiguous, and the list uses its own order.
        /// Position 1 holds 32782 and position 2 holds 32774. Mapping a code to a position has to
        /// go through the list, not arithmetic on either number.
        /// </summary>
        public enum CurrentAdjustMode_ENUM16_List : uint
        {
            CurrentAdjustMode_Off = 33004,
            CurrentAdjustMode_4_mA = 32782,
            CurrentAdjustMode_20_mA = 32774,
            CurrentAdjustMode_CalculateAdjust = 32821,
            CurrentAdjustMode_ResetDefault = 33046,
        }

        /// <summary>
        /// Builds five entries shown as Off, 4 mA, 20 mA, Calculate and Reset. The CalculateAdjust
        /// and ResetDefault members appear under the shorter keys Calculate and Reset.
        /// </summary>
        public EnumItemsList GetList()
        {
            // Only the two milliampere entries use '-' as their description, while the other three
            // carry the placeholder text.
            var returnList = new EnumItemsList(new IEnumListItem[] 
            {
                new EnumListItem(0, (uint)CurrentAdjustMode_ENUM16_List.CurrentAdjustMode_Off, new LocalizedString("DeviceModelResources", "Off", "c1bc6c7e-cea6-387e-654d-4c8d867a8586", "Off", "no description available")),
                new EnumListItem(1, (uint)CurrentAdjustMode_ENUM16_List.CurrentAdjustMode_4_mA, new LocalizedString("DeviceModelResources", "4_mA", "8fb5d9bf-cea6-387e-654d-4c727f816796", "4 mA", "-")),
                new EnumListItem(2, (uint)CurrentAdjustMode_ENUM16_List.CurrentAdjustMode_20_mA, new LocalizedString("DeviceModelResources", "20_mA", "ba889cdd-3ce7-387e-654d-4c7050739378", "20 mA", "-")),
                new EnumListItem(3, (uint)CurrentAdjustMode_ENUM16_List.CurrentAdjustMode_CalculateAdjust, new LocalizedString("DeviceModelResources", "Calculate", "34195549-100b-a2f3-d8c1-abc4e2ecec22", "Calculate", "no description available")),
                new EnumListItem(4, (uint)CurrentAdjustMode_ENUM16_List.CurrentAdjustMode_ResetDefault, new LocalizedString("DeviceModelResources", "Reset", "9fbbd2df-4413-acdd-b7b2-bff5f9878bab", "Reset", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    ///     Fail save modes of the current output || Fail-save-Modi des Stromausgangs || Modos de fail-save do aumento de corrente || µçÁ÷Êäłö˛ÎżĽÖµÇĐ»»Ä¬ČĎÖµ
    /// </summary>
    public class CurrentFailSafeMode_ENUM16_WithLegend : IEDDEnumerationListProvider
    {
        /// <summary>
        /// Five fail-safe choices whose display texts are prefixed (a) to (e) by list position. If
        /// an entry is added or the entries are reordered, the letter in both the default text and
        /// the Legend_ key must be changed so that they stay matched to the position.
        /// </summary>
        public enum CurrentFailSafeMode_ENUM16_WithLegend_List : uint
        {
            CurrentFailSafeMode_Min = 32972,
            CurrentFailSafeMode_Max = 32962,
            /// <summary>
            /// The Hold member is shown to the user as (c) Last valid value, under the key
            /// Legend_c_LastValidValue.
            /// </summary>
            CurrentFailSafeMode_Hold = 32928,
            CurrentFailSafeMode_ActualValue = 32790,
            CurrentFailSafeMode_DefinedValue = 32845,
        }

        /// <summary>
        /// Builds five entries in the order Min, Max, Hold, ActualValue, DefinedValue. Position 0
        /// carries code 32972 and position 4 carries code 32845, so code order and position order
        /// run differently.
        /// </summary>
        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[] 
            {
                new EnumListItem(0, (uint)CurrentFailSafeMode_ENUM16_WithLegend_List.CurrentFailSafeMode_Min, new LocalizedString("DeviceModelResources", "Legend_a_Min", "c5c1cfd4-fbfc-bfd3-9bc0-bfa37f608b9e", "(a)\u00A0Min.", "-")),
                new EnumListItem(1, (uint)CurrentFailSafeMode_ENUM16_WithLegend_List.CurrentFailSafeMode_Max, new LocalizedString("DeviceModelResources", "Legend_b_Max", "c5c1cfd4-fbf4-c9d3-9bb8-c9a37f608b9e", "(b)\u00A0Max.", "-")),
                new EnumListItem(2, (uint)CurrentFailSafeMode_ENUM16_WithLegend_List.CurrentFailSafeMode_Hold, new LocalizedString("DeviceModelResources", "Legend_c_LastValidValue", "2f262636-6378-23d8-ada3-b217f3b6ec0b", "(c)\u00A0Last valid value", "-")),
                new EnumListItem(3, (uint)CurrentFailSafeMode_ENUM16_WithLegend_List.CurrentFailSafeMode_ActualValue, new LocalizedString("DeviceModelResources", "Legend_d_ActualValue", "0725444a-5163-1c4b-1c39-0d05ebd5f0fd", "(d)\u00A0Actual value", "-")),
                new EnumListItem(4, (uint)CurrentFailSafeMode_ENUM16_WithLegend_List.CurrentFailSafeMode_DefinedValue, new LocalizedString("DeviceModelResources", "Legend_e_DefinedValue", "2506353b-5c67-1d42-131e-226f46cc0104", "(e)\u00A0Defined value", "-")),
            });

            return returnList;
        }
    }

    /// <summary>
    ///     Variable exposed at analog output || Mit Analogausgang verknüpfte Messgröße || Variável exposta na saída analógica || Ľ«±»Ęä˛ÎżĽ˛âÁżÓëÄŁÄâĘäłö˝áşĎ
    /// </summary>
    public class CurrentInputSelector_ENUM16 : IEDDEnumerationListProvider
    {
        /// <summary>
        /// Eleven selectable variables. Most codes lie between 32856 and 33107, but
        /// InterfaceDistance is 145, MeasuredCapacity is 89 and the two diagnostics outputs are 773
        /// and 774. The size of a code says nothing about its position.
        /// </summary>
        public enum CurrentInputSelector_ENUM16_List : uint
        {
            CurrentInputSelector_Level = 32949,
            CurrentInputSelector_Distance = 32856,
            CurrentInputSelector_Interface = 32938,
            CurrentInputSelector_InterfaceDistance = 145,
            CurrentInputSelector_ThicknessUpperPhase = 33107,
            CurrentInputSelector_ElectronicTemperature = 32885,
            CurrentInputSelector_MeasuredCapacity = 89,
            CurrentInputSelector_RelativeEchoAmplitude = 33044,
            CurrentInputSelector_RelativeInterfaceAmplitude = 33045,
            /// <summary>
            /// The two diagnostics outputs have consecutive codes, and their keys differ only in
            /// the _1 and _2 suffix.
            /// </summary>
            CurrentInputSelector_DiagnosticsOutput1 = 773,
            CurrentInputSelector_DiagnosticsOutput2 = 774,
        }

        /// <summary>
        /// The position follows declaration order. Position 0 is Level with code 32949, and
        /// position 10 is DiagnosticsOutput2 with code 774.
        /// </summary>
        public EnumItemsList GetList()
        {
            // Level and Interface are shown with the texts Level linearized and Interface
            // linearized. ThicknessUpperPhase is shown as Thickness upper layer, and
            // MeasuredCapacity as Measured capacitance.
            var returnList = new EnumItemsList(new IEnumListItem[] 
            {
                new EnumListItem(0, (uint)CurrentInputSelector_ENUM16_List.CurrentInputSelector_Level, new LocalizedString("DeviceModelResources", "LevelLinearized", "542b43dd-1cea-c6e0-d297-ca1cf7d4e406", "Level linearized", "-")),
                new EnumListItem(1, (uint)CurrentInputSelector_ENUM16_List.CurrentInputSelector_Distance, new LocalizedString("DeviceModelResources", "DistanceX", "d6d4d3ec-33ea-afbf-cfbe-d50f01d6cff8", "Distance ", "-")),
                new EnumListItem(2, (uint)CurrentInputSelector_ENUM16_List.CurrentInputSelector_Interface, new LocalizedString("DeviceModelResources", "InterfaceLinearized", "3d124e53-964a-2844-2a1f-3a1305d9d009", "Interface linearized", "-")),
                new EnumListItem(3, (uint)CurrentInputSelector_ENUM16_List.CurrentInputSelector_InterfaceDistance, new LocalizedString("DeviceModelResources", "InterfaceDistance", "8634594a-a34f-1723-3503-3f8275384368", "Interface distance", "no description available")),
                new EnumListItem(4, (uint)CurrentInputSelector_ENUM16_List.CurrentInputSelector_ThicknessUpperPhase, new LocalizedString("DeviceModelResources", "ThicknessUpperLayer", "7e84abba-115c-2f3f-3c2f-3a75534c4185", "Thickness upper layer", "-")),
                new EnumListItem(5, (uint)CurrentInputSelector_ENUM16_List.CurrentInputSelector_ElectronicTemperature, new LocalizedString("DeviceModelResources", "ElectronicTemperature", "aba6b1c2-e5d4-94b4-9423-3e8c6149217d", "Electronic temperature", "-")),
                new EnumListItem(6, (uint)CurrentInputSelector_ENUM16_List.CurrentInputSelector_MeasuredCapacity, new LocalizedString("DeviceModelResources", "MeasuredCapacity", "2a355b66-a74f-f720-381d-267a70614ce9", "Measured capacitance", "no description available")),
                new EnumListItem(7, (uint)CurrentInputSelector_ENUM16_List.CurrentInputSelector_RelativeEchoAmplitude, new LocalizedString("DeviceModelResources", "RelativeEchoAmplitude", "8693bcb3-02c4-77a4-a824-198048434a80", "Relative echo amplitude", "-")),
                new EnumListItem(8, (uint)CurrentInputSelector_ENUM16_List.CurrentInputSelector_RelativeInterfaceAmplitude, new LocalizedString("DeviceModelResources", "RelativeInterfaceAmplitude", "18df27c5-20d2-64b0-9d68-7aedc5b7b0c8", "Relative interface amplitude", "-")),
                new EnumListItem(9, (uint)CurrentInputSelector_ENUM16_List.CurrentInputSelector_DiagnosticsOutput1, new LocalizedString("DeviceModelResources", "AnalogOutputAdvDiagnosticsX_1", "6872b0b6-1ed8-94a2-b872-baefd65b4348", "Analog output adv. diagnostics 1", "no description available")),
                new EnumListItem(10, (uint)CurrentInputSelector_ENUM16_List.CurrentInputSelector_DiagnosticsOutput2, new LocalizedString("DeviceModelResources", "AnalogOutputAdvDiagnosticsX_2", "6872b0b6-1ed8-94a2-b872-baefd65c4349", "Analog output adv. diagnostics 2", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    ///     Measuring mode of current output || Messbetrieb des Stromausgangs || Modo de medição da saída de corrente || µçÁ÷Êäłö˛âÁżÄŁĘ˝
    /// </summary>
    public class CurrentMeasuringMode_ENUM16 : IEDDEnumerationListProvider
    {
        /// <summary>
        /// Two codes: 33106 for Standard at position 0, and 32942 for the Invers member at position
        /// 1, whose display text is Inverse.
        /// </summary>
        public enum CurrentMeasuringMode_ENUM16_List : uint
        {
            CurrentMeasuringMode_Standard = 33106,
            CurrentMeasuringMode_Invers = 32942,
        }

        /// <summary>
        /// Builds a two-entry list in which both descriptions are '-'.
        /// </summary>
        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[] 
            {
                new EnumListItem(0, (uint)CurrentMeasuringMode_ENUM16_List.CurrentMeasuringMode_Standard, new LocalizedString("DeviceModelResources", "Standard", "c8c5c7dd-4309-b3d0-dc96-ca07e6e5ddab", "Standard", "-")),
                new EnumListItem(1, (uint)CurrentMeasuringMode_ENUM16_List.CurrentMeasuringMode_Invers, new LocalizedString("DeviceModelResources", "Inverse", "ddbcd5ef-30ed-c2f3-cda7-cf0885736fa5", "Inverse", "-")),
            });

            return returnList;
        }
    }

    /// <summary>
    ///     Current operating mode || Verhalten des Stromausgangs || Modo de funcionamento da saída atual || µçÁ÷ąŚ×÷ÄŁĘ˝
    /// </summary>
    public class CurrentOperatingMode_ENUM16_WithLegend : IEDDEnumerationListProvider
    {
        /// <summary>
        /// Four output modes. The first three share the 4 to 20 mA range and differ in the NAMUR or
        /// US variant. The fixed-current entry's description ties it to HART.
        /// </summary>
        public enum CurrentOperatingMode_ENUM16_WithLegend_List : uint
        {
            CurrentOperatingMode_4_20_mA = 32778,
            CurrentOperatingMode_4_20_mA_NAMUR = 32780,
            CurrentOperatingMode_4_20_mA_US = 32781,
            CurrentOperatingMode_FixedCurrent = 32904,
        }

        /// <summary>
        /// Unlike the other lists, every entry here carries a real description instead of '-' or
        /// the placeholder. The labels use the same lettered legend scheme with no-break spaces as
        /// the fail-safe list, running from (a) to (d).
        /// </summary>
        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[] 
            {
                new EnumListItem(0, (uint)CurrentOperatingMode_ENUM16_WithLegend_List.CurrentOperatingMode_4_20_mA, new LocalizedString("DeviceModelResources", "Legend_a_4_20_mA", "01274321-1cda-b3af-9894-c9e3e4a7d1ce", "(a)\u00A04...20 mA", "Current range from 4 to 20 mA")),
                new EnumListItem(1, (uint)CurrentOperatingMode_ENUM16_WithLegend_List.CurrentOperatingMode_4_20_mA_NAMUR, new LocalizedString("DeviceModelResources", "Legend_b_4_20_mA_NAMUR", "261a3514-7b0d-e30f-06d5-2932260f093c", "(b)\u00A04...20 mA NAMUR", "Current range from 4 to 20 mA according to NAMUR specification")),
                new EnumListItem(2, (uint)CurrentOperatingMode_ENUM16_WithLegend_List.CurrentOperatingMode_4_20_mA_US, new LocalizedString("DeviceModelResources", "Legend_c_4_20_mA_US", "05270810-7b48-f40f-ede7-c9e3e4c8c5fb", "(c)\u00A04...20 mA US", "Current range from 4 to 20 mA according to US specification")),
                new EnumListItem(3, (uint)CurrentOperatingMode_ENUM16_WithLegend_List.CurrentOperatingMode_FixedCurrent, new LocalizedString("DeviceModelResources", "Legend_d_FixedCurrent", "45271c49-9452-2239-430c-127d665ad70b", "(d)\u00A0Fixed current", "Fixed current value (used for HART)")),
            });

            return returnList;
        }
    }

    /// <summary>
    ///     Curve compression type || Kurvenkompressionstyp || Tipo de compactação de curvas || ąâ˛ÎżĽĎßŃąËőŔŕĐÍ
    /// </summary>
    public class CurveCompressionType_ENUM8 : IEDDEnumerationListProvider
    {
        /// <summary>
        /// There are no explicit values, so C# numbers the members from 0: None is 0 and Std is 1,
        /// which matches their list positions. Inserting a member above Std would shift Std's code.
        /// </summary>
        public enum CurveCompressionType_ENUM8_List : uint
        {
            CurveCompressionType_Compression_None,
            CurveCompressionType_Compression_Std,
        }

        /// <summary>
        /// Builds two entries whose position and code coincide, as in the compression status list.
        /// Both carry the placeholder description.
        /// </summary>
        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[] 
            {
                new EnumListItem(0, (uint)CurveCompressionType_ENUM8_List.CurveCompressionType_Compression_None, new LocalizedString("DeviceModelResources", "NoCurveCompression", "d2165c46-b87e-015d-4b0c-27836b4c075f", "No curve compression", "no description available")),
                new EnumListItem(1, (uint)CurveCompressionType_ENUM8_List.CurveCompressionType_Compression_Std, new LocalizedString("DeviceModelResources", "StandardCurveCompression", "bbb4be9e-24eb-0163-5012-1f665d400288", "Standard curve compression", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    ///     Volume linearization type/tank shape || Typ der Volumen-Linearisierung/Tankform || Tipo de linearização do volume/This shape típico de tanques || ścĆúĎßĐÔŔŕĐÍ/ĎäĚĺĐÎ×´
    /// </summary>
    public class CustomLinerizationType_ENUM16 : IEDDEnumerationListProvider
    {
        /// <summary>
        /// Eight tank-shape choices with codes between 32929 and 33188 in no sorted order. None is
        /// position 0 with code 32989, and Sphere is position 7 with code 33084.
        /// </summary>
        public enum CustomLinerizationType_ENUM16_List : uint
        {
            CustomLinerizationType_None = 32989,
            CustomLinerizationType_Linear = 33183,
            CustomLinerizationType_CustomTable = 33171,
            CustomLinerizationType_PyramidBottom = 33188,
            CustomLinerizationType_ConicalBottom = 33170,
            CustomLinerizationType_AngledBottom = 33169,
            CustomLinerizationType_HorizontalCylinder = 32929,
            CustomLinerizationType_Sphere = 33084,
        }

        /// <summary>
        /// Only the None entry has '-' as its description, and the rest use the placeholder.
        /// CustomTable is shown under the key and text Table.
        /// </summary>
        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[] 
            {
                new EnumListItem(0, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_None, new LocalizedString("DeviceModelResources", "None", "d1cfd5e0-24fa-bbf1-cf57-5b939b8e8a6e", "None", "-")),
                new EnumListItem(1, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_Linear, new LocalizedString("DeviceModelResources", "Linear", "cfc9d5e0-261f-abcf-d3c5-c0f40e8e8a6e", "Linear", "no description available")),
                new EnumListItem(2, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_CustomTable, new LocalizedString("DeviceModelResources", "Table", "2cd5daef-341a-a0e4-ccc3-c0f2efefecda", "Table", "no description available")),
                new EnumListItem(3, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_PyramidBottom, new LocalizedString("DeviceModelResources", "PyramidBottom", "463b4746-9658-203a-4e3b-3d0309eddae7", "Pyramid bottom", "no description available")),
                new EnumListItem(4, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_ConicalBottom, new LocalizedString("DeviceModelResources", "ConicalBottom", "35393946-9450-283a-4e3b-3d0309edcddd", "Conical bottom", "no description available")),
                new EnumListItem(5, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_AngledBottom, new LocalizedString("DeviceModelResources", "AngledBottom", "3134332a-9985-0362-4ccb-ca01facff8d5", "Angled bottom", "no description available")),
                new EnumListItem(6, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_HorizontalCylinder, new LocalizedString("DeviceModelResources", "HorizontalCylinder", "9ab09d92-218e-2472-3b32-136e743b723f", "Horizontal cylinder", "no description available")),
                new EnumListItem(7, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_Sphere, new LocalizedString("DeviceModelResources", "Sphere", "d6d0cfe0-3712-abd6-dabf-c006018e8a6e", "Sphere", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    ///     Custom output unit || Anwenderspezifische Einheit || Unidade de saída específica do cliente || ¶¨Ňú·Ö¶ÎĘäłöµ¥Î»
    /// </summary>
    public class CustomOutputUnit_ENUM16 : IEDDEnumerationListProvider
    {
        /// <summary>
        /// Eighteen units. At positions 0 to 11 the codes descend from 32790 to 32769 with gaps.
        /// CustomText, Percent and the length units break that run, with Percent far below the rest
        /// at 1342.
        /// </summary>
        public enum CustomOutputUnit_ENUM16_List : uint
        {
            CustomOutputUnit_cubicCentiMeterPercent = 32790,
            CustomOutputUnit_cubicDeciMeterPercent = 32789,
            CustomOutputUnit_cubicFootPercent = 32788,
            CustomOutputUnit_cubicMeterPercent = 32787,
            CustomOutputUnit_hectoLiterPercent = 32785,
            CustomOutputUnit_ImpGalPercent = 32784,
            CustomOutputUnit_kiloGramPercent = 32782,
            CustomOutputUnit_LiterPercent = 32781,
            CustomOutputUnit_MetricTonPercent = 32779,
            CustomOutputUnit_PoundPercent = 32776,
            CustomOutputUnit_TonPercent = 32775,
            CustomOutputUnit_GallonPercent = 32769,
            CustomOutputUnit_CustomText = 32798,
            CustomOutputUnit_Percent = 1342,
            CustomOutputUnit_FootPercent = 32849,
            CustomOutputUnit_InchPercent = 32851,
            /// <summary>
            /// MeterPercent (32850) comes before milliMeterPercent (32778) in both the enum and the
            /// list, so the list is ordered neither by code nor by unit size.
            /// </summary>
            CustomOutputUnit_MeterPercent = 32850,
            CustomOutputUnit_milliMeterPercent = 32778,
        }

        /// <summary>
        /// The display texts are the unit symbols themselves, such as m³, impGal and UsGal.
        /// Although every member name ends in Percent, only position 13 shows %.
        /// </summary>
        public EnumItemsList GetList()
        {
            // Positions 0 to 11 share the description about the custom output unit tag, and
            // positions 12 to 17 use the placeholder. A caller holding code 32778 has to search
            // the list to reach position 17, mm.
            var returnList = new EnumItemsList(new IEnumListItem[] 
            {
                new EnumListItem(0, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_cubicCentiMeterPercent, new LocalizedString("DeviceModelResources", "cubicCentiMeterPercent", "a49dcead-ebbe-8543-560c-1f744d615c3c", "cm³", "Used as unit tag for the custom and the custom output unit")),
                new EnumListItem(1, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_cubicDeciMeterPercent, new LocalizedString("DeviceModelResources", "cubicDeciMeterPercent", "caa2a3a3-0d40-244e-2ff9-288c4f684d1b", "dm³", "Used as unit tag for the custom and the custom output unit")),
                new EnumListItem(2, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_cubicFootPercent, new LocalizedString("DeviceModelResources", "cubicFootPercent", "45455643-855f-2f41-492a-2418f9e9f1bb", "ft³", "Used as unit tag for the custom and the custom output unit")),
                new EnumListItem(3, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_cubicMeterPercent, new LocalizedString("DeviceModelResources", "cubicMeterPercent", "58283d65-855f-1c41-4d19-2a825cfceac8", "m³", "Used as unit tag for the custom and the custom output unit")),
                new EnumListItem(4, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_hectoLiterPercent, new LocalizedString("DeviceModelResources", "hectoLiterPercent", "68274165-855f-1c41-4d19-2f7262f7f7d2", "hl", "Used as unit tag for the custom and the custom output unit")),
                new EnumListItem(5, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_ImpGalPercent, new LocalizedString("DeviceModelResources", "ImpGalPercent", "522f4a50-a9f5-cdd7-beb4-a6f3f3d1d6e3", "impGal", "Used as unit tag for the custom and the custom output unit")),
                new EnumListItem(6, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_kiloGramPercent, new LocalizedString("DeviceModelResources", "kiloGramPercent", "52411349-b44e-2455-5ea6-c312fafcb3f6", "kg", "Used as unit tag for the custom and the custom output unit")),
                new EnumListItem(7, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_LiterPercent, new LocalizedString("DeviceModelResources", "LiterPercent", "5a474ae3-3efb-b8c4-debb-9e1be6e80ac5", "l", "Used as unit tag for the custom and the custom output unit")),
                new EnumListItem(8, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_MetricTonPercent, new LocalizedString("DeviceModelResources", "MetricTonPercent", "472a503d-855f-2f41-492a-0ef1fb0501de", "ton", "Used as unit tag for the custom and the custom output unit")),
                new EnumListItem(9, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_PoundPercent, new LocalizedString("DeviceModelResources", "PoundPercent", "5a474ae3-3efb-b8c8-e4bc-ab13e7f1fbc5", "lb", "Used as unit tag for the custom and the custom output unit")),
                new EnumListItem(10, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_TonPercent, new LocalizedString("DeviceModelResources", "TonPercent", "f2cbe0f2-2fdb-c8e6-c5ac-b312f5dcfe84", "t", "Used as unit tag for the custom and the custom output unit")),
                new EnumListItem(11, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_GallonPercent, new LocalizedString("DeviceModelResources", "GallonPercent", "522f4a50-a9f5-cdd7-bca8-a00dfdf8e4e5", "UsGal", "Used as unit tag for the custom and the custom output unit")),
                new EnumListItem(12, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_CustomText, new LocalizedString("DeviceModelResources", "CustomText", "e3cbeaf2-2fca-ceeb-e9b6-9d09fa0b097f", "Free text", "no description available")),
                new EnumListItem(13, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_Percent, new LocalizedString("DeviceModelResources", "Percent", "04c5c2e3-42ea-bee6-e947-3da494818a80", "%", "no description available")),
                new EnumListItem(14, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_FootPercent, new LocalizedString("DeviceModelResources", "FootPercent", "76c9d7ec-44e6-9fe7-e4bb-831404f5dae5", "ft", "no description available")),
                new EnumListItem(15, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_InchPercent, new LocalizedString("DeviceModelResources", "InchPercent", "76c9d7ec-44e6-a2e6-d8af-8613f7e9dae5", "in", "no description available")),
                new EnumListItem(16, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_MeterPercent, new LocalizedString("DeviceModelResources", "MeterPercent", "5a474ae3-3efb-b8c5-dabb-9f17e6e80ac5", "m", "no description available")),
                new EnumListItem(17, (uint)CustomOutputUnit_ENUM16_List.CustomOutputUnit_milliMeterPercent, new LocalizedString("DeviceModelResources", "milliMeterPercent", "5e283d65-855f-1c41-4d19-347670f3facb", "mm", "no description available")),
            });

            return returnList;
        }
    }
}
