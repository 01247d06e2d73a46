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
	public class TrackingMode_ENUM16: IEDDEnumerationListProvider
	{
		#region Enumeration

		/// <summary>
		/// Provides the information about the value and the corresponding value access symbol to use.
		/// </summary>
		public enum TrackingMode_ENUM16_List: uint
		{
			/// <summary>
			/// Track highest
			/// </summary>
			TrackingMode_Highest = 174,

			/// <summary>
			/// Track direction
			/// </summary>
			TrackingMode_Direction = 175,

			/// <summary>
			/// Track first
			/// </summary>
			TrackingMode_First = 209,
		}
		#endregion Enumeration

		/// <summary>
		/// Returns a enumeration list object filled with values and descriptions.
		/// </summary>
		/// <returns>EnumItemsList</returns>
		public EnumItemsList GetList()
		{
			// There are three modes at positions 0 to 2 with codes 174, 175 and 209. The
			// enumerator Direction is shown as "Track direction" under the key
			// TrackDirectionDependent. The key and the text need not match the enumerator name. A
			// new mode needs the next position and its own code.
			EnumItemsList list = new EnumItemsList(
			new IEnumListItem[]
				{
#pragma warning disable RS0030 // we have to generate an enum item for all enumerator entries
					new EnumListItem( 0, (UInt32)TrackingMode_ENUM16_List.TrackingMode_Highest, new LocalizedString("DeviceModelResources", "TrackHighest", "e2a2dcb5-2af8-9bdd-dbd5-4fa0857975a3", "Track highest", "no description available")) ,
					new EnumListItem( 1, (UInt32)TrackingMode_ENUM16_List.TrackingMode_Direction, new LocalizedString("DeviceModelResources", "TrackDirectionDependent", "46174135-9144-0dea-d8c1-c10be9f7d3f5", "Track direction", "no description available")) ,
					new EnumListItem( 2, (UInt32)TrackingMode_ENUM16_List.TrackingMode_First, new LocalizedString("DeviceModelResources", "TrackFirst", "ec85dadf-3406-3178-736c-5e8c658c8294", "Track first", "no description available")) ,
#pragma warning restore RS0030
				});
			// A new list is built on every call.
			return list;
		}
	}

}
