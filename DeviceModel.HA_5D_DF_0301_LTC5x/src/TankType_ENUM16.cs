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
	public class TankType_ENUM16: IEDDEnumerationListProvider
	{
		#region Enumeration

		/// <summary>
		/// Provides the information about the value and the corresponding value access symbol to use.
		/// </summary>
		public enum TankType_ENUM16_List: uint
		{
			/// <summary>
			/// Metallic
			/// </summary>
			TankType_Metallic = 33288,

			/// <summary>
			/// Bypass / pipe
			/// </summary>
			TankType_BypassPipe = 32816,

			/// <summary>
			/// Non metallic
			/// </summary>
			TankType_NonMetallic = 33441,

			/// <summary>
			/// Mounted outside
			/// </summary>
			TankType_MountedOutside = 33444,

			/// <summary>
			/// Coaxial
			/// </summary>
			TankType_Coax = 33302,

			/// <summary>
			/// Coaxial centering disc metallic
			/// </summary>
			TankType_CoaxCenteringDisc = 1562,

			/// <summary>
			/// Rod centering disc metallic
			/// </summary>
			TankType_RodCenteringDisc = 33438,

			/// <summary>
			/// Rope centering disc metallic
			/// </summary>
			TankType_RopeCenteringDisc = 33437,

			/// <summary>
			/// Twin rod
			/// </summary>
			TankType_TwinRod = 33433,

			/// <summary>
			/// Twin rope
			/// </summary>
			TankType_TwinRope = 33432,

			/// <summary>
			/// Stilling well
			/// </summary>
			TankType_StillingWell = 33094,
		}
		#endregion Enumeration

		/// <summary>
		/// Returns a enumeration list object filled with values and descriptions.
		/// </summary>
		/// <returns>EnumItemsList</returns>
		public EnumItemsList GetList()
		{
			// There are eleven tank types at positions 0 to 10. Their codes are scattered and not
			// ordered: Coaxial centering disc has 1562 while its neighbours are above 33000. The
			// position sets the order in the selection list, and the code is what is written to
			// the device. Adding a type means a new enumerator, a new item at the next position,
			// and a resource key that is unique within DeviceModelResources.
			EnumItemsList list = new EnumItemsList(
			new IEnumListItem[]
				{
#pragma warning disable RS0030 // we have to generate an enum item for all enumerator entries
					new EnumListItem( 0, (UInt32)TankType_ENUM16_List.TankType_Metallic, new LocalizedString("DeviceModelResources", "Metallic", "ebbab26e-cf93-577b-6a5c-38877e77929f", "Metallic", "no description available")) ,
					new EnumListItem( 1, (UInt32)TankType_ENUM16_List.TankType_BypassPipe, new LocalizedString("DeviceModelResources", "BypassPipe", "e0c4b7d2-3504-c382-5162-499f7845aaa3", "Bypass / pipe", "no description available")) ,
					new EnumListItem( 2, (UInt32)TankType_ENUM16_List.TankType_NonMetallic, new LocalizedString("DeviceModelResources", "NonMetallic", "ed9eb5ec-2beb-bcec-c565-45a37c627fa2", "Non metallic", "no description available")) ,
					new EnumListItem( 3, (UInt32)TankType_ENUM16_List.TankType_MountedOutside, new LocalizedString("DeviceModelResources", "MountedOutside", "de9ebeed-3f15-c4d8-b4bd-c222f5d0fa98", "Mounted outside", "no description available")) ,
					new EnumListItem( 4, (UInt32)TankType_ENUM16_List.TankType_Coax, new LocalizedString("DeviceModelResources", "Coaxial", "7f514578-bcaa-4a52-705a-51a37a6f3133", "Coaxial", "-")) ,
					new EnumListItem( 5, (UInt32)TankType_ENUM16_List.TankType_CoaxCenteringDisc, new LocalizedString("DeviceModelResources", "CoaxialCenteringDisc", "5b2e173f-4483-0350-d8ce-aaefe7df0ddc", "Coaxial centering disc metallic", "no description available")) ,
					new EnumListItem( 6, (UInt32)TankType_ENUM16_List.TankType_RodCenteringDisc, new LocalizedString("DeviceModelResources", "RodCenteringDisc", "5c2817ca-2fd9-93e2-e3d2-b016f0d8dce0", "Rod centering disc metallic", "Rod with centering disc derivative because of visibility reasons")) ,
					new EnumListItem( 7, (UInt32)TankType_ENUM16_List.TankType_RopeCenteringDisc, new LocalizedString("DeviceModelResources", "RopeCenteringDisc", "5009214b-8107-9ed9-b2d2-ac21e7e302e5", "Rope centering disc metallic", "Rope with centering disc derivative because of visibility reasons")) ,
					new EnumListItem( 8, (UInt32)TankType_ENUM16_List.TankType_TwinRod, new LocalizedString("DeviceModelResources", "TwinRod", "e3515680-c4a0-3d7e-6558-2db1827183a2", "Twin rod", "no description available")) ,
					new EnumListItem( 9, (UInt32)TankType_ENUM16_List.TankType_TwinRope, new LocalizedString("DeviceModelResources", "TwinRope", "eec1bb80-c4a0-3d7e-715e-388e906c9f85", "Twin rope", "no description available")) ,
					new EnumListItem( 10, (UInt32)TankType_ENUM16_List.TankType_StillingWell, new LocalizedString("DeviceModelResources", "StillingWell", "f3bac1e9-2e0d-becf-d4cc-9c9f856f9086", "Stilling well", "no description available")) ,
#pragma warning restore RS0030
				});
			// Rod and rope centering disc carry their own description texts, and the others show a
			// fixed placeholder. The last two arguments of LocalizedString are the default text
			// and the description, used as shown.
			return list;
		}
	}

}
