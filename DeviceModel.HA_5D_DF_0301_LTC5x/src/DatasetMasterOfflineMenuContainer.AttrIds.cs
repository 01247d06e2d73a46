/*
 * Gives names to the slot numbers of the attribute arrays for seventeen offline menu containers,
 * one private enum per container. The enums are nested in the partial class, so every partial file
 * of DatasetMasterOfflineMenuContainer can use them and nothing outside can. Each enum holds only
 * explicit constants, and member ItemN always has the value N-1, so all of their use lies in the
 * page builders.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public partial class DatasetMasterOfflineMenuContainer
	{
		// Slot numbers of the attribute arrays that the page builders in DatasetMasterOfflineMenuContainer.LinPage_LinearExpert-DeviceCheckExpert.cs
		// fill: ItemN is slot N-1 (EDD_MMI: EDD menu attribute, DOMA: data-object attribute).
		private enum Offline_LinPage_LinearExpert_1135495254_910944468_1_ATTR_ID
		{
			/// <summary>
			/// The values are written out rather than left implicit, so inserting or removing a
			/// member shifts nothing else; any new member needs a value that matches the slot its
			/// builder fills. This enum has six slots, 0 to 5, with the data-object attribute at
			/// slot 4 (Item5_DOMA), a layout shared by every enum here except the display setup
			/// one.
			/// </summary>
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}

		private enum Offline_HARTConfig_1146052299_1342548974_1_ATTR_ID
		{
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}

		private enum Offline_SimulationExpertPage3_1150010538_1119281749_1_ATTR_ID
		{
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}

		private enum Offline_LinearizationPage_Cylindrical_1156893190_1631399132_1_ATTR_ID
		{
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}

		private enum Offline_HARTInfoPage_1173010148_1532279793_1_ATTR_ID
		{
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}

		private enum Offline_InfoPage2_1174852568_914140226_1_ATTR_ID
		{
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}

		private enum Offline_CurrentOutput2_Page1_1192023389_1443181729_1_ATTR_ID
		{
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}

		private enum Offline_DisplaySetup_1202910706_1645818079_1_ATTR_ID
		{
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			/// <summary>
			/// There are seven slots, 0 to 6, here: one more menu slot than in the other enums
			/// pushes the data-object attribute from slot 4 to slot 5. Code copied from a six-slot
			/// page must use Item6_DOMA here, not Item5_DOMA.
			/// </summary>
			Item5_EDD_MMI = 4,
			Item6_DOMA = 5,
			Item7_EDD_MMI = 6,
		}

		private enum Offline_DistancePage2_1211152120_1379899206_1_ATTR_ID
		{
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}

		private enum Offline_LevelExpertPage3_1230055892_979730454_1_ATTR_ID
		{
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}

		private enum Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1_ATTR_ID
		{
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}

		private enum Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2_ATTR_ID
		{
			/// <summary>
			/// This enum has the same names and values as the _1 enum above it. The two share a
			/// page name and differ only in the trailing set number, so each is its own type, and a
			/// member of one does not stand in for the other without a cast.
			/// </summary>
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}

		private enum Offline_HARTConfigPage_1286746392_1146052299_1_ATTR_ID
		{
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}

		private enum Offline_PulseFreqStatOutExpert_1292735780_1527585532_1_ATTR_ID
		{
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}

		private enum Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_ATTR_ID
		{
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}

		private enum Offline_Level_1295850746_1645818079_1_ATTR_ID
		{
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}

		private enum Offline_DeviceCheckExpert_1325987887_2062307054_1_ATTR_ID
		{
			Item1_EDD_MMI = 0,
			Item2_EDD_MMI = 1,
			Item3_EDD_MMI = 2,
			Item4_EDD_MMI = 3,
			Item5_DOMA = 4,
			Item6_EDD_MMI = 5,
		}
	}
}
