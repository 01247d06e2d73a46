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
	public class TargetUsed_ENUM16: IEDDEnumerationListProvider
	{
		#region Enumeration

		/// <summary>
		/// Provides the information about the value and the corresponding value access symbol to use.
		/// </summary>
		public enum TargetUsed_ENUM16_List: uint
		{
			/// <summary>
			/// None
			/// </summary>
			TargetUsed_None = 32989,

			/// <summary>
			/// Level
			/// </summary>
			TargetUsed_Level = 32949,

			/// <summary>
			/// EOP
			/// </summary>
			TargetUsed_EOP = 32893,

			/// <summary>
			/// EOP (TT)
			/// </summary>
			TargetUsed_EOP_TT = 176,

			/// <summary>
			/// Multiple echo (TT)
			/// </summary>
			TargetUsed_MF_TT = 177,

			/// <summary>
			/// EOP (LN)
			/// </summary>
			TargetUsed_EOP_LN = 178,

			/// <summary>
			/// Level and EOP
			/// </summary>
			TargetUsed_Level_EOP = 33117,

			/// <summary>
			/// Interface
			/// </summary>
			TargetUsed_Interface = 32938,

			/// <summary>
			/// Measured capacitance
			/// </summary>
			TargetUsed_MeasuredCapacity = 89,

			/// <summary>
			/// EOP
			/// </summary>
			TargetUsed_EOPTankBottom = 32895,

			/// <summary>
			/// Interface and EOP
			/// </summary>
			TargetUsed_InterfaceAndEOP = 32939,

			/// <summary>
			/// Level and interface
			/// </summary>
			TargetUsed_LevelAndInterface = 32951,

			/// <summary>
			/// Level, interface and EOP
			/// </summary>
			TargetUsed_LevelAndInterfaceAndEOP = 32952,

			/// <summary>
			/// Level and interface with capa.
			/// </summary>
			TargetUsed_LevelAndInterfaceWithCapa = 289,

			/// <summary>
			/// Level with capa. and interface
			/// </summary>
			TargetUsed_LevelWithCapaAndInterface = 290,

			/// <summary>
			/// Level and EOP
			/// </summary>
			TargetUsed_LevelAndEOP = 32950,
		}
		#endregion Enumeration

		/// <summary>
		/// Returns a enumeration list object filled with values and descriptions.
		/// </summary>
		/// <returns>EnumItemsList</returns>
		public EnumItemsList GetList()
		{
			// Sixteen entries sit at positions 0 to 15. Several share a display text but have
			// distinct codes and keys. "EOP" is used by both 32893 (Eop) and 32895
			// (EOPTankBottom). "Level and EOP" is used by both 33117 and 32950. Both pairs also
			// share the resource key LevelAndEOP while carrying different GUIDs. A device value
			// therefore cannot be recovered from the shown text alone; map by code. "Interface"
			// here uses the same key as the software option list. The text for Level keeps its
			// trailing space as given.
			EnumItemsList list = new EnumItemsList(
			new IEnumListItem[]
				{
#pragma warning disable RS0030 // we have to generate an enum item for all enumerator entries
					new EnumListItem( 0, (UInt32)TargetUsed_ENUM16_List.TargetUsed_None, new LocalizedString("DeviceModelResources", "None", "8d576668-a9a1-5974-6047-48ac7a142c18", "None", "-")) ,
					new EnumListItem( 1, (UInt32)TargetUsed_ENUM16_List.TargetUsed_Level, new LocalizedString("DeviceModelResources", "LevelX", "8d576668-a797-6174-6d58-25a38b799870", "Level ", "-")) ,
					new EnumListItem( 2, (UInt32)TargetUsed_ENUM16_List.TargetUsed_EOP, new LocalizedString("DeviceModelResources", "Eop", "8d576668-a081-3b6e-4668-493e15142c18", "EOP", "-")) ,
					new EnumListItem( 3, (UInt32)TargetUsed_ENUM16_List.TargetUsed_EOP_TT, new LocalizedString("DeviceModelResources", "EopTT", "8d576668-a081-3b6e-554d-38838484806c", "EOP (TT)", "no description available")) ,
					new EnumListItem( 4, (UInt32)TargetUsed_ENUM16_List.TargetUsed_MF_TT, new LocalizedString("DeviceModelResources", "MultipleEchoTT", "f9bcabcb-11e7-9eb7-5558-26b381889588", "Multiple echo (TT)", "no description available")) ,
					new EnumListItem( 5, (UInt32)TargetUsed_ENUM16_List.TargetUsed_EOP_LN, new LocalizedString("DeviceModelResources", "EopLN", "8d576668-a081-3b6e-4d47-388384847866", "EOP (LN)", "no description available")) ,
					new EnumListItem( 6, (UInt32)TargetUsed_ENUM16_List.TargetUsed_Level_EOP, new LocalizedString("DeviceModelResources", "LevelAndEOP", "04bcd2a9-16fb-a6c3-bd58-1e8d6573787d", "Level and EOP", "no description available")) ,
					new EnumListItem( 7, (UInt32)TargetUsed_ENUM16_List.TargetUsed_Interface, new LocalizedString("DeviceModelResources", "Interface", "02bcd8ce-0604-c474-735f-3aa17a737586", "Interface", "-")) ,
					new EnumListItem( 8, (UInt32)TargetUsed_ENUM16_List.TargetUsed_MeasuredCapacity, new LocalizedString("DeviceModelResources", "MeasuredCapacity", "52244456-81e4-b1e3-e9e0-b008bcb8fde9", "Measured capacitance", "no description available")) ,
					new EnumListItem( 9, (UInt32)TargetUsed_ENUM16_List.TargetUsed_EOPTankBottom, new LocalizedString("DeviceModelResources", "EOPTankBottom", "fab6abb7-f0d5-9cd1-cda9-b3f4f8f70e87", "EOP", "-")) ,
					new EnumListItem( 10, (UInt32)TargetUsed_ENUM16_List.TargetUsed_InterfaceAndEOP, new LocalizedString("DeviceModelResources", "InterfaceAndEOP", "18f507c7-ed0f-d3d9-e5c5-9b05df9609e0", "Interface and EOP", "-")) ,
					new EnumListItem( 11, (UInt32)TargetUsed_ENUM16_List.TargetUsed_LevelAndInterface, new LocalizedString("DeviceModelResources", "LevelAndInterface", "74233a32-6e5a-13d9-e39f-b3e3cce6e9eb", "Level and interface", "-")) ,
					new EnumListItem( 12, (UInt32)TargetUsed_ENUM16_List.TargetUsed_LevelAndInterfaceAndEOP, new LocalizedString("DeviceModelResources", "LevelAndInterfaceAndEOP", "b14e8630-5647-443e-25ef-f86510298547", "Level, interface and EOP", "-")) ,
					new EnumListItem( 13, (UInt32)TargetUsed_ENUM16_List.TargetUsed_LevelAndInterfaceWithCapa, new LocalizedString("DeviceModelResources", "LevelAndInterfaceWithCapa", "df979c50-dcc3-7557-4ae2-1b792145523a", "Level and interface with capa.", "no description available")) ,
					new EnumListItem( 14, (UInt32)TargetUsed_ENUM16_List.TargetUsed_LevelWithCapaAndInterface, new LocalizedString("DeviceModelResources", "LevelWithCapaAndInterface", "d963b38a-bbdd-a31d-4127-0557511b235c", "Level with capa. and interface", "no description available")) ,
					new EnumListItem( 15, (UInt32)TargetUsed_ENUM16_List.TargetUsed_LevelAndEOP, new LocalizedString("DeviceModelResources", "LevelAndEOP", "d9bcdccd-14d8-cfd8-b289-97a25a637c77", "Level and EOP", "-")) ,
#pragma warning restore RS0030
				});
			// Codes below 1000 (89, 176 to 178, 289, 290) sit beside codes near 33000 in one list.
			// Do not assume a numeric range when validating a value from the device; check
			// membership in this list instead.
			return list;
		}
	}

}
