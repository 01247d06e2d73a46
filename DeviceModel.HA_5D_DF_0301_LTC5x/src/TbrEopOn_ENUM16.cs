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
	public class TbrEopOn_ENUM16: IEDDEnumerationListProvider
	{
		#region Enumeration

		/// <summary>
		/// Provides the information about the value and the corresponding value access symbol to use.
		/// </summary>
		public enum TbrEopOn_ENUM16_List: uint
		{
			/// <summary>
			/// Off
			/// </summary>
			TbrEopOn_Off = 33004,

			/// <summary>
			/// Automatic DC
			/// </summary>
			TbrEopOn_VariableDc = 33431,

			/// <summary>
			/// Fix DC
			/// </summary>
			TbrEopOn_FixedDc = 33461,
		}
		#endregion Enumeration

		/// <summary>
		/// Returns a enumeration list object filled with values and descriptions.
		/// </summary>
		/// <returns>EnumItemsList</returns>
		public EnumItemsList GetList()
		{
			// Off uses code 33004, the same code as Off in the state value selector, so a shared
			// code does not mean a shared parameter. The enumerator names VariableDc and FixedDc
			// appear as "Automatic DC" and "Fix DC". Positions 0 to 2 are the display order only.
			EnumItemsList list = new EnumItemsList(
			new IEnumListItem[]
				{
#pragma warning disable RS0030 // we have to generate an enum item for all enumerator entries
					new EnumListItem( 0, (UInt32)TbrEopOn_ENUM16_List.TbrEopOn_Off, new LocalizedString("DeviceModelResources", "Off", "8851516f-c191-3a75-67f8-d93ef21e2812", "Off", "no description available")) ,
					new EnumListItem( 1, (UInt32)TbrEopOn_ENUM16_List.TbrEopOn_VariableDc, new LocalizedString("DeviceModelResources", "AutomaticDC", "f7beb9de-37fe-90b4-6d5e-1ea1525f9d86", "Automatic DC", "no description available")) ,
					new EnumListItem( 2, (UInt32)TbrEopOn_ENUM16_List.TbrEopOn_FixedDc, new LocalizedString("DeviceModelResources", "FixDC", "88514872-d397-4f53-6458-20a76b626b12", "Fix DC", "no description available")) ,
#pragma warning restore RS0030
				});
			// Any other device value has no entry in this list and so no display text here.
			return list;
		}
	}

}
