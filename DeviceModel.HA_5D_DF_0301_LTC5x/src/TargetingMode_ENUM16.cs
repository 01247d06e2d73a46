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
	public class TargetingMode_ENUM16: IEDDEnumerationListProvider
	{
		#region Enumeration

		/// <summary>
		/// Provides the information about the value and the corresponding value access symbol to use.
		/// </summary>
		public enum TargetingMode_ENUM16_List: uint
		{
			/// <summary>
			/// History off
			/// </summary>
			TargetingMode_Static = 33090,

			/// <summary>
			/// Short time history
			/// </summary>
			TargetingMode_ShortTimeHistory = 33069,

			/// <summary>
			/// Long time history
			/// </summary>
			TargetingMode_LongTimeHistory = 32958,
		}
		#endregion Enumeration

		/// <summary>
		/// Returns a enumeration list object filled with values and descriptions.
		/// </summary>
		/// <returns>EnumItemsList</returns>
		public EnumItemsList GetList()
		{
			// The enumerator TargetingMode_Static is shown with the text "History off" under the
			// key HistoryOff. The enumerator name and the display text differ on purpose, so look
			// up by code, not by name. There are three entries at positions 0 to 2, and their
			// codes are not in list order.
			EnumItemsList list = new EnumItemsList(
			new IEnumListItem[]
				{
#pragma warning disable RS0030 // we have to generate an enum item for all enumerator entries
					new EnumListItem( 0, (UInt32)TargetingMode_ENUM16_List.TargetingMode_Static, new LocalizedString("DeviceModelResources", "HistoryOff", "fbcdbeea-39e6-b0c8-755a-4da778737495", "History off", "no description available")) ,
					new EnumListItem( 1, (UInt32)TargetingMode_ENUM16_List.TargetingMode_ShortTimeHistory, new LocalizedString("DeviceModelResources", "ShortTimeHistory", "360b2c60-a379-363b-bcd0-ba25ddd103fe", "Short time history", "no description available")) ,
					new EnumListItem( 2, (UInt32)TargetingMode_ENUM16_List.TargetingMode_LongTimeHistory, new LocalizedString("DeviceModelResources", "LongTimeHistory", "5b403857-a48a-a9a7-dfd5-a7e6e7eef6bc", "Long time history", "no description available")) ,
#pragma warning restore RS0030
				});
			// Callers get a new list each time, so caching, if wanted, belongs to the caller.
			return list;
		}
	}

}
