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
	public class Temperature_ENUM16: IEDDEnumerationListProvider
	{
		#region Enumeration

		/// <summary>
		/// Provides the information about the value and the corresponding value access symbol to use.
		/// </summary>
		public enum Temperature_ENUM16_List: uint
		{
			/// <summary>
			/// °C
			/// </summary>
			Temperature_Celsius = 1001,

			/// <summary>
			/// °F
			/// </summary>
			Temperature_Fahrenheit = 1002,

			/// <summary>
			/// K
			/// </summary>
			Temperature_Kelvin = 1000,

			/// <summary>
			/// °R
			/// </summary>
			Temperature_Rankine = 1003,
		}
		#endregion Enumeration

		/// <summary>
		/// Returns a enumeration list object filled with values and descriptions.
		/// </summary>
		/// <returns>EnumItemsList</returns>
		public EnumItemsList GetList()
		{
			// Positions follow the display order °C, °F, K, °R. The codes are not in that order:
			// Kelvin is 1000, which is lower than Celsius at 1001. Code that reads a device value
			// must compare with the code, never the position. The display text is the unit symbol
			// itself, so the resource key names the unit while the text shows the symbol.
			EnumItemsList list = new EnumItemsList(
			new IEnumListItem[]
				{
#pragma warning disable RS0030 // we have to generate an enum item for all enumerator entries
					new EnumListItem( 0, (UInt32)Temperature_ENUM16_List.Temperature_Celsius, new LocalizedString("DeviceModelResources", "Celsius", "02d0e9e1-ba75-507b-7462-52ac7d578f90", "°C", "no description available")) ,
					new EnumListItem( 1, (UInt32)Temperature_ENUM16_List.Temperature_Fahrenheit, new LocalizedString("DeviceModelResources", "Fahrenheit", "d4c8dce0-20e6-b4dc-dcd2-4ba1837d9e83", "°F", "no description available")) ,
					new EnumListItem( 2, (UInt32)Temperature_ENUM16_List.Temperature_Kelvin, new LocalizedString("DeviceModelResources", "Kelvin", "f7d5746e-ba7d-507b-7762-4b986979969a", "K", "no description available")) ,
					new EnumListItem( 3, (UInt32)Temperature_ENUM16_List.Temperature_Rankine, new LocalizedString("DeviceModelResources", "Rankine", "f9d0e2d3-ba84-4c7d-6c62-4b9e7d668b92", "°R", "no description available")) ,
#pragma warning restore RS0030
				});
			// Only these four units are offered, so a device code outside 1000 to 1003 has no
			// entry.
			return list;
		}
	}

}
