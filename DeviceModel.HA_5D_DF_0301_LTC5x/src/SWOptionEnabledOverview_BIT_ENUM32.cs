using System;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// Auto generated class.
	/// It contains the enumeration values and implements the interface IEDDBitEnumerationListProvider,
	/// which is used to attach it to the datatype.
	/// </summary>
	public class SWOptionEnabledOverview_BIT_ENUM32: IEDDBitEnumerationListProvider
	{
		#region Enumeration
		/// <summary>
		/// Provides the information about the value and the corresponding value access symbol to use.
		/// </summary>
		public enum SWOptionEnabledOverview_BIT_ENUM32_List: uint
		{
			/// <summary>
			/// Extended HistoROM
			/// </summary>
			SWOptionEnabledOverview_ExtendedHistoROMAndTrend = 1,
			/// <summary>
			/// Interface option for ToFES
			/// </summary>
			SWOptionEnabledOverview_SwOption1Available = 2,
			/// <summary>
			/// Capacity option for ToFES
			/// </summary>
			SWOptionEnabledOverview_SwOption2Available = 4,
			/// <summary>
			/// SIL option for ToFES
			/// </summary>
			SWOptionEnabledOverview_SwOption3Available = 8,
			/// <summary>
			/// WHG option for ToFES
			/// </summary>
			SWOptionEnabledOverview_SwOption4Available = 16,
		}
		#endregion Enumeration


		/// <summary>
		/// Returns a enumeration list object filled with values and descriptions.
		/// </summary>
		/// <returns>BitEnumItemsList</returns>
		public BitEnumItemsList GetList()
		{
			// Each enumerator is a single bit, so the codes 1, 2, 4, 8 and 16 can be combined. For
			// example, a stored value of 10 means the options at positions 1 and 3 (2 plus 8) are
			// both enabled. The first argument is the bit index, and 2 raised to it equals the
			// code: 2^3 = 8. A new option must keep that pairing and use a bit no other entry
			// uses.
			BitEnumItemsList list = new BitEnumItemsList(
			new IBitEnumListItem[]
				{
#pragma warning disable RS0030 // we have to generate an enum item for all enumerator entries
					new BitEnumListItem( 0, (UInt32)SWOptionEnabledOverview_BIT_ENUM32_List.SWOptionEnabledOverview_ExtendedHistoROMAndTrend, new LocalizedString("DeviceModelResources", "ExtendedHistoROMAmdTrend", "09869fac-eaf3-8999-6863-24e6e1b5b9c2", "Extended HistoROM", "no description available")) ,
					new BitEnumListItem( 1, (UInt32)SWOptionEnabledOverview_BIT_ENUM32_List.SWOptionEnabledOverview_SwOption1Available, new LocalizedString("DeviceModelResources", "Interface", "4af64d19-7781-2e48-3106-d6675bf5f20b", "Interface", "Interface option for ToFES")) ,
					new BitEnumListItem( 2, (UInt32)SWOptionEnabledOverview_BIT_ENUM32_List.SWOptionEnabledOverview_SwOption2Available, new LocalizedString("DeviceModelResources", "Capacitive", "4af64d19-7174-2a44-220a-e96d6c5bf20b", "Capacitive", "Capacity option for ToFES")) ,
					new BitEnumListItem( 3, (UInt32)SWOptionEnabledOverview_BIT_ENUM32_List.SWOptionEnabledOverview_SwOption3Available, new LocalizedString("DeviceModelResources", "SIL", "4af64d19-815c-06e2-bea1-7504f5f5f20b", "SIL", "SIL option for ToFES")) ,
					new BitEnumListItem( 4, (UInt32)SWOptionEnabledOverview_BIT_ENUM32_List.SWOptionEnabledOverview_SwOption4Available, new LocalizedString("DeviceModelResources", "WHG", "4af64d19-855b-01e2-bea2-7504f5f5f20b", "WHG", "WHG option for ToFES")) ,
#pragma warning restore RS0030
				});
			// Bits above 16 have no entry here, so a stored value with such a bit set has no
			// display text for it.
			return list;
		}
	}

}
