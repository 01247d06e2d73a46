namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.EDDDataTypes.List;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.Infrastructure.Localization;

	#region LanguagesSupported_BIT_ENUM32
	/// <summary>
	/// Enumeration list provider for the bitenum 'LanguagesSupported'
	/// </summary>
	public class LanguagesSupported_BIT_ENUM32 : global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IEDDBitEnumerationListProvider
	{
		/// <summary>
		/// Defines the enum for the items
		/// </summary>
		public enum LanguagesSupported_BIT_ENUM32_List : uint
		{
			/// <summary>
			/// Enum definition for the item 'EnglishSupported'
			/// </summary>
			LanguagesSupported_EnglishSupported = 1U,
			/// <summary>
			/// Enum definition for the item 'GermanSupported'
			/// </summary>
			LanguagesSupported_GermanSupported = 2U,
			/// <summary>
			/// Enum definition for the item 'ArabicSupported'
			/// </summary>
			LanguagesSupported_ArabicSupported = 4U,
			/// <summary>
			/// Enum definition for the item 'ChineseSupported'
			/// </summary>
			LanguagesSupported_ChineseSupported = 8U,
			/// <summary>
			/// Enum definition for the item 'CzechSupported'
			/// </summary>
			LanguagesSupported_CzechSupported = 16U,
			/// <summary>
			/// Enum definition for the item 'DutchSupported'
			/// </summary>
			LanguagesSupported_DutchSupported = 32U,
			/// <summary>
			/// Enum definition for the item 'FrenchSupported'
			/// </summary>
			LanguagesSupported_FrenchSupported = 64U,
			/// <summary>
			/// Enum definition for the item 'IndonesianSupported'
			/// </summary>
			LanguagesSupported_IndonesianSupported = 128U,
			/// <summary>
			/// Enum definition for the item 'ItalianSupported'
			/// </summary>
			LanguagesSupported_ItalianSupported = 256U,
			/// <summary>
			/// Enum definition for the item 'JapaneseSupported'
			/// </summary>
			LanguagesSupported_JapaneseSupported = 512U,
			/// <summary>
			/// Enum definition for the item 'KoreanSupported'
			/// </summary>
			LanguagesSupported_KoreanSupported = 1024U,
			/// <summary>
			/// Enum definition for the item 'PolishSupported'
			/// </summary>
			LanguagesSupported_PolishSupported = 2048U,
			/// <summary>
			/// Enum definition for the item 'PortugueseSupported'
			/// </summary>
			LanguagesSupported_PortugueseSupported = 65536U,
			/// <summary>
			/// Enum definition for the item 'RussianSupported'
			/// </summary>
			LanguagesSupported_RussianSupported = 8192U,
			/// <summary>
			/// Enum definition for the item 'SpanishSupported'
			/// </summary>
			LanguagesSupported_SpanishSupported = 16384U,
			/// <summary>
			/// Enum definition for the item 'SwedishSupported'
			/// </summary>
			LanguagesSupported_SwedishSupported = 1048576U,
			/// <summary>
			/// Enum definition for the item 'ThaiSupported'
			/// </summary>
			LanguagesSupported_ThaiSupported = 32768U,
			/// <summary>
			/// Enum definition for the item 'TurkishSupported'
			/// </summary>
			LanguagesSupported_TurkishSupported = 131072U,
			/// <summary>
			/// Enum definition for the item 'VietnameseSupported'
			/// </summary>
			LanguagesSupported_VietnameseSupported = 524288U,
		}
		
		/// <summary>
		/// Generates and provides the enumeration list for bitenums of type LanguagesSupported
		/// </summary>
		public BitEnumItemsList GetList()
		{
			// Each language is one distinct bit, so the device reports all its supported languages
			// as a single OR-combined mask. For example, English plus German plus French gives 1 +
			// 2 + 64 = 67. The codes do not climb by whole powers of two from index to index.
			// Index 12 is 65536 (bit 16), index 15 is 1048576 (bit 20), and bits 4096 and 262144
			// appear nowhere. So the first argument is only a position, and it cannot be turned
			// into the bit with 1 << index. The array size of 19 must equal the number of entries.
			BitEnumItemsList retList = new BitEnumItemsList(new IBitEnumListItem[19]
			{
				new BitEnumListItem((int)0U, 1U, new LocalizedString("DeviceModelResources", "English", "5542313a-4113-caf0-e7ca-a2fdb9d7eefd", "English", "no description available")),
				new BitEnumListItem((int)1U, 2U, new LocalizedString("DeviceModelResources", "German", "4242a8f3-3c13-c9f3-e9bb-a1f8a3eefd05", "Deutsch", "no description available")),
				new BitEnumListItem((int)2U, 4U, new LocalizedString("DeviceModelResources", "Arabic", "522ca8f3-3c13-c9f3-e9bb-a1f89709dbee", "الْعَرَبيّة (Arabic)", "no description available")),
				new BitEnumListItem((int)3U, 8U, new LocalizedString("DeviceModelResources", "Chinese", "533e2e37-4113-caf0-e7ca-a2fdb7cfea02", "中文 (Chinese)", "no description available")),
				new BitEnumListItem((int)4U, 16U, new LocalizedString("DeviceModelResources", "Czech", "e7b8caee-3c12-ccf5-daba-9cdcd204e1f5", "čeština (Czech)", "no description available")),
				new BitEnumListItem((int)5U, 32U, new LocalizedString("DeviceModelResources", "Dutch", "e7b8caee-3c12-ccf5-daba-9cddce0ef0f5", "Nederlands", "no description available")),
				new BitEnumListItem((int)6U, 64U, new LocalizedString("DeviceModelResources", "French", "4636a8f3-3c13-c9f3-e9bb-a1f8a109e307", "Français", "no description available")),
				new BitEnumListItem((int)7U, 128U, new LocalizedString("DeviceModelResources", "Indonesian", "37392d57-9b76-2160-4735-ac0cd2f7e1f8", "Bahasa Indonesia", "no description available")),
				new BitEnumListItem((int)8U, 256U, new LocalizedString("DeviceModelResources", "Italian", "55302540-4113-caf0-e7ca-a2fdbde1eef7", "Italiano", "no description available")),
				new BitEnumListItem((int)9U, 512U, new LocalizedString("DeviceModelResources", "Japanese", "5e2c3749-927d-caf1-e4c8-b1fec3e4d3ec", "日本語 (Japanese)", "no description available")),
				new BitEnumListItem((int)10U, 1024U, new LocalizedString("DeviceModelResources", "Korean", "4242a8f3-3c13-c9f3-e9bb-a1f8ab03fdf4", "한국어 (Korean)", "no description available")),
				new BitEnumListItem((int)11U, 2048U, new LocalizedString("DeviceModelResources", "Polish", "6636a8f3-3c13-c9f3-e9bb-a1f8b503f1fc", "Polski", "no description available")),
				new BitEnumListItem((int)12U, 65536U, new LocalizedString("DeviceModelResources", "Portuguese", "453c3d58-b46f-235c-592c-ac0cd9f8effd", "Portuguesa", "no description available")),
				new BitEnumListItem((int)13U, 8192U, new LocalizedString("DeviceModelResources", "Russian", "5c302540-4113-caf0-e7ca-a2fdc6eb0211", "русский язык (Russian)", "no description available")),
				new BitEnumListItem((int)14U, 16384U, new LocalizedString("DeviceModelResources", "Spanish", "5742313a-4113-caf0-e7ca-a2fdc7e7eaf9", "Español", "no description available")),
				new BitEnumListItem((int)15U, 1048576U, new LocalizedString("DeviceModelResources", "Swedish", "4d42313a-4113-caf0-e7ca-a2fdc7eef5f3", "Svenska", "no description available")),
				new BitEnumListItem((int)16U, 32768U, new LocalizedString("DeviceModelResources", "Thai", "d2dac5ee-3b15-cee6-d9b5-9102caf57a93", "ภาษาไทย (Thai)", "no description available")),
				new BitEnumListItem((int)17U, 131072U, new LocalizedString("DeviceModelResources", "Turkish", "5442313a-4113-caf0-e7ca-a2fdc8ed0108", "Türkçe", "no description available")),
				new BitEnumListItem((int)18U, 524288U, new LocalizedString("DeviceModelResources", "Vietnamese", "44302858-ad69-1b5c-592c-ac0cdff2e2fd", "tiếng Việt (Vietnamese)", "no description available"))
			});
			// A new list is built on every call, so callers do not share one instance.
			return retList;
		}
	}
	#endregion
	#region Length_ENUM16
	/// <summary>
	/// Enumeration list provider for the enum 'Length'
	/// </summary>
	public class Length_ENUM16 : global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IEDDEnumerationListProvider
	{
		/// <summary>
		/// Defines the enum for the items
		/// </summary>
		public enum Length_ENUM16_List : uint
		{
			/// <summary>
			/// Enum definition for the item 'milliMeter'
			/// </summary>
			Length_milliMeter = 1013U,
			/// <summary>
			/// Enum definition for the item 'Meter'
			/// </summary>
			Length_Meter = 1010U,
			/// <summary>
			/// Enum definition for the item 'Foot'
			/// </summary>
			Length_Foot = 1018U,
			/// <summary>
			/// Enum definition for the item 'Inch'
			/// </summary>
			Length_Inch = 1019U,
		}

		/// <summary>
		/// Generates and provides the enumeration list for enums of type Length
		/// </summary>
		public EnumItemsList GetList()
		{
			// The second argument is the device code and must equal the matching
			// Length_ENUM16_List value. The first argument is a zero-based position. Codes run
			// 1010, 1013, 1018, 1019 but are listed in the order mm, m, ft, in. The array size of
			// 4 must equal the number of entries.
			EnumItemsList retList = new EnumItemsList(new IEnumListItem[4]
			{
				new EnumListItem((int)0U, 1013U, new LocalizedString("DeviceModelResources", "milliMeter", "d4c0e2da-377f-5083-6663-3ca77e8f8c8b", "mm", "no description available")),
				new EnumListItem((int)1U, 1010U, new LocalizedString("DeviceModelResources", "Meter", "6757766e-cd91-3874-7556-4f3a15232022", "m", "no description available")),
				new EnumListItem((int)2U, 1018U, new LocalizedString("DeviceModelResources", "Foot", "6061717d-ba78-5a7e-75f0-dc3a15232022", "ft", "no description available")),
				new EnumListItem((int)3U, 1019U, new LocalizedString("DeviceModelResources", "Inch", "63606571-ba7b-5972-69f0-dc3a15232022", "in", "no description available"))
			});
			// A new list is returned on every call.
			return retList;
		}
	}
	#endregion
	#region Level_ENUM16
	/// <summary>
	/// Enumeration list provider for the enum 'Level'
	/// </summary>
	public class Level_ENUM16 : global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IEDDEnumerationListProvider
	{
		/// <summary>
		/// Defines the enum for the items
		/// </summary>
		public enum Level_ENUM16_List : uint
		{
			/// <summary>
			/// Enum definition for the item 'Percent'
			/// </summary>
			Level_Percent = 1342U,
			/// <summary>
			/// Enum definition for the item 'MeterPercent'
			/// </summary>
			Level_MeterPercent = 32850U,
			/// <summary>
			/// Enum definition for the item 'milliMeterPercent'
			/// </summary>
			Level_milliMeterPercent = 32778U,
			/// <summary>
			/// Enum definition for the item 'FootPercent'
			/// </summary>
			Level_FootPercent = 32849U,
			/// <summary>
			/// Enum definition for the item 'InchPercent'
			/// </summary>
			Level_InchPercent = 32851U,
		}

		/// <summary>
		/// Generates and provides the enumeration list for enums of type Level
		/// </summary>
		public EnumItemsList GetList()
		{
			// Percent uses code 1342, while the length-plus-percent variants sit in the 32768+
			// range. The texts "m", "mm", "ft" and "in" repeat those of the Length list, but the
			// codes are different. Two entries that look alike on screen are therefore not
			// interchangeable when stored. The array size of 5 must match the number of entries.
			EnumItemsList retList = new EnumItemsList(new IEnumListItem[5]
			{
				new EnumListItem((int)0U, 1342U, new LocalizedString("DeviceModelResources", "Percent", "7f64656e-c9a6-4a5f-6663-40a7818f1713", "%", "no description available")),
				new EnumListItem((int)1U, 32850U, new LocalizedString("DeviceModelResources", "MeterPercent", "f1b6cced-0ffc-cbe6-665f-51a160808b75", "m", "no description available")),
				new EnumListItem((int)2U, 32778U, new LocalizedString("DeviceModelResources", "milliMeterPercent", "5140d7de-1501-acd9-e7a6-b405dbf2e80a", "mm", "no description available")),
				new EnumListItem((int)3U, 32849U, new LocalizedString("DeviceModelResources", "FootPercent", "eed3d9be-2f19-4e74-6f65-3c88828a8b59", "ft", "no description available")),
				new EnumListItem((int)4U, 32851U, new LocalizedString("DeviceModelResources", "InchPercent", "edc7cdbe-2f19-4e74-6f65-3c8b817e7f5c", "in", "no description available"))
			});
			// A new list is returned on every call.
			return retList;
		}
	}
	#endregion
	#region LevelSimulationMode_ENUM16
	/// <summary>
	/// Enumeration list provider for the enum 'LevelSimulationMode'
	/// </summary>
	public class LevelSimulationMode_ENUM16 : global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IEDDEnumerationListProvider
	{
		/// <summary>
		/// Defines the enum for the items
		/// </summary>
		public enum LevelSimulationMode_ENUM16_List : uint
		{
			/// <summary>
			/// Enum definition for the item 'Off'
			/// </summary>
			LevelSimulationMode_Off = 33004U,
			/// <summary>
			/// Enum definition for the item 'PrimaryLevel'
			/// </summary>
			LevelSimulationMode_PrimaryLevel = 33230U,
			/// <summary>
			/// Enum definition for the item 'InterfaceLevel'
			/// </summary>
			LevelSimulationMode_InterfaceLevel = 33228U,
			/// <summary>
			/// Enum definition for the item 'CustomPrimaryLevel'
			/// </summary>
			LevelSimulationMode_CustomPrimaryLevel = 33224U,
			/// <summary>
			/// Enum definition for the item 'CustomInterfaceLevel'
			/// </summary>
			LevelSimulationMode_CustomInterfaceLevel = 33225U,
			/// <summary>
			/// Enum definition for the item 'CustomUpperPhaseLevel'
			/// </summary>
			LevelSimulationMode_CustomUpperPhaseLevel = 33227U,
		}

		/// <summary>
		/// Generates and provides the enumeration list for enums of type LevelSimulationMode
		/// </summary>
		public EnumItemsList GetList()
		{
			// The code 33004 for Off is the same value used by LimiterMode and LimitCheckSelector.
			// The shared code keeps "Off" the same across these lists. Each list still uses its
			// own resource id for the label. The PrimaryLevel item uses the key "LevelX" with the
			// text "Level " and its trailing space. The three Custom* items are shown with
			// "linearized" labels taken from their resource keys.
			EnumItemsList retList = new EnumItemsList(new IEnumListItem[6]
			{
				new EnumListItem((int)0U, 33004U, new LocalizedString("DeviceModelResources", "Off", "e6b6d4d0-cf9b-5a7d-4e60-41a7726a7192", "Off", "no description available")),
				new EnumListItem((int)1U, 33230U, new LocalizedString("DeviceModelResources", "LevelX", "f4c8e0e3-1c01-d0e2-babf-8d0de8d0e9ed", "Level ", "no description available")),
				new EnumListItem((int)2U, 33228U, new LocalizedString("DeviceModelResources", "Interface", "5f40362f-9801-a6e2-c4c5-ad07bbd2ed06", "Interface", "no description available")),
				new EnumListItem((int)3U, 33224U, new LocalizedString("DeviceModelResources", "LevelLinearized", "483c5220-ae51-314d-263b-0076632951fe", "Level linearized", "no description available")),
				new EnumListItem((int)4U, 33225U, new LocalizedString("DeviceModelResources", "InterfaceLinearized", "da9f9f87-1775-3256-1625-0a5928325c66", "Interface linearized", "no description available")),
				new EnumListItem((int)5U, 33227U, new LocalizedString("DeviceModelResources", "ThicknessLinearized", "c2b5a48e-0ed9-235b-0d2e-168e2414547b", "Thickness linearized", "no description available"))
			});
			// A new list is returned on every call.
			return retList;
		}
	}
	#endregion
	#region LevelWithConversion_ENUM16
	/// <summary>
	/// Enumeration list provider for the enum 'LevelWithConversion'
	/// </summary>
	public class LevelWithConversion_ENUM16 : global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IEDDEnumerationListProvider
	{
		/// <summary>
		/// Defines the enum for the items
		/// </summary>
		public enum LevelWithConversion_ENUM16_List : uint
		{
			/// <summary>
			/// Enum definition for the item 'PercentWithConversion'
			/// </summary>
			LevelWithConversion_PercentWithConversion = 32847U,
			/// <summary>
			/// Enum definition for the item 'MeterPercentWithConversion'
			/// </summary>
			LevelWithConversion_MeterPercentWithConversion = 32786U,
			/// <summary>
			/// Enum definition for the item 'milliMeterPercentWithConversion'
			/// </summary>
			LevelWithConversion_milliMeterPercentWithConversion = 32846U,
			/// <summary>
			/// Enum definition for the item 'FootPercentWithConversion'
			/// </summary>
			LevelWithConversion_FootPercentWithConversion = 32780U,
			/// <summary>
			/// Enum definition for the item 'InchPercentWithConversion'
			/// </summary>
			LevelWithConversion_InchPercentWithConversion = 32783U,
		}

		/// <summary>
		/// Generates and provides the enumeration list for enums of type LevelWithConversion
		/// </summary>
		public EnumItemsList GetList()
		{
			// These codes are distinct from the plain Level list even though the texts are the
			// same ("%", "m", ...). For example, percent is 32847 here but 1342 in Level. Code
			// 32786 also appears in LimitCheckSelector, so codes are only unique within one list.
			EnumItemsList retList = new EnumItemsList(new IEnumListItem[5]
			{
				new EnumListItem((int)0U, 32847U, new LocalizedString("DeviceModelResources", "PercentWithConversion", "cfa478af-f9ed-97bd-263e-12904c462b77", "%", "no description available")),
				new EnumListItem((int)1U, 32786U, new LocalizedString("DeviceModelResources", "MeterPercentWithConversion", "3d0676c5-fce4-98b7-7986-9801b26ebcea", "m", "no description available")),
				new EnumListItem((int)2U, 32846U, new LocalizedString("DeviceModelResources", "milliMeterPercentWithConversion", "50fd6622-8f60-0007-2612-f158aede90d7", "mm", "no description available")),
				new EnumListItem((int)3U, 32780U, new LocalizedString("DeviceModelResources", "FootPercentWithConversion", "d69175bd-11e4-61ab-a9a9-9adb8eacbfe5", "ft", "no description available")),
				new EnumListItem((int)4U, 32783U, new LocalizedString("DeviceModelResources", "InchPercentWithConversion", "ca9175bd-11e4-61ae-a89d-8edb8eafbed9", "in", "no description available"))
			});
			// A new list is returned on every call.
			return retList;
		}
	}
	#endregion
	#region LimiterMode_ENUM16
	/// <summary>
	/// Enumeration list provider for the enum 'LimiterMode'
	/// </summary>
	public class LimiterMode_ENUM16 : global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IEDDEnumerationListProvider
	{
		/// <summary>
		/// Defines the enum for the items
		/// </summary>
		public enum LimiterMode_ENUM16_List : uint
		{
			/// <summary>
			/// Enum definition for the item 'Off'
			/// </summary>
			LimiterMode_Off = 33004U,
			/// <summary>
			/// Enum definition for the item 'Low'
			/// </summary>
			LimiterMode_Low = 33193U,
			/// <summary>
			/// Enum definition for the item 'High'
			/// </summary>
			LimiterMode_High = 33192U,
			/// <summary>
			/// Enum definition for the item 'LowHigh'
			/// </summary>
			LimiterMode_LowHigh = 33212U,
		}

		/// <summary>
		/// Generates and provides the enumeration list for enums of type LimiterMode
		/// </summary>
		public EnumItemsList GetList()
		{
			// Each item pairs a position with the LimiterMode_ENUM16_List value. Note that High
			// (33192) is numerically below Low (33193). Resolve modes by code, never by comparing
			// sizes.
			EnumItemsList retList = new EnumItemsList(new IEnumListItem[4]
			{
				new EnumListItem((int)0U, 33004U, new LocalizedString("DeviceModelResources", "Off", "6761666e-ba81-5175-6040-479f17231d35", "Off", "no description available")),
				new EnumListItem((int)1U, 33193U, new LocalizedString("DeviceModelResources", "LowLimit", "db61666e-ba7e-5a86-603d-50b0638c8a9e", "Low limit", "no description available")),
				new EnumListItem((int)2U, 33192U, new LocalizedString("DeviceModelResources", "HighLimit", "d4cada6e-ba7a-5476-6950-29a27e8b699e", "High limit", "no description available")),
				new EnumListItem((int)3U, 33212U, new LocalizedString("DeviceModelResources", "LowAndHighLimit", "a8cfcab6-24e5-c2d2-b2c7-b116766f8cac", "Low and High Limit", "no description available"))
			});
			// A new list is returned on every call.
			return retList;
		}
	}
	#endregion
	#region LogicalBlockSelection_ENUM16
	/// <summary>
	/// Enumeration list provider for the enum 'LogicalBlockSelection'
	/// </summary>
	public class LogicalBlockSelection_ENUM16 : global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IEDDEnumerationListProvider
	{
		/// <summary>
		/// Defines the enum for the items
		/// </summary>
		public enum LogicalBlockSelection_ENUM16_List : uint
		{
			/// <summary>
			/// Enum definition for the item 'AND'
			/// </summary>
			LogicalBlockSelection_AND = 32800U,
			/// <summary>
			/// Enum definition for the item 'OR'
			/// </summary>
			LogicalBlockSelection_OR = 33015U,
		}

		/// <summary>
		/// Generates and provides the enumeration list for enums of type LogicalBlockSelection
		/// </summary>
		public EnumItemsList GetList()
		{
			// Only two choices exist. The description argument here is "-" rather than the usual
			// placeholder text.
			EnumItemsList retList = new EnumItemsList(new IEnumListItem[2]
			{
				new EnumListItem((int)0U, 32800U, new LocalizedString("DeviceModelResources", "AND", "aaa2d0ad-15c9-507b-6654-5b9c86807870", "AND", "-")),
				new EnumListItem((int)1U, 33015U, new LocalizedString("DeviceModelResources", "OR", "aebdc0be-c685-507b-6654-5b9c8680787e", "OR", "-"))
			});
			// A new list is returned on every call.
			return retList;
		}
	}
	#endregion
	#region LockingStates_BIT_ENUM16
	/// <summary>
	/// Enumeration list provider for the bitenum 'LockingStates'
	/// </summary>
	public class LockingStates_BIT_ENUM16 : global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IEDDBitEnumerationListProvider
	{
		/// <summary>
		/// Defines the enum for the items
		/// </summary>
		public enum LockingStates_BIT_ENUM16_List : uint
		{
			/// <summary>
			/// Enum definition for the item 'HardwareLocked'
			/// </summary>
			LockingStates_HardwareLocked = 256U,
			/// <summary>
			/// Enum definition for the item 'SILLocked'
			/// </summary>
			LockingStates_SILLocked = 1024U,
			/// <summary>
			/// Enum definition for the item 'CustodyTransferActive'
			/// </summary>
			LockingStates_CustodyTransferActive = 2048U,
			/// <summary>
			/// Enum definition for the item 'WHGLocked'
			/// </summary>
			LockingStates_WHGLocked = 4096U,
			/// <summary>
			/// Enum definition for the item 'FDALocked'
			/// </summary>
			LockingStates_FDALocked = 8192U,
			/// <summary>
			/// Enum definition for the item 'SoftwareLocked'
			/// </summary>
			LockingStates_SoftwareLocked = 512U,
		}
		
		/// <summary>
		/// Generates and provides the enumeration list for bitenums of type LockingStates
		/// </summary>
		public BitEnumItemsList GetList()
		{
			// Each locking state is a single bit from 256 to 8192, so several states can be set at
			// once and show as separate entries. Bits below 256 have no entry here. The item with
			// code 512 is the enum's SoftwareLocked member, but it is shown with the resource key
			// "TemporarilyLocked" and the text "Temporarily locked". The order of the items is not
			// the order of the bits: 512 comes last, at index 5. Match entries by the code in the
			// second argument, never by position.
			BitEnumItemsList retList = new BitEnumItemsList(new IBitEnumListItem[6]
			{
				new BitEnumListItem((int)0U, 256U, new LocalizedString("DeviceModelResources", "HardwareLocked", "40353447-2505-92b8-d4c7-c208ecefd7e5", "Hardware locked", "no description available")),
				new BitEnumListItem((int)1U, 1024U, new LocalizedString("DeviceModelResources", "SILLocked", "ccb9acc9-0d15-adcd-afa1-339e7c838b8e", "SIL locked", "no description available")),
				new BitEnumListItem((int)2U, 2048U, new LocalizedString("DeviceModelResources", "CustodyTransferActive", "b9a93b5d-7a8a-ec24-5e34-37761e386479", "Cust. trans. active", "no description available")),
				new BitEnumListItem((int)3U, 4096U, new LocalizedString("DeviceModelResources", "WHGLocked", "ccbdabc4-0d15-add1-ae9c-339e7c838b8e", "WHG locked", "no description available")),
				new BitEnumListItem((int)4U, 8192U, new LocalizedString("DeviceModelResources", "FDALocked", "ccaca7be-0d15-adc0-aa96-339e7c838b8e", "FDA locked", "no description available")),
				new BitEnumListItem((int)5U, 512U, new LocalizedString("DeviceModelResources", "TemporarilyLocked", "56163e46-906a-03c7-ddc7-ca19dbfcf4e2", "Temporarily locked", "no description available"))
			});
			// A new list is returned on every call.
			return retList;
		}
	}
	#endregion
	#region LimitCheckSelector_ENUM16
	/// <summary>
	/// Enumeration list provider for the enum 'LimitCheckSelector'
	/// </summary>
	public class LimitCheckSelector_ENUM16 : global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IEDDEnumerationListProvider
	{
		/// <summary>
		/// Defines the enum for the items
		/// </summary>
		public enum LimitCheckSelector_ENUM16_List : uint
		{
			/// <summary>
			/// Enum definition for the item 'Off'
			/// </summary>
			LimitCheckSelector_Off = 33004U,
			/// <summary>
			/// Enum definition for the item 'Level'
			/// </summary>
			LimitCheckSelector_Level = 32949U,
			/// <summary>
			/// Enum definition for the item 'Distance'
			/// </summary>
			LimitCheckSelector_Distance = 32856U,
			/// <summary>
			/// Enum definition for the item 'Interface'
			/// </summary>
			LimitCheckSelector_Interface = 32938U,
			/// <summary>
			/// Enum definition for the item 'InterfaceDistance'
			/// </summary>
			LimitCheckSelector_InterfaceDistance = 145U,
			/// <summary>
			/// Enum definition for the item 'ThicknessUpperPhase'
			/// </summary>
			LimitCheckSelector_ThicknessUpperPhase = 33107U,
			/// <summary>
			/// Enum definition for the item 'TerminalVoltage'
			/// </summary>
			LimitCheckSelector_TerminalVoltage = 211U,
			/// <summary>
			/// Enum definition for the item 'ElectronicTemperature'
			/// </summary>
			LimitCheckSelector_ElectronicTemperature = 32885U,
			/// <summary>
			/// Enum definition for the item 'MeasuredCapacity'
			/// </summary>
			LimitCheckSelector_MeasuredCapacity = 89U,
			/// <summary>
			/// Enum definition for the item 'RelativeEchoAmplitude'
			/// </summary>
			LimitCheckSelector_RelativeEchoAmplitude = 33044U,
			/// <summary>
			/// Enum definition for the item 'RelativeInterfaceAmplitude'
			/// </summary>
			LimitCheckSelector_RelativeInterfaceAmplitude = 33045U,
			/// <summary>
			/// Enum definition for the item 'AbsoluteEchoAmplitude'
			/// </summary>
			LimitCheckSelector_AbsoluteEchoAmplitude = 32786U,
			/// <summary>
			/// Enum definition for the item 'AbsoluteInterfaceAmplitude'
			/// </summary>
			LimitCheckSelector_AbsoluteInterfaceAmplitude = 32787U,
		}

		/// <summary>
		/// Generates and provides the enumeration list for enums of type LimitCheckSelector
		/// </summary>
		public EnumItemsList GetList()
		{
			// The codes are not in numeric order, and some are small values such as 145, 211 and
			// 89 among the 32768+ range. Look up entries by code, not by range or position. Code
			// 32786 is also used by LevelWithConversion for a different meaning, so a code only
			// means something within its own list. Some texts have a trailing space ("Distance ",
			// "Terminal voltage ") and keys ending in X. The displayed text is taken exactly as
			// given. The array size of 13 must match the number of entries.
			EnumItemsList retList = new EnumItemsList(new IEnumListItem[13]
			{
				new EnumListItem((int)0U, 33004U, new LocalizedString("DeviceModelResources", "Off", "cebbd35c-c09e-5072-7560-53986689618a", "Off", "no description available")),
				new EnumListItem((int)1U, 32949U, new LocalizedString("DeviceModelResources", "LevelLinearized", "50b4b9c1-3704-bcbe-dece-b8f9d5f1ebf5", "Level linearized", "-")),
				new EnumListItem((int)2U, 32856U, new LocalizedString("DeviceModelResources", "DistanceX", "e0c3d0c1-20e2-b9e5-e9c1-c1fbc0e46e9f", "Distance ", "-")),
				new EnumListItem((int)3U, 32938U, new LocalizedString("DeviceModelResources", "InterfaceLinearized", "5b2a3421-9867-1446-4ec5-c5fec1f4d4dc", "Interface linearized", "-")),
				new EnumListItem((int)4U, 145U, new LocalizedString("DeviceModelResources", "InterfaceDistance", "66214126-8746-1f2a-5335-365d34541efe", "Interface distance", "no description available")),
				new EnumListItem((int)5U, 33107U, new LocalizedString("DeviceModelResources", "ThicknessUpperLayer", "b891ae33-9f62-2656-4e28-14713271164f", "Thickness upper layer", "-")),
				new EnumListItem((int)6U, 211U, new LocalizedString("DeviceModelResources", "TerminalVoltageX", "52323035-6d7d-295b-382f-1e50bfeddf06", "Terminal voltage ", "no description available")),
				new EnumListItem((int)7U, 32885U, new LocalizedString("DeviceModelResources", "ElectronicTemperature", "be9983ab-05d7-7e4a-523f-226e12694371", "Electronic temperature", "-")),
				new EnumListItem((int)8U, 89U, new LocalizedString("DeviceModelResources", "MeasuredCapacity", "683d4526-6843-2244-3a2d-31863dd5c100", "Measured capacitance", "no description available")),
				new EnumListItem((int)9U, 33044U, new LocalizedString("DeviceModelResources", "RelativeEchoAmplitude", "c98a9f9b-e7c7-924b-2d33-09683b6c1e5e", "Relative echo amplitude", "-")),
				new EnumListItem((int)10U, 33045U, new LocalizedString("DeviceModelResources", "RelativeInterfaceAmplitude", "349cbda9-d4d3-878f-8ea0-86dca1b4afaa", "Relative interface amplitude", "-")),
				new EnumListItem((int)11U, 32786U, new LocalizedString("DeviceModelResources", "AbsoluteEchoAmplitude", "c1968c98-eed5-8a57-2b33-09682a69256c", "Absolute echo amplitude", "-")),
				new EnumListItem((int)12U, 32787U, new LocalizedString("DeviceModelResources", "AbsoluteInterfaceAmplitude", "2ca8bba9-d4d3-877e-8ba7-94d49cafb6b8", "Absolute interface amplitude", "-"))
			});
			// A new list is returned on every call.
			return retList;
		}
	}
	#endregion
}
