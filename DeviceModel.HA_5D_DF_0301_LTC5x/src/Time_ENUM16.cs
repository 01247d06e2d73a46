using System;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// Auto generated class.
	/// It contains the enumeration values and implements the interface IEDDEnumerationListProvider,
	/// which is used to attach it to the datatype.
	/// </summary>
	public class Time_ENUM16: IEDDEnumerationListProvider
	{
		#region Enumeration

		/// <summary>
		/// Provides the information about the value and the corresponding value access symbol to use.
		/// </summary>
		public enum Time_ENUM16_List: uint
		{
			/// <summary>
			/// ms
			/// </summary>
			Time_milliSecond = 1056,

			/// <summary>
			/// µs
			/// </summary>
			Time_microSecond = 1057,

			/// <summary>
			/// ks
			/// </summary>
			Time_kiloSecond = 1055,

			/// <summary>
			/// s
			/// </summary>
			Time_Second = 1054,

			/// <summary>
			/// h
			/// </summary>
			Time_Hour = 1059,

			/// <summary>
			/// d
			/// </summary>
			Time_Day = 1060,
		}
		#endregion Enumeration

		/// <summary>
		/// Returns a enumeration list object filled with values and descriptions.
		/// </summary>
		/// <returns>EnumItemsList</returns>
		public EnumItemsList GetList()
		{
			// The codes run from 1054 to 1060, with 1058 absent, and the positions do not follow
			// them. For example, ms is at position 0 with code 1056, while s is at position 3 with
			// code 1054. The display order puts sub-second units first and the base second later.
			// The resource keys keep their mixed case, such as milliSecond, and must match the
			// resource file exactly.
			EnumItemsList list = new EnumItemsList(
			new IEnumListItem[]
				{
#pragma warning disable RS0030 // we have to generate an enum item for all enumerator entries
					new EnumListItem( 0, (UInt32)Time_ENUM16_List.Time_milliSecond, new LocalizedString("DeviceModelResources", "milliSecond", "ebc1daca-2595-5a7d-6558-4ea27f7a8e7f", "ms", "no description available")) ,
					new EnumListItem( 1, (UInt32)Time_ENUM16_List.Time_microSecond, new LocalizedString("DeviceModelResources", "microSecond", "e2c7e0ca-2595-5a7d-6558-4ea27680947f", "µs", "no description available")) ,
					new EnumListItem( 2, (UInt32)Time_ENUM16_List.Time_kiloSecond, new LocalizedString("DeviceModelResources", "kiloSecond", "f5cfb96e-bea1-5973-6064-4aa58261888f", "ks", "no description available")) ,
					new EnumListItem( 3, (UInt32)Time_ENUM16_List.Time_Second, new LocalizedString("DeviceModelResources", "Second", "7d61706d-ba85-5072-7067-4539130e0b28", "s", "no description available")) ,
					new EnumListItem( 4, (UInt32)Time_ENUM16_List.Time_Hour, new LocalizedString("DeviceModelResources", "Hour", "8f646151-caa7-5d0f-01f8-e039130e0032", "h", "no description available")) ,
					new EnumListItem( 5, (UInt32)Time_ENUM16_List.Time_Day, new LocalizedString("DeviceModelResources", "Day", "9351466a-d432-ea0f-01f8-e039130efb24", "d", "no description available")) ,
#pragma warning restore RS0030
				});
			// A unit code outside this set, such as 1058, has no display entry here.
			return list;
		}
	}

}
