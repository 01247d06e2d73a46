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
	public class StateValueSelector_ENUM16: IEDDEnumerationListProvider
	{
		#region Enumeration

		/// <summary>
		/// Provides the information about the value and the corresponding value access symbol to use.
		/// </summary>
		public enum StateValueSelector_ENUM16_List: uint
		{
			/// <summary>
			/// Off
			/// </summary>
			StateValueSelector_Off = 33004,

			/// <summary>
			/// Diagnostic input instance 1
			/// </summary>
			StateValueSelector_DiagDiscreteInInst1 = 776,

			/// <summary>
			/// Diagnostic input instance 2
			/// </summary>
			StateValueSelector_DiagDiscreteInInst2 = 777,
		}
		#endregion Enumeration

		/// <summary>
		/// Returns a enumeration list object filled with values and descriptions.
		/// </summary>
		/// <returns>EnumItemsList</returns>
		public EnumItemsList GetList()
		{
			// The first argument of each item is its position in the list, counted from 0, while
			// the second is the device code. The two are unrelated: Off has code 33004 but sits at
			// position 0, so the list order is not numeric order. Keep positions contiguous and
			// one item per enumerator, since the list is built anew on every call and nothing else
			// fills it.
			EnumItemsList list = new EnumItemsList(
			new IEnumListItem[]
				{
#pragma warning disable RS0030 // we have to generate an enum item for all enumerator entries
					new EnumListItem( 0, (UInt32)StateValueSelector_ENUM16_List.StateValueSelector_Off, new LocalizedString("DeviceModelResources", "Off", "d5cdcd5c-c09e-5072-7567-5e8c717a7483", "Off", "no description available")) ,
					new EnumListItem( 1, (UInt32)StateValueSelector_ENUM16_List.StateValueSelector_DiagDiscreteInInst1, new LocalizedString("DeviceModelResources", "DigitalOutputAdvDiagnosticsX_1", "53a3a390-16d4-a49b-9dad-8bc8ad640561", "Digital output AD1", "no description available")) ,
					new EnumListItem( 2, (UInt32)StateValueSelector_ENUM16_List.StateValueSelector_DiagDiscreteInInst2, new LocalizedString("DeviceModelResources", "DigitalOutputAdvDiagnosticsX_2", "53a3a390-16d4-a49b-9dad-8bc8ad650661", "Digital output AD2", "no description available")) ,
#pragma warning restore RS0030
				});
			// A fresh list is returned each call, so a caller changing it does not affect other
			// callers.
			return list;
		}
	}

}
