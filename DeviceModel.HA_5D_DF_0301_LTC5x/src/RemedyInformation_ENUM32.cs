/*
 * Supplies the fixed table of remedy entries for one enumeration. GetList builds 197 EnumListItem
 * entries, each pairing a running index from 0 to 196 with an event value and a LocalizedString
 * from the DeviceModelResources set. The nested RemedyInformation_ENUM32_List enum gives a name to
 * each of those same values, declared in the same order as the list items. The class holds no
 * state, so GetList can be called at any time and as often as needed. Values come as _go/_come
 * pairs exactly 2147483648 apart, Information members stand alone, and the three #define symbols
 * apply only to this source file.
 */
#define ConvertListNameIntoIdentifier
#define ConvertEnumerationNameIntoIdentifier
#define ConvertEnumerationValueIntoIdentifier

using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Infrastructure.Localization;
using System;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
	#region Enumeration

	/// <summary>
	/// Stateless provider behind IEDDEnumerationListProvider: its whole behaviour is the list
	/// GetList returns, and the nested enum adds compile-time names for the same numbers. Code
	/// outside the class reaches the enum as
	/// RemedyInformation_ENUM32.RemedyInformation_ENUM32_List. The item index and the event value
	/// are two separate numbers: the index runs 0 to 196 in declaration order, while the value
	/// jumps around (0, 16777303, 2281767271 and so on), so neither the list nor the enum is sorted
	/// by value.
	/// </summary>
	public class RemedyInformation_ENUM32 : IEDDEnumerationListProvider {

		/// <summary>
		/// Allocates and fills a new EnumItemsList on every call, so callers each get their own
		/// instance and nothing is cached between calls. There is no input, no branching and no
		/// failure path beyond what the EnumListItem and LocalizedString constructors do. The items
		/// come out in the order written, which is also the order the enum members are declared, so
		/// item n carries the value of the enum member declared n-th; changing one without the
		/// other breaks that alignment.
		/// </summary>
		public EnumItemsList GetList() {
			// Each EnumListItem takes the index, the event value and a LocalizedString of five
			// strings: always DeviceModelResources, then a resource key, an identifier, a display
			// name and a description. The two items of a _go/_come pair share the key, display
			// name and description and differ only in the identifier. Many keys repeat across
			// unrelated values (every Information value uses DashedLine, many Failure values use
			// F270 ChangeMainElectronics), so only the numeric value tells such entries apart.
			EnumItemsList list = new EnumItemsList(
				new EnumListItem(
					0,
					67109042,
					new LocalizedString(
						"DeviceModelResources",
						"178RestartDeviceAndContactEH_MI_OneLine",
						"cb443530-2039-32cc-d81d-6270a4337ebf",
						"M272 RestartDeviceAndContactEH_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					1,
					2214592690,
					new LocalizedString(
						"DeviceModelResources",
						"178RestartDeviceAndContactEH_MI_OneLine",
						"f72fc620-4e69-06f4-093d-c995965d9a86",
						"M272 RestartDeviceAndContactEH_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					2,
					268435854,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"1a586a29-9c48-383e-38d4-031127e46400",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					3,
					268435547,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"64342939-9c73-4711-11c9-14e2a8bf0f05",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					4,
					16777340,
					new LocalizedString(
						"DeviceModelResources",
						"124ChangeMainElectronics_MI_OneLine",
						"6e81ad4e-c8c2-847e-545f-4b7ba083bc64",
						"F270 ChangeMainElectronics_MI_OneLine",
						"The ROM on the Mainboard is defect. No access to program and constant data possible."
					)
				),
				new EnumListItem(
					5,
					2164260988,
					new LocalizedString(
						"DeviceModelResources",
						"124ChangeMainElectronics_MI_OneLine",
						"1f9b7f3b-ddaa-8691-5754-4d938264a1dd",
						"F270 ChangeMainElectronics_MI_OneLine",
						"The ROM on the Mainboard is defect. No access to program and constant data possible."
					)
				),
				new EnumListItem(
					6,
					33554446,
					new LocalizedString(
						"DeviceModelResources",
						"14DeactivateSimulation_MI_OneLine",
						"0bed0fef-7bf4-a79b-a54f-49a851aedba1",
						"C491 DeactivateSimulation_MI_OneLine",
						"STD 150"
					)
				),
				new EnumListItem(
					7,
					2181038094,
					new LocalizedString(
						"DeviceModelResources",
						"14DeactivateSimulation_MI_OneLine",
						"2ef0fab3-6d5e-33af-9b4b-36b36b90bbd9",
						"C491 DeactivateSimulation_MI_OneLine",
						"STD 150"
					)
				),
				new EnumListItem(
					8,
					33619982,
					new LocalizedString(
						"DeviceModelResources",
						"14DeactivateSimulation_MI_OneLine",
						"0bed0fef-7bf4-a79b-a54f-4aa851aedba1",
						"C491 DeactivateSimulation_MI_OneLine",
						"STD 150"
					)
				),
				new EnumListItem(
					9,
					2181103630,
					new LocalizedString(
						"DeviceModelResources",
						"14DeactivateSimulation_MI_OneLine",
						"2ef0fab3-6d5e-33af-9b4b-37b36b90bbd9",
						"C491 DeactivateSimulation_MI_OneLine",
						"STD 150"
					)
				),
				new EnumListItem(
					10,
					16777378,
					new LocalizedString(
						"DeviceModelResources",
						"162HFCableDamageOpenCircuit_MI_OneLine",
						"f7280ecb-2df5-e883-d8ca-b417f5cfaf7e",
						"F105 HFCableDamageOpenCircuit_MI_OneLine",
						"HF cable damage open circuit"
					)
				),
				new EnumListItem(
					11,
					2164261026,
					new LocalizedString(
						"DeviceModelResources",
						"162HFCableDamageOpenCircuit_MI_OneLine",
						"0e1804e2-4002-cf9c-e68f-b803c8ed2aec",
						"F105 HFCableDamageOpenCircuit_MI_OneLine",
						"HF cable damage open circuit"
					)
				),
				new EnumListItem(
					12,
					16777390,
					new LocalizedString(
						"DeviceModelResources",
						"174ChangeMainElectronics_MI_OneLine",
						"748cad4e-c8c2-847e-545f-507ba083bc64",
						"F270 ChangeMainElectronics_MI_OneLine",
						"The ROM on the Sensormodul is defect. No access to program and constant data possible."
					)
				),
				new EnumListItem(
					13,
					2164261038,
					new LocalizedString(
						"DeviceModelResources",
						"174ChangeMainElectronics_MI_OneLine",
						"25a67f3b-ddaa-8691-5754-52938264a1dd",
						"F270 ChangeMainElectronics_MI_OneLine",
						"The ROM on the Sensormodul is defect. No access to program and constant data possible."
					)
				),
				new EnumListItem(
					14,
					16777387,
					new LocalizedString(
						"DeviceModelResources",
						"171ChangeMainElectronics_MI_OneLine",
						"31ea0a04-5932-9d50-505d-3976b845bb8e",
						"F270 ChangeMainElectronics_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					15,
					2164261035,
					new LocalizedString(
						"DeviceModelResources",
						"171ChangeMainElectronics_MI_OneLine",
						"26ec22e5-3a17-1701-6a2f-268ba047ce91",
						"F270 ChangeMainElectronics_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					16,
					16777384,
					new LocalizedString(
						"DeviceModelResources",
						"168CheckSensorAndHFCable_MI_OneLine",
						"de232b0d-dda7-9e80-5f72-5186ae229c85",
						"F106 CheckSensorAndHFCable_MI_OneLine",
						"Capa probe isolation failure"
					)
				),
				new EnumListItem(
					17,
					2164261032,
					new LocalizedString(
						"DeviceModelResources",
						"168CheckSensorAndHFCable_MI_OneLine",
						"d7db01f8-6736-9960-5864-65ac955abe87",
						"F106 CheckSensorAndHFCable_MI_OneLine",
						"Capa probe isolation failure"
					)
				),
				new EnumListItem(
					18,
					16777344,
					new LocalizedString(
						"DeviceModelResources",
						"128ChangeMainElectronics_MI_OneLine",
						"7a85b2f5-2300-18c2-e7bc-c0fcf5ca010e",
						"F270 ChangeMainElectronics_MI_OneLine",
						"The RAM of a critical SW section is modified without permission."
					)
				),
				new EnumListItem(
					19,
					2164260992,
					new LocalizedString(
						"DeviceModelResources",
						"128ChangeMainElectronics_MI_OneLine",
						"5c66976f-d31a-e9af-fca4-c210f8bf0326",
						"F270 ChangeMainElectronics_MI_OneLine",
						"The RAM of a critical SW section is modified without permission."
					)
				),
				new EnumListItem(
					20,
					16777338,
					new LocalizedString(
						"DeviceModelResources",
						"122ChangeIO_MI_OneLine",
						"7cba999c-c9c9-8577-fea6-e1212f13084b",
						"F275 ChangeIO_MI_OneLine",
						"The ROM on the IO module is defect. No access to program and constant data possible."
					)
				),
				new EnumListItem(
					21,
					2164260986,
					new LocalizedString(
						"DeviceModelResources",
						"122ChangeIO_MI_OneLine",
						"668f7fa5-e0cc-7f82-5519-f70b2912266d",
						"F275 ChangeIO_MI_OneLine",
						"The ROM on the IO module is defect. No access to program and constant data possible."
					)
				),
				new EnumListItem(
					22,
					268435566,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"86c88d9f-8f48-5950-33de-d0fe4a1a7058",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					23,
					16777315,
					new LocalizedString(
						"DeviceModelResources",
						"99EMCDetected_MI_OneLine",
						"92c53f16-4415-19fc-14ce-ec5942163a6d",
						"F936 EMCDetected_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					24,
					2164260963,
					new LocalizedString(
						"DeviceModelResources",
						"99EMCDetected_MI_OneLine",
						"6ccaad9d-6837-13d9-10f2-f11516256858",
						"F936 EMCDetected_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					25,
					268435853,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"1a586a29-9c48-383e-38d3-141a27e46400",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					26,
					134217861,
					new LocalizedString(
						"DeviceModelResources",
						"133TemperatureOutOfRange_MI_OneLine",
						"8c78526e-97b0-6f4f-7ef5-452826649dc0",
						"S825 TemperatureOutOfRange_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					27,
					2281701509,
					new LocalizedString(
						"DeviceModelResources",
						"133TemperatureOutOfRange_MI_OneLine",
						"fe056648-93b1-7861-632e-5711422968c6",
						"S825 TemperatureOutOfRange_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					28,
					16777392,
					new LocalizedString(
						"DeviceModelResources",
						"176ChangeMainElectronics_MI_OneLine",
						"340a21e2-3506-0405-e9db-6a558b5f84a9",
						"F270 ChangeMainElectronics_MI_OneLine",
						"Offset in front of reference Echo too high or too low"
					)
				),
				new EnumListItem(
					29,
					2164261040,
					new LocalizedString(
						"DeviceModelResources",
						"176ChangeMainElectronics_MI_OneLine",
						"1c0c34e5-2a08-1ce6-cac0-e306a53171be",
						"F270 ChangeMainElectronics_MI_OneLine",
						"Offset in front of reference Echo too high or too low"
					)
				),
				new EnumListItem(
					30,
					16777445,
					new LocalizedString(
						"DeviceModelResources",
						"229DisplayEmergencyOperation_MI_OneLine",
						"6db2e0c3-402b-06e7-f677-f8f919df0663",
						"F273 DisplayEmergencyOperation_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					31,
					2164261093,
					new LocalizedString(
						"DeviceModelResources",
						"229DisplayEmergencyOperation_MI_OneLine",
						"6aae3d50-5026-070f-d59a-f39214f93048",
						"F273 DisplayEmergencyOperation_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					32,
					33554537,
					new LocalizedString(
						"DeviceModelResources",
						"105UpDownloadActive_MI_OneLine",
						"afc5b892-d8d3-794f-9566-6d78b1e34bfb",
						"C411 UpDownloadActive_MI_OneLine",
						"Parameter download active."
					)
				),
				new EnumListItem(
					33,
					2181038185,
					new LocalizedString(
						"DeviceModelResources",
						"105UpDownloadActive_MI_OneLine",
						"9e8caa87-f9da-6273-a150-6f86aa43c223",
						"C411 UpDownloadActive_MI_OneLine",
						"Parameter download active."
					)
				),
				new EnumListItem(
					34,
					268435643,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"acc5a873-05ae-963f-0fd6-1b2648174380",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					35,
					134217910,
					new LocalizedString(
						"DeviceModelResources",
						"182RangeCurrentOut_MI_OneLine",
						"1f3efbca-5d32-031c-bf5d-5475a173e7a3",
						"S441 RangeCurrentOut_MI_OneLine",
						"Current output buffer cleared automatically after being non-zero during 60 sec in PulsatingFlow mode"
					)
				),
				new EnumListItem(
					36,
					2281701558,
					new LocalizedString(
						"DeviceModelResources",
						"182RangeCurrentOut_MI_OneLine",
						"310bdcdb-703c-1c05-c2df-cb897367e1b1",
						"S441 RangeCurrentOut_MI_OneLine",
						"Current output buffer cleared automatically after being non-zero during 60 sec in PulsatingFlow mode"
					)
				),
				new EnumListItem(
					37,
					134283446,
					new LocalizedString(
						"DeviceModelResources",
						"182RangeCurrentOut_MI_OneLine",
						"1f3efbcb-5d32-031c-bf5d-5475a173e7a3",
						"S441 RangeCurrentOut_MI_OneLine",
						"Current output buffer cleared automatically after being non-zero during 60 sec in PulsatingFlow mode"
					)
				),
				new EnumListItem(
					38,
					2281767094,
					new LocalizedString(
						"DeviceModelResources",
						"182RangeCurrentOut_MI_OneLine",
						"310bdcdc-703c-1c05-c2df-cb897367e1b1",
						"S441 RangeCurrentOut_MI_OneLine",
						"Current output buffer cleared automatically after being non-zero during 60 sec in PulsatingFlow mode"
					)
				),
				new EnumListItem(
					39,
					16777303,
					new LocalizedString(
						"DeviceModelResources",
						"87ChangeMainElectronics_MI_OneLine",
						"36f107fd-2d57-b473-7d57-35989252b9b0",
						"F270 ChangeMainElectronics_MI_OneLine",
						"Amplitude, position and existence"
					)
				),
				new EnumListItem(
					40,
					2164260951,
					new LocalizedString(
						"DeviceModelResources",
						"87ChangeMainElectronics_MI_OneLine",
						"2bf31fdf-0e3c-2e24-9729-22ad7a54ccb3",
						"F270 ChangeMainElectronics_MI_OneLine",
						"Amplitude, position and existence"
					)
				),
				new EnumListItem(
					41,
					134217828,
					new LocalizedString(
						"DeviceModelResources",
						"100CoupledPeakFlooded_MI_OneLine",
						"0d17d5eb-69f6-1ae9-0ba7-88e0eed8e0d8",
						"S944 CoupledPeakFlooded_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					42,
					2281701476,
					new LocalizedString(
						"DeviceModelResources",
						"100CoupledPeakFlooded_MI_OneLine",
						"2c10d7f1-5208-10de-0e9b-d6e5c2bd215f",
						"S944 CoupledPeakFlooded_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					43,
					33554576,
					new LocalizedString(
						"DeviceModelResources",
						"144DeactivateSimulation_MI_OneLine",
						"2cd18a73-e5c7-8e89-7a7d-81699b15bed3",
						"C484 DeactivateSimulation_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					44,
					2181038224,
					new LocalizedString(
						"DeviceModelResources",
						"144DeactivateSimulation_MI_OneLine",
						"1e3b1687-dbc3-7b94-945f-61a2be17aa97",
						"C484 DeactivateSimulation_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					45,
					16777386,
					new LocalizedString(
						"DeviceModelResources",
						"170ChangeMainElectronics_MI_OneLine",
						"90b1ad4e-c8bb-a283-7167-3c81aa54df68",
						"F270 ChangeMainElectronics_MI_OneLine",
						"Capa Module RAM ROM error"
					)
				),
				new EnumListItem(
					46,
					2164261034,
					new LocalizedString(
						"DeviceModelResources",
						"170ChangeMainElectronics_MI_OneLine",
						"41cb7f3b-dda3-a496-745c-3e998c35c4e1",
						"F270 ChangeMainElectronics_MI_OneLine",
						"Capa Module RAM ROM error"
					)
				),
				new EnumListItem(
					47,
					16777325,
					new LocalizedString(
						"DeviceModelResources",
						"109ChangeMainElectronics_MI_OneLine",
						"2d1917f4-5743-a785-7a57-097db667c288",
						"F270 ChangeMainElectronics_MI_OneLine",
						"The value at the input is NaN."
					)
				),
				new EnumListItem(
					48,
					2164260973,
					new LocalizedString(
						"DeviceModelResources",
						"109ChangeMainElectronics_MI_OneLine",
						"221b2fd6-3828-2136-9429-f5929e69d58b",
						"F270 ChangeMainElectronics_MI_OneLine",
						"The value at the input is NaN."
					)
				),
				new EnumListItem(
					49,
					134217825,
					new LocalizedString(
						"DeviceModelResources",
						"97IncreaseSupplyVoltage_MI_OneLine",
						"de06f610-3651-18a1-8a5c-4d79afa6ccd7",
						"S801 IncreaseSupplyVoltage_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					50,
					2281701473,
					new LocalizedString(
						"DeviceModelResources",
						"97IncreaseSupplyVoltage_MI_OneLine",
						"0714d719-2136-0727-056e-5b638391f2d8",
						"S801 IncreaseSupplyVoltage_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					51,
					16777375,
					new LocalizedString(
						"DeviceModelResources",
						"159ChangeMainElectronics_MI_OneLine",
						"1df7dd0b-4920-00f6-debd-eddf3765a3a5",
						"F270 ChangeMainElectronics_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					52,
					2164261023,
					new LocalizedString(
						"DeviceModelResources",
						"159ChangeMainElectronics_MI_OneLine",
						"eee4f2f2-4b33-03eb-e0d5-cfc01cde54bf",
						"F270 ChangeMainElectronics_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					53,
					268435644,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"a4d3b68b-ecd5-65a8-27b0-1847360b675a",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					54,
					16777318,
					new LocalizedString(
						"DeviceModelResources",
						"102BrokeProbeDetected_MI_OneLine",
						"de41c87d-c79d-adb6-8e0b-4c80c86461cf",
						"F003 BrokeProbeDetected_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					55,
					2164260966,
					new LocalizedString(
						"DeviceModelResources",
						"102BrokeProbeDetected_MI_OneLine",
						"a7330e0c-e7a6-9a88-8837-665a9c81c3ba",
						"F003 BrokeProbeDetected_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					56,
					33554656,
					new LocalizedString(
						"DeviceModelResources",
						"224DeactivateSimulation_MI_OneLine",
						"2202fbae-6229-2eae-8a5d-5e6d7b53bbdf",
						"C585 DeactivateSimulation_MI_OneLine",
						"Distance simulation active"
					)
				),
				new EnumListItem(
					57,
					2181038304,
					new LocalizedString(
						"DeviceModelResources",
						"224DeactivateSimulation_MI_OneLine",
						"023b1fb0-4eec-2018-1671-5469685ed5c1",
						"C585 DeactivateSimulation_MI_OneLine",
						"Distance simulation active"
					)
				),
				new EnumListItem(
					58,
					268435720,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"be623a22-ac6c-4e19-0aef-193746e56d1f",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					59,
					268435548,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"5149390c-8f06-c6c5-c3a5-9df4a7b4fa10",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					60,
					33554436,
					new LocalizedString(
						"DeviceModelResources",
						"4SensorTrim_MI_OneLine",
						"5b485700-9b6c-23c3-b07e-be87e3a8d50b",
						"C431 SensorTrim_MI_OneLine",
						"STD 150"
					)
				),
				new EnumListItem(
					61,
					2181038084,
					new LocalizedString(
						"DeviceModelResources",
						"4SensorTrim_MI_OneLine",
						"2b4b6738-9533-1d3a-3d94-bab4d471f1eb",
						"C431 SensorTrim_MI_OneLine",
						"STD 150"
					)
				),
				new EnumListItem(
					62,
					33619972,
					new LocalizedString(
						"DeviceModelResources",
						"4SensorTrim_MI_OneLine",
						"5b485700-9b6c-24c3-b07e-be87e3a8d50b",
						"C431 SensorTrim_MI_OneLine",
						"STD 150"
					)
				),
				new EnumListItem(
					63,
					2181103620,
					new LocalizedString(
						"DeviceModelResources",
						"4SensorTrim_MI_OneLine",
						"2b4b6738-9533-1e3a-3d94-bab4d471f1eb",
						"C431 SensorTrim_MI_OneLine",
						"STD 150"
					)
				),
				new EnumListItem(
					64,
					16777341,
					new LocalizedString(
						"DeviceModelResources",
						"125RestartDeviceAndChangeMain_MI_OneLine",
						"dde120e5-dda1-7352-2f5a-3477ae969fd6",
						"F271 RestartDeviceAndChangeMain_MI_OneLine",
						"Ram on mainboard is defect."
					)
				),
				new EnumListItem(
					65,
					2164260989,
					new LocalizedString(
						"DeviceModelResources",
						"125RestartDeviceAndChangeMain_MI_OneLine",
						"020eee9b-5042-8d70-5428-288f6b5faff0",
						"F271 RestartDeviceAndChangeMain_MI_OneLine",
						"Ram on mainboard is defect."
					)
				),
				new EnumListItem(
					66,
					268435593,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"606048ea-9c70-573a-09cc-dd2fcf8c0311",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					67,
					16777397,
					new LocalizedString(
						"DeviceModelResources",
						"181ChangeMainElectronics_MI_OneLine",
						"08222a10-70bb-7962-8922-3ba2a24c9cab",
						"F270 ChangeMainElectronics_MI_OneLine",
						"Sweep control fail"
					)
				),
				new EnumListItem(
					68,
					2164261045,
					new LocalizedString(
						"DeviceModelResources",
						"181ChangeMainElectronics_MI_OneLine",
						"0a3a0cf0-5535-2a7c-5b0f-508aa45f9fa0",
						"F270 ChangeMainElectronics_MI_OneLine",
						"Sweep control fail"
					)
				),
				new EnumListItem(
					69,
					16777388,
					new LocalizedString(
						"DeviceModelResources",
						"172RestartDeviceAndChangeMain_MI_OneLine",
						"e3ec20e5-dda1-7352-2f5a-3974ae969fd6",
						"F271 RestartDeviceAndChangeMain_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					70,
					2164261036,
					new LocalizedString(
						"DeviceModelResources",
						"172RestartDeviceAndChangeMain_MI_OneLine",
						"0819ee9b-5042-8d70-5428-2d8c6b5faff0",
						"F271 RestartDeviceAndChangeMain_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					71,
					16777393,
					new LocalizedString(
						"DeviceModelResources",
						"177ChangeMainElectronics_MI_OneLine",
						"b092a487-a49b-c287-9a4b-895f7945c5e2",
						"F270 ChangeMainElectronics_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					72,
					2164261041,
					new LocalizedString(
						"DeviceModelResources",
						"177ChangeMainElectronics_MI_OneLine",
						"2a43be59-91b0-aa89-ad4e-7e619127a6c7",
						"F270 ChangeMainElectronics_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					73,
					16777336,
					new LocalizedString(
						"DeviceModelResources",
						"120ChangeMainElectronics_MI_OneLine",
						"e31c24f2-2fe0-f9fb-d9c6-f503a318a0ce",
						"F270 ChangeMainElectronics_MI_OneLine",
						"This event is set if the ProToF-IO-Module detects a wrong sequence of measured values."
					)
				),
				new EnumListItem(
					74,
					2164260984,
					new LocalizedString(
						"DeviceModelResources",
						"120ChangeMainElectronics_MI_OneLine",
						"d0310cf4-42e3-eefd-f1a8-d6e71dc8baa0",
						"F270 ChangeMainElectronics_MI_OneLine",
						"This event is set if the ProToF-IO-Module detects a wrong sequence of measured values."
					)
				),
				new EnumListItem(
					75,
					268435641,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"acc5a873-05ae-a647-0fda-1b2448174380",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					76,
					268435611,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"bb9fb52d-7076-6c4e-26c9-f63e4f22484e",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					77,
					67108970,
					new LocalizedString(
						"DeviceModelResources",
						"106CheckDownloadFileAndDeviceConfig_MI_OneLine",
						"7f406e92-c6ac-5843-57f0-0d518d87db33",
						"M438 CheckDownloadFileAndDeviceConfig_MI_OneLine",
						"Last parameter download ended up with warnings (parameters not avaiable)"
					)
				),
				new EnumListItem(
					78,
					2214592618,
					new LocalizedString(
						"DeviceModelResources",
						"106CheckDownloadFileAndDeviceConfig_MI_OneLine",
						"4f5e7d46-b1bc-4566-63ed-39615bef881e",
						"M438 CheckDownloadFileAndDeviceConfig_MI_OneLine",
						"Last parameter download ended up with warnings (parameters not avaiable)"
					)
				),
				new EnumListItem(
					79,
					16777380,
					new LocalizedString(
						"DeviceModelResources",
						"164ChangeMainElectronics_MI_OneLine",
						"1124fa0b-310f-03cb-0567-2483a22daad8",
						"F270 ChangeMainElectronics_MI_OneLine",
						"IPC Capa communication error"
					)
				),
				new EnumListItem(
					80,
					2164261028,
					new LocalizedString(
						"DeviceModelResources",
						"164ChangeMainElectronics_MI_OneLine",
						"1337fd00-3327-e4ac-e9e0-d49d741abfc0",
						"F270 ChangeMainElectronics_MI_OneLine",
						"IPC Capa communication error"
					)
				),
				new EnumListItem(
					81,
					268435612,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"bd9dc420-7d76-3c4e-33e3-f9245d11761e",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					82,
					16777337,
					new LocalizedString(
						"DeviceModelResources",
						"121RestartDeviceAndContactEH_MI_OneLine",
						"0927cafe-7214-170a-1f9d-be5c8f28c88a",
						"F272 RestartDeviceAndContactEH_MI_OneLine",
						"Internal critical error (used by ProToF Software)"
					)
				),
				new EnumListItem(
					83,
					2164260985,
					new LocalizedString(
						"DeviceModelResources",
						"121RestartDeviceAndContactEH_MI_OneLine",
						"25edf6e9-0404-453a-f2c5-ee7cf64dbab4",
						"F272 RestartDeviceAndContactEH_MI_OneLine",
						"Internal critical error (used by ProToF Software)"
					)
				),
				new EnumListItem(
					84,
					16777339,
					new LocalizedString(
						"DeviceModelResources",
						"123RestartDeviceAndChangeIO_MI_OneLine",
						"ce200d11-2b3c-ebbb-641d-4b85945476af",
						"F276 RestartDeviceAndChangeIO_MI_OneLine",
						"Ram on IO module is defect."
					)
				),
				new EnumListItem(
					85,
					2164260987,
					new LocalizedString(
						"DeviceModelResources",
						"123RestartDeviceAndChangeIO_MI_OneLine",
						"d4f3d10b-5441-d2f4-c95d-5d8292758bae",
						"F276 RestartDeviceAndChangeIO_MI_OneLine",
						"Ram on IO module is defect."
					)
				),
				new EnumListItem(
					86,
					0,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"2550e6a7-2719-dbae-c584-d2dde69fc3fe",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					87,
					16777575,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"074a3c93-e49e-ba90-8e0e-4f93b66367b5",
						"F950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					88,
					2164261223,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"e817131d-71b5-b18a-8518-676e9668a1cd",
						"F950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					89,
					67109223,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"3226bdec-385b-2e9e-8a2c-7c879f219bc8",
						"M950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					90,
					2214592871,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"122bf705-1a28-0528-1743-7381962bb3a3",
						"M950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					91,
					33554791,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"34bea161-fcc2-a64e-755c-7f8e5252a9e2",
						"C950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					92,
					2181038439,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"0b482e78-f3bc-9d58-8d37-5f938c6a8baf",
						"C950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					93,
					134218087,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"1c1de000-553a-c2e1-fcd4-d1a4f2ce5562",
						"S950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					94,
					2281701735,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"a5a9f7f6-4f31-ccf9-d7b4-d6de0bb02239",
						"S950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					95,
					16843111,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"074a3c93-e49e-ba90-8e0f-4f93b66367b5",
						"F950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					96,
					2164326759,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"e817131d-71b5-b18a-8519-676e9668a1cd",
						"F950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					97,
					67174759,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"3226bdec-385b-2e9e-8a2c-7c879f229bc8",
						"M950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					98,
					2214658407,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"122bf705-1a28-0528-1743-7381962cb3a3",
						"M950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					99,
					33620327,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"34bea161-fcc2-a64f-755c-7f8e5252a9e2",
						"C950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					100,
					2181103975,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"0b482e78-f3bc-9d59-8d37-5f938c6a8baf",
						"C950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					101,
					134283623,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"1c1de000-553a-c3e1-fcd4-d1a4f2ce5562",
						"S950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					102,
					2281767271,
					new LocalizedString(
						"DeviceModelResources",
						"359Extended_Diagnostic_MI_OneLine",
						"a5a9f7f6-4f31-cdf9-d7b4-d6de0bb02239",
						"S950 Extended_Diagnostic_MI_OneLine",
						"This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event."
					)
				),
				new EnumListItem(
					103,
					134217842,
					new LocalizedString(
						"DeviceModelResources",
						"114EchoLost_MI_OneLine",
						"34ac3d65-f8d5-936e-844c-6489af51ddf9",
						"S941 EchoLost_MI_OneLine",
						"Echo lost interpreted as temporary error condition."
					)
				),
				new EnumListItem(
					104,
					2281701490,
					new LocalizedString(
						"DeviceModelResources",
						"114EchoLost_MI_OneLine",
						"242dd47b-e2cf-928c-a634-3e6ab28ad7ae",
						"S941 EchoLost_MI_OneLine",
						"Echo lost interpreted as temporary error condition."
					)
				),
				new EnumListItem(
					105,
					16777346,
					new LocalizedString(
						"DeviceModelResources",
						"130RestartDeviceAndChangeIO_MI_OneLine",
						"fe240de2-0a09-d0f1-f7dd-acf7e4878a8b",
						"F276 RestartDeviceAndChangeIO_MI_OneLine",
						"CRC error in the static RAM on IO-Module is detected."
					)
				),
				new EnumListItem(
					106,
					2164260994,
					new LocalizedString(
						"DeviceModelResources",
						"130RestartDeviceAndChangeIO_MI_OneLine",
						"11210b04-1f08-d6c5-bcd7-d5fccbc0efcb",
						"F276 RestartDeviceAndChangeIO_MI_OneLine",
						"CRC error in the static RAM on IO-Module is detected."
					)
				),
				new EnumListItem(
					107,
					16777365,
					new LocalizedString(
						"DeviceModelResources",
						"149RestartDeviceAndCheckElectronics_MI_OneLine",
						"1e3e14ea-6aea-f4dc-e2bd-c9d7f1ea7c8f",
						"F261 RestartDeviceAndCheckElectronics_MI_OneLine",
						"This event is set, if the IO-Module detects an critical error an set the alarm current by itselfs."
					)
				),
				new EnumListItem(
					108,
					2164261013,
					new LocalizedString(
						"DeviceModelResources",
						"149RestartDeviceAndCheckElectronics_MI_OneLine",
						"f0221afb-401b-0979-d3e0-ee0804b2f61c",
						"F261 RestartDeviceAndCheckElectronics_MI_OneLine",
						"This event is set, if the IO-Module detects an critical error an set the alarm current by itselfs."
					)
				),
				new EnumListItem(
					109,
					33554547,
					new LocalizedString(
						"DeviceModelResources",
						"115DeactivateSimulation_MI_OneLine",
						"ed2df0eb-04cd-af97-7231-578abf72a0b6",
						"C485 DeactivateSimulation_MI_OneLine",
						"One of the level values is simulated."
					)
				),
				new EnumListItem(
					110,
					2181038195,
					new LocalizedString(
						"DeviceModelResources",
						"115DeactivateSimulation_MI_OneLine",
						"ef19b4dd-6d59-c38d-6e1e-62a4a152d9d9",
						"C485 DeactivateSimulation_MI_OneLine",
						"One of the level values is simulated."
					)
				),
				new EnumListItem(
					111,
					134217821,
					new LocalizedString(
						"DeviceModelResources",
						"93LevelInSafetyDistance_MI_OneLine",
						"9d7b465b-c78e-2788-5d46-af13e903cf32",
						"S942 LevelInSafetyDistance_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					112,
					2281701469,
					new LocalizedString(
						"DeviceModelResources",
						"93LevelInSafetyDistance_MI_OneLine",
						"7589807d-9c77-505e-374e-3c99f5fdb61f",
						"S942 LevelInSafetyDistance_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					113,
					16777446,
					new LocalizedString(
						"DeviceModelResources",
						"230DisplayEmergencyOperation_MI_OneLine",
						"ea45cae7-6f3f-1603-f9ab-f8318d5bbac5",
						"F273 DisplayEmergencyOperation_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					114,
					2164261094,
					new LocalizedString(
						"DeviceModelResources",
						"230DisplayEmergencyOperation_MI_OneLine",
						"1224ede2-083a-302d-dea8-f48d1a6bb5c6",
						"F273 DisplayEmergencyOperation_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					115,
					268435610,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"c7d8b57f-fda5-a942-0cea-103a3dfc2e6d",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					116,
					268435613,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"b3cec77d-fdb2-9845-12e0-21155810634f",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					117,
					16777381,
					new LocalizedString(
						"DeviceModelResources",
						"165ChangeMainElectronics_MI_OneLine",
						"1124fa0b-310f-03cb-0d67-2484a22daad8",
						"F270 ChangeMainElectronics_MI_OneLine",
						"IPC SM communication error"
					)
				),
				new EnumListItem(
					118,
					2164261029,
					new LocalizedString(
						"DeviceModelResources",
						"165ChangeMainElectronics_MI_OneLine",
						"1337fd00-3327-e4ac-f1e0-d49e741abfc0",
						"F270 ChangeMainElectronics_MI_OneLine",
						"IPC SM communication error"
					)
				),
				new EnumListItem(
					119,
					33554575,
					new LocalizedString(
						"DeviceModelResources",
						"143SimulationStateOut_MI_OneLine",
						"b4a58286-0cd8-758d-a76d-71448f56eb5b",
						"C494 SimulationStateOut_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					120,
					2181038223,
					new LocalizedString(
						"DeviceModelResources",
						"143SimulationStateOut_MI_OneLine",
						"40bc8478-f4c7-92a5-7b63-8e91ae00b1c3",
						"C494 SimulationStateOut_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					121,
					134217823,
					new LocalizedString(
						"DeviceModelResources",
						"95LevelInBlockDistance_MI_OneLine",
						"98fedcfe-3324-cf05-c3bd-dff010a3474f",
						"S943 LevelInBlockDistance_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					122,
					2281701471,
					new LocalizedString(
						"DeviceModelResources",
						"95LevelInBlockDistance_MI_OneLine",
						"96798113-2820-93f7-e5d8-cdf914b741fe",
						"S943 LevelInBlockDistance_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					123,
					33554536,
					new LocalizedString(
						"DeviceModelResources",
						"104UpDownloadActive_MI_OneLine",
						"0427dfb6-4b39-05d1-0a5e-6b32ae6ad3cb",
						"C411 UpDownloadActive_MI_OneLine",
						"Parameter download verification active."
					)
				),
				new EnumListItem(
					124,
					2181038184,
					new LocalizedString(
						"DeviceModelResources",
						"104UpDownloadActive_MI_OneLine",
						"252ec8da-5723-07df-03bd-e2599d31c5c0",
						"C411 UpDownloadActive_MI_OneLine",
						"Parameter download verification active."
					)
				),
				new EnumListItem(
					125,
					16777379,
					new LocalizedString(
						"DeviceModelResources",
						"163HFCableDamageShortCircuit_MI_OneLine",
						"eb0802e6-20f6-01c3-c483-e5f2dedb1e38",
						"F104 HFCableDamageShortCircuit_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					126,
					2164261027,
					new LocalizedString(
						"DeviceModelResources",
						"163HFCableDamageShortCircuit_MI_OneLine",
						"399f1ad0-3c19-cec4-d495-d9b3f6cf1c32",
						"F104 HFCableDamageShortCircuit_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					127,
					134217863,
					new LocalizedString(
						"DeviceModelResources",
						"135TemperatureOutOfRange_MI_OneLine",
						"7094136d-c0ae-9019-7512-056659504d32",
						"S825 TemperatureOutOfRange_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					128,
					2281701511,
					new LocalizedString(
						"DeviceModelResources",
						"135TemperatureOutOfRange_MI_OneLine",
						"846e0f6e-c9c0-7551-87fa-212b2456bfbe",
						"S825 TemperatureOutOfRange_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					129,
					16777328,
					new LocalizedString(
						"DeviceModelResources",
						"112CleanSensor_MI_OneLine",
						"b0afbd6c-f741-4323-00e5-c72c3301625e",
						"F046 CleanSensor_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					130,
					2164260976,
					new LocalizedString(
						"DeviceModelResources",
						"112CleanSensor_MI_OneLine",
						"c8b1a947-edb9-d847-22df-a60933083770",
						"F046 CleanSensor_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					131,
					16777323,
					new LocalizedString(
						"DeviceModelResources",
						"107CheckElectronicModules_MI_OneLine",
						"f7e1fde7-6804-e6ec-ead1-d6f133ccbfbe",
						"F252 CheckElectronicModules_MI_OneLine",
						"Mainboard HW and IPC Diagnose HW are not compatible (e.g. MB10_HART combined with PA_FF IO)"
					)
				),
				new EnumListItem(
					132,
					2164260971,
					new LocalizedString(
						"DeviceModelResources",
						"107CheckElectronicModules_MI_OneLine",
						"17c0e8d9-563a-22e6-d0c0-cbe819d83135",
						"F252 CheckElectronicModules_MI_OneLine",
						"Mainboard HW and IPC Diagnose HW are not compatible (e.g. MB10_HART combined with PA_FF IO)"
					)
				),
				new EnumListItem(
					133,
					16777333,
					new LocalizedString(
						"DeviceModelResources",
						"117CheckLinearizationTableInstruction_MI_OneLine",
						"84888266-a237-6b6f-8ff7-096174591de9",
						"F435 CheckLinearizationTableInstruction_MI_OneLine",
						"The value at the input is NaN."
					)
				),
				new EnumListItem(
					134,
					2164260981,
					new LocalizedString(
						"DeviceModelResources",
						"117CheckLinearizationTableInstruction_MI_OneLine",
						"86827b58-873c-5442-8a2c-614d483b928d",
						"F435 CheckLinearizationTableInstruction_MI_OneLine",
						"The value at the input is NaN."
					)
				),
				new EnumListItem(
					135,
					16777352,
					new LocalizedString(
						"DeviceModelResources",
						"136TemperatureOutOfRange_MI_OneLine",
						"7ead4c55-715f-9f98-76d1-a508247c1ff3",
						"F825 TemperatureOutOfRange_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					136,
					2164261000,
					new LocalizedString(
						"DeviceModelResources",
						"136TemperatureOutOfRange_MI_OneLine",
						"90928467-5a7b-6463-7c44-321cfd7820fc",
						"F825 TemperatureOutOfRange_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					137,
					33554551,
					new LocalizedString(
						"DeviceModelResources",
						"119DeactivateSimulation_MI_OneLine",
						"031d25ea-3337-e914-bddd-8d90b2619f9b",
						"C485 DeactivateSimulation_MI_OneLine",
						"One of the custom values is simulated."
					)
				),
				new EnumListItem(
					138,
					2181038199,
					new LocalizedString(
						"DeviceModelResources",
						"119DeactivateSimulation_MI_OneLine",
						"0e3707ca-6c5a-eb00-81cf-f61cc6579b88",
						"C485 DeactivateSimulation_MI_OneLine",
						"One of the custom values is simulated."
					)
				),
				new EnumListItem(
					139,
					16777396,
					new LocalizedString(
						"DeviceModelResources",
						"180ChangeMainElectronics_MI_OneLine",
						"250cf7dc-3948-c07f-8957-415cb55ec2a6",
						"F270 ChangeMainElectronics_MI_OneLine",
						"5V-HF fail"
					)
				),
				new EnumListItem(
					140,
					2164261044,
					new LocalizedString(
						"DeviceModelResources",
						"180ChangeMainElectronics_MI_OneLine",
						"1a0e10be-1a2d-3a30-a329-2e719d60d5a9",
						"F270 ChangeMainElectronics_MI_OneLine",
						"5V-HF fail"
					)
				),
				new EnumListItem(
					141,
					33554540,
					new LocalizedString(
						"DeviceModelResources",
						"108UpDownloadActive_MI_OneLine",
						"c3d29374-bbaf-9f86-9a43-75112f9c5b68",
						"C411 UpDownloadActive_MI_OneLine",
						"Parameter upload active."
					)
				),
				new EnumListItem(
					142,
					2181038188,
					new LocalizedString(
						"DeviceModelResources",
						"108UpDownloadActive_MI_OneLine",
						"b5c7b47b-a4d3-ab70-9c51-6e70a6c34a2f",
						"C411 UpDownloadActive_MI_OneLine",
						"Parameter upload active."
					)
				),
				new EnumListItem(
					143,
					268435645,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"7ecbc499-05bd-8b80-98d6-e74356f85b7e",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					144,
					16777374,
					new LocalizedString(
						"DeviceModelResources",
						"158ResetDeviceAndContactService_MI_OneLine",
						"2319130c-3d46-f1e8-08bc-b2d2fa7ca754",
						"F283 ResetDeviceAndContactService_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					145,
					2164261022,
					new LocalizedString(
						"DeviceModelResources",
						"158ResetDeviceAndContactService_MI_OneLine",
						"06c6f8e1-702e-010b-c5c4-c8c512e31bc9",
						"F283 ResetDeviceAndContactService_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					146,
					268435546,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"4b484847-8463-4702-1c8b-87e4d7c60101",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					147,
					67109090,
					new LocalizedString(
						"DeviceModelResources",
						"226DoNotResetAndContactService_MI_OneLine",
						"8b776303-4706-bcf9-f4b6-a80618da381b",
						"M311 DoNotResetAndContactService_MI_OneLine",
						"A file needed for the Parameter Reset  is corrupted. Result: The concerned reset levels can not be triggered anymore. This is no problem, as long the customer is not forced to perform a reset (e.g. customer reset)."
					)
				),
				new EnumListItem(
					148,
					2214592738,
					new LocalizedString(
						"DeviceModelResources",
						"226DoNotResetAndContactService_MI_OneLine",
						"8e658075-ac55-d3c8-cd9d-d1eedf0b3706",
						"M311 DoNotResetAndContactService_MI_OneLine",
						"A file needed for the Parameter Reset  is corrupted. Result: The concerned reset levels can not be triggered anymore. This is no problem, as long the customer is not forced to perform a reset (e.g. customer reset)."
					)
				),
				new EnumListItem(
					149,
					16777314,
					new LocalizedString(
						"DeviceModelResources",
						"98RestartDeviceAndContactEH_MI_OneLine",
						"b16b63d0-1414-119a-deb1-a10922210836",
						"F282 RestartDeviceAndContactEH_MI_OneLine",
						"Content of the feed through does not fit to the device type."
					)
				),
				new EnumListItem(
					150,
					2164260962,
					new LocalizedString(
						"DeviceModelResources",
						"98RestartDeviceAndContactEH_MI_OneLine",
						"859393f0-7b39-03c4-fa78-cdf3b3113666",
						"F282 RestartDeviceAndContactEH_MI_OneLine",
						"Content of the feed through does not fit to the device type."
					)
				),
				new EnumListItem(
					151,
					16777342,
					new LocalizedString(
						"DeviceModelResources",
						"126CheckModuleConnection_MI_OneLine",
						"2f131af9-251f-d3dc-e2b0-f07f7c60c38b",
						"F262 CheckModuleConnection_MI_OneLine",
						"A communication error on IPC Diagnose (communication between MB and IO module) is detected."
					)
				),
				new EnumListItem(
					152,
					2164260990,
					new LocalizedString(
						"DeviceModelResources",
						"126CheckModuleConnection_MI_OneLine",
						"302232d8-382c-dbe1-b496-da120a5fab7d",
						"F262 CheckModuleConnection_MI_OneLine",
						"A communication error on IPC Diagnose (communication between MB and IO module) is detected."
					)
				),
				new EnumListItem(
					153,
					16777345,
					new LocalizedString(
						"DeviceModelResources",
						"129RestartDeviceAndChangeIO_MI_OneLine",
						"121c37d4-6812-d06d-563b-62839025a079",
						"F276 RestartDeviceAndChangeIO_MI_OneLine",
						"The Dagnosis SW on IO-Module detects an CRC error in data storage."
					)
				),
				new EnumListItem(
					154,
					2164260993,
					new LocalizedString(
						"DeviceModelResources",
						"129RestartDeviceAndChangeIO_MI_OneLine",
						"e5e031fd-6df8-0ad2-964d-5f81b13a9f7f",
						"F276 RestartDeviceAndChangeIO_MI_OneLine",
						"The Dagnosis SW on IO-Module detects an CRC error in data storage."
					)
				),
				new EnumListItem(
					155,
					16777389,
					new LocalizedString(
						"DeviceModelResources",
						"173CheckWiring_MI_OneLine",
						"27062b9a-bba5-6187-8141-5267be32d2cb",
						"F803 CheckWiring_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					156,
					2164261037,
					new LocalizedString(
						"DeviceModelResources",
						"173CheckWiring_MI_OneLine",
						"21e52212-46c9-8381-6022-52689642e3cd",
						"F803 CheckWiring_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					157,
					16777334,
					new LocalizedString(
						"DeviceModelResources",
						"118EchoLost_MI_OneLine",
						"d8e644dd-5e43-363b-02ba-ef404fe02367",
						"F941 EchoLost_MI_OneLine",
						"Echo Lost Alarm is occured."
					)
				),
				new EnumListItem(
					158,
					2164260982,
					new LocalizedString(
						"DeviceModelResources",
						"118EchoLost_MI_OneLine",
						"8dd6c475-742d-303a-20dc-d71a30e35c61",
						"F941 EchoLost_MI_OneLine",
						"Echo Lost Alarm is occured."
					)
				),
				new EnumListItem(
					159,
					134217881,
					new LocalizedString(
						"DeviceModelResources",
						"153RangeCurrentOut_MI_OneLine",
						"382ec7e7-5c33-20c2-993b-5c8c939697e2",
						"S441 RangeCurrentOut_MI_OneLine",
						"Current output out of range"
					)
				),
				new EnumListItem(
					160,
					2281701529,
					new LocalizedString(
						"DeviceModelResources",
						"153RangeCurrentOut_MI_OneLine",
						"050fd8fa-664c-09c5-1cb2-705e8790a5f4",
						"S441 RangeCurrentOut_MI_OneLine",
						"Current output out of range"
					)
				),
				new EnumListItem(
					161,
					134283417,
					new LocalizedString(
						"DeviceModelResources",
						"153RangeCurrentOut_MI_OneLine",
						"382ec8e7-5c33-20c2-993b-5c8c939697e2",
						"S441 RangeCurrentOut_MI_OneLine",
						"Current output out of range"
					)
				),
				new EnumListItem(
					162,
					2281767065,
					new LocalizedString(
						"DeviceModelResources",
						"153RangeCurrentOut_MI_OneLine",
						"050fd9fa-664c-09c5-1cb2-705e8790a5f4",
						"S441 RangeCurrentOut_MI_OneLine",
						"Current output out of range"
					)
				),
				new EnumListItem(
					163,
					16777391,
					new LocalizedString(
						"DeviceModelResources",
						"175ChangeMainElectronics_MI_OneLine",
						"e31c24f2-2deb-f9fb-d9c6-fa08a318a0ce",
						"F270 ChangeMainElectronics_MI_OneLine",
						"This event is set if the Sensor-Module detects a wrong sequence of the capa Module."
					)
				),
				new EnumListItem(
					164,
					2164261039,
					new LocalizedString(
						"DeviceModelResources",
						"175ChangeMainElectronics_MI_OneLine",
						"d0310cf4-40ee-eefd-f1a8-dbec1dc8baa0",
						"F270 ChangeMainElectronics_MI_OneLine",
						"This event is set if the Sensor-Module detects a wrong sequence of the capa Module."
					)
				),
				new EnumListItem(
					165,
					16777319,
					new LocalizedString(
						"DeviceModelResources",
						"103CheckSoftware_MI_OneLine",
						"1fd803e8-6aad-677a-755d-8781ad60d1d7",
						"F242 CheckSoftware_MI_OneLine",
						"Mainboard SW and IPC Diagnose SW are not compatible"
					)
				),
				new EnumListItem(
					166,
					2164260967,
					new LocalizedString(
						"DeviceModelResources",
						"103CheckSoftware_MI_OneLine",
						"29e410c5-5b3b-2490-514e-5670c96cabc8",
						"F242 CheckSoftware_MI_OneLine",
						"Mainboard SW and IPC Diagnose SW are not compatible"
					)
				),
				new EnumListItem(
					167,
					134217816,
					new LocalizedString(
						"DeviceModelResources",
						"88PropagationVelocityChanged_MI_OneLine",
						"772f8a75-adb8-626d-661a-518c3dfb1c23",
						"S921 PropagationVelocityChanged_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					168,
					2281701464,
					new LocalizedString(
						"DeviceModelResources",
						"88PropagationVelocityChanged_MI_OneLine",
						"5d538446-ab85-7390-6031-38693a69b842",
						"S921 PropagationVelocityChanged_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					169,
					268435642,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"7ecbc499-05bd-9a76-9eda-f54056f85b7e",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					170,
					16777382,
					new LocalizedString(
						"DeviceModelResources",
						"166ChangeMainElectronics_MI_OneLine",
						"a5bc7472-eea1-905c-8642-4a92b8813641",
						"F270 ChangeMainElectronics_MI_OneLine",
						"IPC SM time out"
					)
				),
				new EnumListItem(
					171,
					2164261030,
					new LocalizedString(
						"DeviceModelResources",
						"166ChangeMainElectronics_MI_OneLine",
						"bf8e6187-d6a3-a35f-7b44-62749966aff1",
						"F270 ChangeMainElectronics_MI_OneLine",
						"IPC SM time out"
					)
				),
				new EnumListItem(
					172,
					16777343,
					new LocalizedString(
						"DeviceModelResources",
						"127ChangeMainElectronics_MI_OneLine",
						"31ea0a04-5932-9d50-505d-347cb83f908e",
						"F270 ChangeMainElectronics_MI_OneLine",
						"A wrong logical path of program run is detected."
					)
				),
				new EnumListItem(
					173,
					2164260991,
					new LocalizedString(
						"DeviceModelResources",
						"127ChangeMainElectronics_MI_OneLine",
						"26ec22e5-3a17-1701-6a2f-2191a041a391",
						"F270 ChangeMainElectronics_MI_OneLine",
						"A wrong logical path of program run is detected."
					)
				),
				new EnumListItem(
					174,
					16777441,
					new LocalizedString(
						"DeviceModelResources",
						"225ResetDeviceAndContactService_MI_OneLine",
						"b237da1a-6209-3ec8-f2c2-d39e11bdd3a7",
						"F311 ResetDeviceAndContactService_MI_OneLine",
						"Drag - Indicator Memory corrupted."
					)
				),
				new EnumListItem(
					175,
					2164261089,
					new LocalizedString(
						"DeviceModelResources",
						"225ResetDeviceAndContactService_MI_OneLine",
						"281a8800-383c-26d7-1580-dbb404d43b1b",
						"F311 ResetDeviceAndContactService_MI_OneLine",
						"Drag - Indicator Memory corrupted."
					)
				),
				new EnumListItem(
					176,
					16777355,
					new LocalizedString(
						"DeviceModelResources",
						"139RetryDownload_MI_OneLine",
						"484a22a6-4e07-29ab-4231-4a86b660cabc",
						"F410 RetryDownload_MI_OneLine",
						"Last parameter download ended up with errors"
					)
				),
				new EnumListItem(
					177,
					2164261003,
					new LocalizedString(
						"DeviceModelResources",
						"139RetryDownload_MI_OneLine",
						"301b32ce-47e9-2928-fd47-177a853de7e6",
						"F410 RetryDownload_MI_OneLine",
						"Last parameter download ended up with errors"
					)
				),
				new EnumListItem(
					178,
					16777383,
					new LocalizedString(
						"DeviceModelResources",
						"167ChangeMainElectronics_MI_OneLine",
						"bd9ea287-a49d-ba6d-8d45-737e8d6da5ee",
						"F270 ChangeMainElectronics_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					179,
					2164261031,
					new LocalizedString(
						"DeviceModelResources",
						"167ChangeMainElectronics_MI_OneLine",
						"374fbc59-91b2-a26f-a048-6880a54f86d3",
						"F270 ChangeMainElectronics_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					180,
					268435712,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"a3a2b52d-5b67-6d41-2daf-f3375a0d5554",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					181,
					16777348,
					new LocalizedString(
						"DeviceModelResources",
						"132ChangeMainElectronics_MI_OneLine",
						"fe191912-50bd-7053-981b-4a806f4a7acd",
						"F270 ChangeMainElectronics_MI_OneLine",
						"CRC error in the static RAM on MB is detected."
					)
				),
				new EnumListItem(
					182,
					2164260996,
					new LocalizedString(
						"DeviceModelResources",
						"132ChangeMainElectronics_MI_OneLine",
						"0131faf2-3537-216d-6a08-5f68715d7dc2",
						"F270 ChangeMainElectronics_MI_OneLine",
						"CRC error in the static RAM on MB is detected."
					)
				),
				new EnumListItem(
					183,
					16777399,
					new LocalizedString(
						"DeviceModelResources",
						"183ChangeMainElectronics_MI_OneLine",
						"2c1be902-663f-b060-635d-414cb560c2a6",
						"F270 ChangeMainElectronics_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					184,
					2164261047,
					new LocalizedString(
						"DeviceModelResources",
						"183ChangeMainElectronics_MI_OneLine",
						"211d02e3-4724-2a11-7d2f-2e619d62d5a9",
						"F270 ChangeMainElectronics_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					185,
					268435545,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"2a5cd3b2-211a-eac9-b085-baf5cea7ddfb",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					186,
					268435791,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"5321522b-9e67-3138-f8da-9caedbbef806",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					187,
					134217822,
					new LocalizedString(
						"DeviceModelResources",
						"94LevelInSafetyDistance_MI_OneLine",
						"a67b7bfa-4b0b-e0c3-e8d6-d3f5ee1b090e",
						"S942 LevelInSafetyDistance_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					188,
					2281701470,
					new LocalizedString(
						"DeviceModelResources",
						"94LevelInSafetyDistance_MI_OneLine",
						"7c558387-d117-dbaa-d5ae-e13011eff137",
						"S942 LevelInSafetyDistance_MI_OneLine",
						"no description available"
					)
				),
				new EnumListItem(
					189,
					16777395,
					new LocalizedString(
						"DeviceModelResources",
						"179ChangeMainElectronics_MI_OneLine",
						"fe191912-50bd-765e-981b-4e876f4a7acd",
						"F270 ChangeMainElectronics_MI_OneLine",
						"CRC error in the static RAM on SM is detected."
					)
				),
				new EnumListItem(
					190,
					2164261043,
					new LocalizedString(
						"DeviceModelResources",
						"179ChangeMainElectronics_MI_OneLine",
						"0131faf2-3537-2778-6a08-636f715d7dc2",
						"F270 ChangeMainElectronics_MI_OneLine",
						"CRC error in the static RAM on SM is detected."
					)
				),
				new EnumListItem(
					191,
					268435607,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"45655920-8765-2143-ba4f-a0dae9a806f3",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					192,
					268435640,
					new LocalizedString(
						"DeviceModelResources",
						"DashedLine",
						"35665316-9972-5d38-08cb-df3adc84f11b",
						"DashedLine",
						"-----"
					)
				),
				new EnumListItem(
					193,
					16777385,
					new LocalizedString(
						"DeviceModelResources",
						"169ChangeMainElectronics_MI_OneLine",
						"ae839898-d6ae-9588-8852-727fca082c4e",
						"F270 ChangeMainElectronics_MI_OneLine",
						"Capa module LZPK error"
					)
				),
				new EnumListItem(
					194,
					2164261033,
					new LocalizedString(
						"DeviceModelResources",
						"169ChangeMainElectronics_MI_OneLine",
						"8070ad80-d8c1-987d-8a6a-5460af81dc68",
						"F270 ChangeMainElectronics_MI_OneLine",
						"Capa module LZPK error"
					)
				),
				new EnumListItem(
					195,
					16777312,
					new LocalizedString(
						"DeviceModelResources",
						"96RestartDeviceAndContactEH_MI_OneLine",
						"10b8ab47-5e9c-7f39-551f-e69d74839590",
						"F437 RestartDeviceAndContactEH_MI_OneLine",
						"Configuration Set (parameter values) is not compatible with the present software version. This can happen after software up/downgarde or change of mainboard."
					)
				),
				new EnumListItem(
					196,
					2164260960,
					new LocalizedString(
						"DeviceModelResources",
						"96RestartDeviceAndContactEH_MI_OneLine",
						"e3e0db67-c5c1-7163-71e5-13880673c3c0",
						"F437 RestartDeviceAndContactEH_MI_OneLine",
						"Configuration Set (parameter values) is not compatible with the present software version. This can happen after software up/downgarde or change of mainboard."
					)
				)
			);
			// Hands the freshly built list to the caller; the caller owns it, since no reference
			// is kept here.
			return list;
		}

		#region RemedyInformation_ENUM32_List
		/// <summary>
		/// Gives a symbolic name to each value GetList emits; the uint base is required because
		/// every _come value is above int.MaxValue (2147483647), e.g. 2214592690. Members ending in
		/// _go are each followed directly by a _come member worth exactly 2147483648 more. Members
		/// with _2 in the name are their _1 counterparts plus 65536. Information members have
		/// neither suffix and no partner.
		/// </summary>
		public enum RemedyInformation_ENUM32_List : uint {
			/// <summary>
			/// GetList index 0. Its partner below is 67109042 + 2147483648 = 2214592690; every
			/// _go/_come pair here keeps that same gap, so a _come value can be derived by adding
			/// 2147483648 to its _go value.
			/// </summary>
			Maintenance_StackNearlyFull_1_go = 67109042,
			/// <summary>
			/// Needs the uint base: 2214592690 exceeds int.MaxValue, as every _come value in this
			/// enum does, so an int-based enum could not hold it without an unchecked cast.
			/// </summary>
			Maintenance_StackNearlyFull_1_come = 2214592690,
			/// <summary>
			/// Index 2. Every Information member maps in GetList to an item keyed DashedLine with
			/// the text -----, so their display strings never distinguish them and only the number
			/// does.
			/// </summary>
			Information_CdiUserLevelChanged_1 = 268435854,
			/// <summary>
			/// Index 3, value 268435547, which is 307 below Information_CdiUserLevelChanged_1
			/// (268435854) though both show the same DashedLine text; matching on text instead of
			/// value would merge them.
			/// </summary>
			Information_ParameterChanged_1 = 268435547,
			/// <summary>
			/// Indices 4 and 5, shown as F270 ChangeMainElectronics with the Mainboard ROM text;
			/// 16777340 + 2147483648 = 2164260988.
			/// </summary>
			Failure_ROMDefectOnMB_1_go = 16777340,
			Failure_ROMDefectOnMB_1_come = 2164260988,
			/// <summary>
			/// Indices 6 to 9 all show C491 DeactivateSimulation with the text STD 150. The _2 pair
			/// below is this pair plus 65536 (33619982 − 33554446), the same offset the _2 members
			/// of Trim, BufferCurrentOut, RangeCurrentOut and Extended_Diagnostic keep.
			/// </summary>
			Check_SimulationCurrentOutput_1_go = 33554446,
			Check_SimulationCurrentOutput_1_come = 2181038094,
			/// <summary>
			/// 33619982 = 33554446 + 65536, and its _come partner 2181103630 = 33619982 +
			/// 2147483648, so the two offsets add independently.
			/// </summary>
			Check_SimulationCurrentOutput_2_go = 33619982,
			Check_SimulationCurrentOutput_2_come = 2181103630,
			/// <summary>
			/// Indices 10 and 11, F105 HFCableDamageOpenCircuit; its short-circuit neighbour by
			/// value, 16777379, appears much later at indices 125 and 126, because declaration
			/// order is not value order.
			/// </summary>
			Failure_HFCableDamagedOpenCircuit_1_go = 16777378,
			Failure_HFCableDamagedOpenCircuit_1_come = 2164261026,
			/// <summary>
			/// Indices 12 and 13; shares the F270 ChangeMainElectronics display name with many
			/// Failure members, so the Sensormodul ROM description is the only readable text that
			/// separates it from the Mainboard one at indices 4 and 5.
			/// </summary>
			Failure_ROMDefectOnSM_1_go = 16777390,
			Failure_ROMDefectOnSM_1_come = 2164261038,
			/// <summary>
			/// Indices 14 and 15 with no description available under F270; among the F270 items it
			/// differs from the others only by key and value, 16777387 and 2164261035.
			/// </summary>
			Failure_LPKErrorSmIsDetected_1_go = 16777387,
			Failure_LPKErrorSmIsDetected_1_come = 2164261035,
			/// <summary>
			/// Indices 16 and 17, F106 CheckSensorAndHFCable with the text Capa probe isolation
			/// failure; 16777384 + 2147483648 = 2164261032.
			/// </summary>
			Failure_KmIsolationFailure_1_go = 16777384,
			Failure_KmIsolationFailure_1_come = 2164261032,
			/// <summary>
			/// Indices 18 and 19, F270 with the RAM-modified-without-permission text; 2164260992 −
			/// 16777344 = 2147483648.
			/// </summary>
			Failure_CriticalSWIsModifiedWithoutPermit_1_go = 16777344,
			Failure_CriticalSWIsModifiedWithoutPermit_1_come = 2164260992,
			/// <summary>
			/// Indices 20 and 21, shown as F275 ChangeIO, whereas the IO-module RAM and
			/// data-storage members further down use F276 RestartDeviceAndChangeIO.
			/// </summary>
			Failure_ROMDefectOnIOModule_1_go = 16777338,
			Failure_ROMDefectOnIOModule_1_come = 2164260986,
			/// <summary>
			/// Index 22, value 268435566. Like every Information member it has no _come partner, so
			/// code that finds partners by adding 2147483648 gets no match for it.
			/// </summary>
			Information_HWWriteProtectionChanged_1 = 268435566,
			/// <summary>
			/// Indices 23 and 24, F936 EMCDetected with no description; 16777315 + 2147483648 =
			/// 2164260963.
			/// </summary>
			Failure_EMVDetected_1_go = 16777315,
			Failure_EMVDetected_1_come = 2164260963,
			/// <summary>
			/// Index 25, value 268435853, one below Information_CdiUserLevelChanged_1 (268435854);
			/// Information_DisplayUserLevelChanged_1 is 268435712, and all three show the same
			/// DashedLine text.
			/// </summary>
			Information_BusUserLevelChanged_1 = 268435853,
			/// <summary>
			/// Indices 26 and 27 show S825 TemperatureOutOfRange, the same display name as
			/// Out_of_specification_ElectronicTemperatureOutOfRange_1 at indices 127 and 128, while
			/// Failure_ElectronicTemperatureOutOfRangeCritical_1 uses F825; only the values
			/// 134217861, 134217863 and 16777352 separate the three.
			/// </summary>
			Out_of_specification_ElectronicTemperatureCloseToLimit_1_go = 134217861,
			Out_of_specification_ElectronicTemperatureCloseToLimit_1_come = 2281701509,
			/// <summary>
			/// Indices 28 and 29, F270 with the reference-echo offset text; 16777392 + 2147483648 =
			/// 2164261040.
			/// </summary>
			Failure_SignalOffsetTooHighAlarm_1_go = 16777392,
			Failure_SignalOffsetTooHighAlarm_1_come = 2164261040,
			/// <summary>
			/// Indices 30 and 31 show F273 DisplayEmergencyOperation, as does
			/// Failure_MemoryHardwareErrorFT_1 at indices 113 and 114; their _go values are
			/// adjacent, 16777445 and 16777446.
			/// </summary>
			Failure_MemoryHardwareErrorMainboard_1_go = 16777445,
			Failure_MemoryHardwareErrorMainboard_1_come = 2164261093,
			/// <summary>
			/// Indices 32 and 33, C411 UpDownloadActive with Parameter download active. The same
			/// C411 name also serves Check_ParaDownloadVerificationActive_1 (33554536) and
			/// Check_ParaUploadActive_1 (33554540); only the description and value distinguish the
			/// three.
			/// </summary>
			Check_ParaDownloadActive_1_go = 33554537,
			Check_ParaDownloadActive_1_come = 2181038185,
			/// <summary>
			/// Index 34, value 268435643. The DisplayBackup Information members form the run
			/// 268435641 to 268435645 (Store, Restore, Clone, Delete, Compare), though they are
			/// scattered through the declaration order.
			/// </summary>
			Information_DisplayBackupClonePerformed_1 = 268435643,
			/// <summary>
			/// Indices 35 to 38 all carry the buffer-clearing text under S441 RangeCurrentOut; the
			/// _2 go value is 134283446 = 134217910 + 65536.
			/// </summary>
			Out_of_specification_BufferCurrentOut_1_go = 134217910,
			Out_of_specification_BufferCurrentOut_1_come = 2281701558,
			/// <summary>
			/// 2281767094 = 134283446 + 2147483648, combining the _2 offset and the _come offset.
			/// </summary>
			Out_of_specification_BufferCurrentOut_2_go = 134283446,
			Out_of_specification_BufferCurrentOut_2_come = 2281767094,
			/// <summary>
			/// Indices 39 and 40, F270 with the text Amplitude, position and existence; 16777303 +
			/// 2147483648 = 2164260951.
			/// </summary>
			Failure_ReferenceEchoNotFound_1_go = 16777303,
			Failure_ReferenceEchoNotFound_1_come = 2164260951,
			/// <summary>
			/// Indices 41 and 42, S944 CoupledPeakFlooded with no description; 134217828 +
			/// 2147483648 = 2281701476.
			/// </summary>
			Out_of_specification_CoupledPeakFlooded_1_go = 134217828,
			Out_of_specification_CoupledPeakFlooded_1_come = 2281701476,
			/// <summary>
			/// Indices 43 and 44 show C484 DeactivateSimulation; the other DeactivateSimulation
			/// members use C491, C485 or C585, so the number in the display name is what differs
			/// among them.
			/// </summary>
			Check_SimulationFailsafe_1_go = 33554576,
			Check_SimulationFailsafe_1_come = 2181038224,
			/// <summary>
			/// Indices 45 and 46, F270 with Capa Module RAM ROM error; near Failure_KmLzpkError_1
			/// (16777385) and Failure_LPKErrorSmIsDetected_1 (16777387) in value but far from them
			/// in order.
			/// </summary>
			Failure_KmRamRomError_1_go = 16777386,
			Failure_KmRamRomError_1_come = 2164261034,
			/// <summary>
			/// Indices 47 and 48, F270 with the text The value at the input is NaN., the same
			/// description Failure_LELinearizationTableConfigError_1 carries under F435 at indices
			/// 133 and 134.
			/// </summary>
			Failure_LevelInputCorrection_1_go = 16777325,
			Failure_LevelInputCorrection_1_come = 2164260973,
			/// <summary>
			/// Indices 49 and 50, S801 IncreaseSupplyVoltage with no description; 134217825 +
			/// 2147483648 = 2281701473.
			/// </summary>
			Out_of_specification_LowEnergy_1_go = 134217825,
			Out_of_specification_LowEnergy_1_come = 2281701473,
			/// <summary>
			/// Indices 51 and 52, F270 with no description available; 2164261023 − 16777375 =
			/// 2147483648.
			/// </summary>
			Failure_MemoryContentErrorMainboard_1_go = 16777375,
			Failure_MemoryContentErrorMainboard_1_come = 2164261023,
			/// <summary>
			/// Index 53, value 268435644, the Delete entry of the DisplayBackup run.
			/// </summary>
			Information_DisplayBackupDeletePerformed_1 = 268435644,
			/// <summary>
			/// Indices 54 and 55, F003 BrokeProbeDetected with no description; 16777318 +
			/// 2147483648 = 2164260966.
			/// </summary>
			Failure_BrokenProbeDetected_1_go = 16777318,
			Failure_BrokenProbeDetected_1_come = 2164260966,
			/// <summary>
			/// Indices 56 and 57, C585 DeactivateSimulation with Distance simulation active;
			/// 33554656 + 2147483648 = 2181038304.
			/// </summary>
			Check_DistanceSimulationActive_1_go = 33554656,
			Check_DistanceSimulationActive_1_come = 2181038304,
			/// <summary>
			/// Index 58, value 268435720; with Information_TrendReset_1 at index 59 it forms one of
			/// several back-to-back runs of Information items in GetList.
			/// </summary>
			Information_SafteySequenceAborted_1 = 268435720,
			Information_TrendReset_1 = 268435548,
			/// <summary>
			/// Indices 60 to 63 show C431 SensorTrim with STD 150. 33554436 is the smallest Check
			/// value here, and its _2 partner is 33554436 + 65536 = 33619972.
			/// </summary>
			Check_Trim_1_go = 33554436,
			Check_Trim_1_come = 2181038084,
			/// <summary>
			/// 33619972 + 2147483648 = 2181103620.
			/// </summary>
			Check_Trim_2_go = 33619972,
			Check_Trim_2_come = 2181103620,
			/// <summary>
			/// Indices 64 and 65, F271 RestartDeviceAndChangeMain with Ram on mainboard is defect.;
			/// Failure_RAMDefectOnSM_1 at indices 69 and 70 uses the same F271 name.
			/// </summary>
			Failure_RAMDefectOnMB_1_go = 16777341,
			Failure_RAMDefectOnMB_1_come = 2164260989,
			/// <summary>
			/// Index 66, value 268435593, shown like the other Information items as DashedLine.
			/// </summary>
			Information_ElectronicChange_1 = 268435593,
			/// <summary>
			/// Indices 67 and 68, F270 with Sweep control fail; 16777397 + 2147483648 = 2164261045.
			/// </summary>
			Failure_SweepOutOfControlSM_1_go = 16777397,
			Failure_SweepOutOfControlSM_1_come = 2164261045,
			/// <summary>
			/// Indices 69 and 70; shares F271 with Failure_RAMDefectOnMB_1 but has no description,
			/// so its value 16777388 is what identifies it.
			/// </summary>
			Failure_RAMDefectOnSM_1_go = 16777388,
			Failure_RAMDefectOnSM_1_come = 2164261036,
			/// <summary>
			/// Indices 71 and 72, F270 with no description available; 2164261041 − 16777393 =
			/// 2147483648.
			/// </summary>
			Failure_QuartzSMDefect_1_go = 16777393,
			Failure_QuartzSMDefect_1_come = 2164261041,
			/// <summary>
			/// Indices 73 and 74, F270 with the wrong-sequence text about the IO module;
			/// Failure_SequenceCounterKMIsInvalid_1 at indices 163 and 164 has a parallel text
			/// about the capa module.
			/// </summary>
			Failure_SequenceCounterMBIsInvalid_1_go = 16777336,
			Failure_SequenceCounterMBIsInvalid_1_come = 2164260984,
			/// <summary>
			/// Index 75, value 268435641, the lowest of the DisplayBackup run;
			/// Information_DisplayConnected_1 is one below it at 268435640.
			/// </summary>
			Information_DisplayBackupStorePerformed_1 = 268435641,
			/// <summary>
			/// Index 76, value 268435611, one above Information_ResetClampingVoltagePointer_1
			/// (268435610).
			/// </summary>
			Information_ResetTemperaturePointer_1 = 268435611,
			/// <summary>
			/// Indices 77 and 78, M438 CheckDownloadFileAndDeviceConfig, the warnings case; the
			/// download-with-errors case is Failure_LastParaDownloadNotSuccessful_1 under F410.
			/// 67108970 + 2147483648 = 2214592618.
			/// </summary>
			Maintenance_LastParaDownloadWithWarnings_1_go = 67108970,
			Maintenance_LastParaDownloadWithWarnings_1_come = 2214592618,
			/// <summary>
			/// Indices 79 and 80, F270 with IPC Capa communication error; the next value, 16777381,
			/// belongs to Failure_IPCSmCommunicationError_1.
			/// </summary>
			Failure_IPCKmCommunicationError_1_go = 16777380,
			Failure_IPCKmCommunicationError_1_come = 2164261028,
			/// <summary>
			/// Index 81, value 268435612, between Information_ResetTemperaturePointer_1 (268435611)
			/// and Information_MemoryContentErrorEventList_1 (268435613).
			/// </summary>
			Information_MemoryContentErrorTrend_1 = 268435612,
			/// <summary>
			/// Indices 82 and 83, F272 RestartDeviceAndContactEH; Maintenance_StackNearlyFull_1
			/// shows M272 with the same wording, so only the leading letter separates their display
			/// names.
			/// </summary>
			Failure_InternalCriticalError_1_go = 16777337,
			Failure_InternalCriticalError_1_come = 2164260985,
			/// <summary>
			/// Indices 84 and 85, F276 RestartDeviceAndChangeIO with the IO-module RAM text;
			/// 16777339 + 2147483648 = 2164260987.
			/// </summary>
			Failure_RAMDefectOnIOModule_1_go = 16777339,
			Failure_RAMDefectOnIOModule_1_come = 2164260987,
			/// <summary>
			/// Index 86 and the only member with value 0, shown with the DashedLine text. Since 0
			/// is the default of any enum, an unassigned field of this type or
			/// default(RemedyInformation_ENUM32_List) reads as this member.
			/// </summary>
			Information_DeviceOK_1 = 0,
			/// <summary>
			/// Indices 87 to 102 hold the Extended_Diagnostic family: a _1 and a _2 pair for each
			/// of Failure, Maintenance, Check and Out_of_specification, all with one key and
			/// description, shown as F950, M950, C950 and S950. Each _2 value is its _1 value plus
			/// 65536, e.g. 16843111 = 16777575 + 65536.
			/// </summary>
			Failure_Extended_Diagnostic_1_go = 16777575,
			Failure_Extended_Diagnostic_1_come = 2164261223,
			/// <summary>
			/// Maintenance variant, M950: 67109223 + 2147483648 = 2214592871.
			/// </summary>
			Maintenance_Extended_Diagnostic_1_go = 67109223,
			Maintenance_Extended_Diagnostic_1_come = 2214592871,
			/// <summary>
			/// Check variant, C950: 33554791 + 2147483648 = 2181038439.
			/// </summary>
			Check_Extended_Diagnostic_1_go = 33554791,
			Check_Extended_Diagnostic_1_come = 2181038439,
			/// <summary>
			/// Out_of_specification variant, S950: 134218087 + 2147483648 = 2281701735.
			/// </summary>
			Out_of_specification_Extended_Diagnostic_1_go = 134218087,
			Out_of_specification_Extended_Diagnostic_1_come = 2281701735,
			/// <summary>
			/// 16843111 is the only Failure value above 16777575 in this enum, reached through the
			/// 65536 offset of the _2 variant.
			/// </summary>
			Failure_Extended_Diagnostic_2_go = 16843111,
			Failure_Extended_Diagnostic_2_come = 2164326759,
			/// <summary>
			/// 67174759 = 67109223 + 65536, and 2214658407 = 67174759 + 2147483648.
			/// </summary>
			Maintenance_Extended_Diagnostic_2_go = 67174759,
			Maintenance_Extended_Diagnostic_2_come = 2214658407,
			/// <summary>
			/// 33620327 = 33554791 + 65536, and 2181103975 = 33620327 + 2147483648.
			/// </summary>
			Check_Extended_Diagnostic_2_go = 33620327,
			Check_Extended_Diagnostic_2_come = 2181103975,
			/// <summary>
			/// 134283623 = 134218087 + 65536, and 2281767271 = 134283623 + 2147483648.
			/// </summary>
			Out_of_specification_Extended_Diagnostic_2_go = 134283623,
			Out_of_specification_Extended_Diagnostic_2_come = 2281767271,
			/// <summary>
			/// Indices 103 and 104, S941 EchoLost with the temporary-error text;
			/// Failure_EchoLostAlarm_1 at indices 157 and 158 uses F941 with the same key word.
			/// </summary>
			Out_of_specification_EchoLostWarning_1_go = 134217842,
			Out_of_specification_EchoLostWarning_1_come = 2281701490,
			/// <summary>
			/// Indices 105 and 106, F276 with the IO-module static RAM CRC text; 16777346 +
			/// 2147483648 = 2164260994.
			/// </summary>
			Failure_StaticRAMDefectOnIOModule_1_go = 16777346,
			Failure_StaticRAMDefectOnIOModule_1_come = 2164260994,
			/// <summary>
			/// Indices 107 and 108, F261 RestartDeviceAndCheckElectronics; 16777365 + 2147483648 =
			/// 2164261013.
			/// </summary>
			Failure_IOMFailureCurrent_1_go = 16777365,
			Failure_IOMFailureCurrent_1_come = 2164261013,
			/// <summary>
			/// Indices 109 and 110, C485 with One of the level values is simulated.
			/// Check_LevelCustomSimulationActive_1 at indices 137 and 138 reuses C485 with a
			/// custom-values text, its values exactly 4 higher (33554551 against 33554547).
			/// </summary>
			Check_LevelSimulationActive_1_go = 33554547,
			Check_LevelSimulationActive_1_come = 2181038195,
			/// <summary>
			/// Indices 111 and 112, key 93LevelInSafetyDistance_MI_OneLine;
			/// Out_of_specification_LevelInSafetyDistance_1 at indices 187 and 188 uses key 94 but
			/// the same S942 display name, one value higher at 134217822.
			/// </summary>
			Out_of_specification_LevelInSafetyDistanceWarning_1_go = 134217821,
			Out_of_specification_LevelInSafetyDistanceWarning_1_come = 2281701469,
			/// <summary>
			/// Indices 113 and 114, F273 like Failure_MemoryHardwareErrorMainboard_1; 16777446 +
			/// 2147483648 = 2164261094.
			/// </summary>
			Failure_MemoryHardwareErrorFT_1_go = 16777446,
			Failure_MemoryHardwareErrorFT_1_come = 2164261094,
			/// <summary>
			/// Index 115, value 268435610, one below Information_ResetTemperaturePointer_1.
			/// </summary>
			Information_ResetClampingVoltagePointer_1 = 268435610,
			/// <summary>
			/// Index 116, value 268435613, closing the run 268435610 to 268435613 of adjacent
			/// Information values.
			/// </summary>
			Information_MemoryContentErrorEventList_1 = 268435613,
			/// <summary>
			/// Indices 117 and 118, F270 with IPC SM communication error; 16777381 + 2147483648 =
			/// 2164261029.
			/// </summary>
			Failure_IPCSmCommunicationError_1_go = 16777381,
			Failure_IPCSmCommunicationError_1_come = 2164261029,
			/// <summary>
			/// Indices 119 and 120, C494 SimulationStateOut with no description; 33554575 is one
			/// below Check_SimulationFailsafe_1_go (33554576).
			/// </summary>
			Check_SimulationStateOut_1_go = 33554575,
			Check_SimulationStateOut_1_come = 2181038223,
			/// <summary>
			/// Indices 121 and 122, S943 LevelInBlockDistance; 134217823 sits just above the two
			/// S942 safety-distance values 134217821 and 134217822.
			/// </summary>
			Out_of_specification_LevelInBlockDistance_1_go = 134217823,
			Out_of_specification_LevelInBlockDistance_1_come = 2281701471,
			/// <summary>
			/// Indices 123 and 124, C411 with Parameter download verification active.; 33554536 is
			/// one below Check_ParaDownloadActive_1_go.
			/// </summary>
			Check_ParaDownloadVerificationActive_1_go = 33554536,
			Check_ParaDownloadVerificationActive_1_come = 2181038184,
			/// <summary>
			/// Indices 125 and 126, F104 HFCableDamageShortCircuit; one above the open-circuit _go
			/// value 16777378.
			/// </summary>
			Failure_HFCableDamagedShortCircuit_1_go = 16777379,
			Failure_HFCableDamagedShortCircuit_1_come = 2164261027,
			/// <summary>
			/// Indices 127 and 128, S825 with no description, the same display name as
			/// Out_of_specification_ElectronicTemperatureCloseToLimit_1; 134217863 + 2147483648 =
			/// 2281701511.
			/// </summary>
			Out_of_specification_ElectronicTemperatureOutOfRange_1_go = 134217863,
			Out_of_specification_ElectronicTemperatureOutOfRange_1_come = 2281701511,
			/// <summary>
			/// Indices 129 and 130, F046 CleanSensor with no description; 16777328 + 2147483648 =
			/// 2164260976.
			/// </summary>
			Failure_CrustDetected_1_go = 16777328,
			Failure_CrustDetected_1_come = 2164260976,
			/// <summary>
			/// Indices 131 and 132, F252 CheckElectronicModules with the hardware-compatibility
			/// text; Failure_IncompatibleSWConfiguration_1 carries the software text under F242.
			/// </summary>
			Failure_IncompatibleHWConfiguration_1_go = 16777323,
			Failure_IncompatibleHWConfiguration_1_come = 2164260971,
			/// <summary>
			/// Indices 133 and 134, F435 with the NaN text shared with
			/// Failure_LevelInputCorrection_1; 16777333 + 2147483648 = 2164260981.
			/// </summary>
			Failure_LELinearizationTableConfigError_1_go = 16777333,
			Failure_LELinearizationTableConfigError_1_come = 2164260981,
			/// <summary>
			/// Indices 135 and 136, the F825 entries beside the two S825 pairs; 16777352 +
			/// 2147483648 = 2164261000.
			/// </summary>
			Failure_ElectronicTemperatureOutOfRangeCritical_1_go = 16777352,
			Failure_ElectronicTemperatureOutOfRangeCritical_1_come = 2164261000,
			/// <summary>
			/// Indices 137 and 138, the custom-values counterpart of Check_LevelSimulationActive_1;
			/// 33554551 + 2147483648 = 2181038199.
			/// </summary>
			Check_LevelCustomSimulationActive_1_go = 33554551,
			Check_LevelCustomSimulationActive_1_come = 2181038199,
			/// <summary>
			/// Indices 139 and 140, F270 with 5V-HF fail; 16777396 + 2147483648 = 2164261044.
			/// </summary>
			Failure_SupplyVoltageSMError_1_go = 16777396,
			Failure_SupplyVoltageSMError_1_come = 2164261044,
			/// <summary>
			/// Indices 141 and 142, the third C411 user, with Parameter upload active.; 33554540 +
			/// 2147483648 = 2181038188.
			/// </summary>
			Check_ParaUploadActive_1_go = 33554540,
			Check_ParaUploadActive_1_come = 2181038188,
			/// <summary>
			/// Index 143, value 268435645, the highest of the DisplayBackup run.
			/// </summary>
			Information_DisplayBackupComparePerformed_1 = 268435645,
			/// <summary>
			/// Indices 144 and 145, F283 ResetDeviceAndContactService with no description;
			/// Failure_MemoryContentErrorPWD_1 uses F311 with the same key wording.
			/// </summary>
			Failure_MemoryContentErrorFT_1_go = 16777374,
			Failure_MemoryContentErrorFT_1_come = 2164261022,
			/// <summary>
			/// Index 146, value 268435546, one above Information_PowerOn_1 (268435545) and one
			/// below Information_ParameterChanged_1 (268435547).
			/// </summary>
			Information_ParameterReset_1 = 268435546,
			/// <summary>
			/// Indices 147 and 148, M311 DoNotResetAndContactService, one of five Maintenance pairs
			/// here (with StackNearlyFull, LastParaDownloadWithWarnings and the two
			/// Extended_Diagnostic pairs); 67109090 + 2147483648 = 2214592738.
			/// </summary>
			Maintenance_MemoryContentErrorReset_1_go = 67109090,
			Maintenance_MemoryContentErrorReset_1_come = 2214592738,
			/// <summary>
			/// Indices 149 and 150, F282 RestartDeviceAndContactEH with the feed-through text;
			/// 16777314 + 2147483648 = 2164260962.
			/// </summary>
			Failure_FT_ContentIncompatibeOrCorrupt_1_go = 16777314,
			Failure_FT_ContentIncompatibeOrCorrupt_1_come = 2164260962,
			/// <summary>
			/// Indices 151 and 152, F262 CheckModuleConnection with the IPC diagnose text; 16777342
			/// + 2147483648 = 2164260990.
			/// </summary>
			Failure_IPCDiagCommunicationError_1_go = 16777342,
			Failure_IPCDiagCommunicationError_1_come = 2164260990,
			/// <summary>
			/// Indices 153 and 154, the third F276 pair, with the data-storage CRC text; 16777345 +
			/// 2147483648 = 2164260993.
			/// </summary>
			Failure_DSDefectOnIOModule_1_go = 16777345,
			Failure_DSDefectOnIOModule_1_come = 2164260993,
			/// <summary>
			/// Indices 155 and 156, F803 CheckWiring with no description; 16777389 + 2147483648 =
			/// 2164261037.
			/// </summary>
			Failure_ReadBackCurrentIsWrongAlarm_1_go = 16777389,
			Failure_ReadBackCurrentIsWrongAlarm_1_come = 2164261037,
			/// <summary>
			/// Indices 157 and 158, F941 with Echo Lost Alarm text, the Failure side of the S941
			/// Out_of_specification_EchoLostWarning_1 pair.
			/// </summary>
			Failure_EchoLostAlarm_1_go = 16777334,
			Failure_EchoLostAlarm_1_come = 2164260982,
			/// <summary>
			/// Indices 159 to 162 show S441 RangeCurrentOut with Current output out of range.;
			/// these share S441 with the BufferCurrentOut members, whose values are 29 higher
			/// (134217910 − 134217881).
			/// </summary>
			Out_of_specification_RangeCurrentOut_1_go = 134217881,
			Out_of_specification_RangeCurrentOut_1_come = 2281701529,
			/// <summary>
			/// 134283417 = 134217881 + 65536, and 2281767065 = 134283417 + 2147483648.
			/// </summary>
			Out_of_specification_RangeCurrentOut_2_go = 134283417,
			Out_of_specification_RangeCurrentOut_2_come = 2281767065,
			/// <summary>
			/// Indices 163 and 164, F270 with the capa-module sequence text; 16777391 + 2147483648
			/// = 2164261039.
			/// </summary>
			Failure_SequenceCounterKMIsInvalid_1_go = 16777391,
			Failure_SequenceCounterKMIsInvalid_1_come = 2164261039,
			/// <summary>
			/// Indices 165 and 166, F242 CheckSoftware with the software-compatibility text;
			/// 16777319 + 2147483648 = 2164260967.
			/// </summary>
			Failure_IncompatibleSWConfiguration_1_go = 16777319,
			Failure_IncompatibleSWConfiguration_1_come = 2164260967,
			/// <summary>
			/// Indices 167 and 168, S921 PropagationVelocityChanged; 134217816 is the smallest
			/// Out_of_specification value here.
			/// </summary>
			Out_of_specification_PropagationVelocityChanged_1_go = 134217816,
			Out_of_specification_PropagationVelocityChanged_1_come = 2281701464,
			/// <summary>
			/// Index 169, value 268435642, the Restore entry of the DisplayBackup run.
			/// </summary>
			Information_DisplayBackupRestorePerformed_1 = 268435642,
			/// <summary>
			/// Indices 170 and 171, F270 with IPC SM time out; 16777382 + 2147483648 = 2164261030.
			/// </summary>
			Failure_IPCSmTimeOut_1_go = 16777382,
			Failure_IPCSmTimeOut_1_come = 2164261030,
			/// <summary>
			/// Indices 172 and 173, F270 with the wrong program-path text; 16777343 + 2147483648 =
			/// 2164260991.
			/// </summary>
			Failure_LPKErrorMBIsDetected_1_go = 16777343,
			Failure_LPKErrorMBIsDetected_1_come = 2164260991,
			/// <summary>
			/// Indices 174 and 175, F311 ResetDeviceAndContactService with the drag-indicator
			/// memory text; 16777441 + 2147483648 = 2164261089.
			/// </summary>
			Failure_MemoryContentErrorPWD_1_go = 16777441,
			Failure_MemoryContentErrorPWD_1_come = 2164261089,
			/// <summary>
			/// Indices 176 and 177, F410 RetryDownload with Last parameter download ended up with
			/// errors; 16777355 + 2147483648 = 2164261003.
			/// </summary>
			Failure_LastParaDownloadNotSuccessful_1_go = 16777355,
			Failure_LastParaDownloadNotSuccessful_1_come = 2164261003,
			/// <summary>
			/// Indices 178 and 179, F270 with no description available; 16777383 + 2147483648 =
			/// 2164261031.
			/// </summary>
			Failure_SmGeneralError_1_go = 16777383,
			Failure_SmGeneralError_1_come = 2164261031,
			/// <summary>
			/// Index 180, value 268435712, another DashedLine item among the user-level Information
			/// members.
			/// </summary>
			Information_DisplayUserLevelChanged_1 = 268435712,
			/// <summary>
			/// Indices 181 and 182, F270 with the static RAM CRC text for MB; the SM equivalent is
			/// Failure_StaticRAMDefectOnSM_1 at indices 189 and 190.
			/// </summary>
			Failure_StaticRAMDefectOnMB_1_go = 16777348,
			Failure_StaticRAMDefectOnMB_1_come = 2164260996,
			/// <summary>
			/// Indices 183 and 184, F270 with no description; 16777399 + 2147483648 = 2164261047.
			/// </summary>
			Failure_MemoryContantErrorSM_1_go = 16777399,
			Failure_MemoryContantErrorSM_1_come = 2164261047,
			/// <summary>
			/// Index 185, value 268435545, the lowest Information value apart from
			/// Information_DeviceOK_1 (0).
			/// </summary>
			Information_PowerOn_1 = 268435545,
			/// <summary>
			/// Index 186, value 268435791, directly followed in GetList by the S942 safety-distance
			/// pair.
			/// </summary>
			Information_FirmwareChange_1 = 268435791,
			/// <summary>
			/// Indices 187 and 188; see Out_of_specification_LevelInSafetyDistanceWarning_1 for the
			/// shared S942 display name. 134217822 + 2147483648 = 2281701470.
			/// </summary>
			Out_of_specification_LevelInSafetyDistance_1_go = 134217822,
			Out_of_specification_LevelInSafetyDistance_1_come = 2281701470,
			/// <summary>
			/// Indices 189 and 190, F270 with the static RAM CRC text for SM; 16777395 + 2147483648
			/// = 2164261043.
			/// </summary>
			Failure_StaticRAMDefectOnSM_1_go = 16777395,
			Failure_StaticRAMDefectOnSM_1_come = 2164261043,
			/// <summary>
			/// Index 191, value 268435607, the first of two back-to-back Information items before
			/// the LZPK pair.
			/// </summary>
			Information_HistoryReset_1 = 268435607,
			/// <summary>
			/// Index 192, value 268435640, one below the DisplayBackup run that starts at
			/// 268435641.
			/// </summary>
			Information_DisplayConnected_1 = 268435640,
			/// <summary>
			/// Indices 193 and 194, F270 with Capa module LZPK error; 16777385 + 2147483648 =
			/// 2164261033.
			/// </summary>
			Failure_KmLzpkError_1_go = 16777385,
			Failure_KmLzpkError_1_come = 2164261033,
			/// <summary>
			/// Last pair, indices 195 and 196, F437 with the configuration-set text. GetList ends
			/// with the item for 2164260960, matching the final member, so a new entry has to be
			/// added to both places in the same position to keep index n aligned with the n-th
			/// member.
			/// </summary>
			Failure_ConfigurationSetIncompatibleToPresentSWVersion_1_go = 16777312,
			Failure_ConfigurationSetIncompatibleToPresentSWVersion_1_come = 2164260960
		}
		#endregion
	}

	#endregion
}
