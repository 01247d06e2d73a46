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
	public class TankFullnessProperty_ENUM16: IEDDEnumerationListProvider
	{
		#region Enumeration

		/// <summary>
		/// Provides the information about the value and the corresponding value access symbol to use.
		/// </summary>
		public enum TankFullnessProperty_ENUM16_List: uint
		{
			/// <summary>
			/// Partially filled
			/// </summary>
			TankFullnessProperty_PartiallyFilled = 33021,

			/// <summary>
			/// Fully flooded
			/// </summary>
			TankFullnessProperty_FullyFlooded = 32919,
		}
		#endregion Enumeration

		/// <summary>
		/// Returns a enumeration list object filled with values and descriptions.
		/// </summary>
		/// <returns>EnumItemsList</returns>
		public EnumItemsList GetList()
		{
			// Only two fill states are offered, and their codes do not follow list order:
			// Partially filled (33021) is at position 0 and Fully flooded (32919) at position 1.
			// Code that reads a device value must compare it with the code, never with the
			// position. Keep the two entries in step with the two enumerators.
			EnumItemsList list = new EnumItemsList(
			new IEnumListItem[]
				{
#pragma warning disable RS0030 // we have to generate an enum item for all enumerator entries
					new EnumListItem( 0, (UInt32)TankFullnessProperty_ENUM16_List.TankFullnessProperty_PartiallyFilled, new LocalizedString("DeviceModelResources", "PartiallyFilled", "6b493a3f-a75b-500b-4437-24795bb3cdf1", "Partially filled", "-")) ,
					new EnumListItem( 1, (UInt32)TankFullnessProperty_ENUM16_List.TankFullnessProperty_FullyFlooded, new LocalizedString("DeviceModelResources", "FullyFlooded", "39395032-9f57-31e2-d6c2-aaf408c0df1e", "Fully flooded", "-")) ,
#pragma warning restore RS0030
				});
			// The same resource key maps to the same display text wherever it appears, so renaming
			// a key changes every list that uses it.
			return list;
		}
	}

}
