using System;
using System.Collections.Generic;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Infrastructure.Localization;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// Provides the enumeration list of DeviceStates_ENUM32
	/// </summary>
	public class DeviceStates_ENUM32 : IEDDEnumerationListProvider
	{
		/// <summary>
		/// Resource set name shared by every category and remedy text in this list. Renaming it
		/// detaches all 197 entries from their translations at once.
		/// </summary>
		private const string ResourceName = "DeviceModelResources";
		/// <summary>
		/// Placeholder description used wherever an event has no explanatory text. The typed enum
		/// below repeats this wording in its member docs.
		/// </summary>
		private const string NoDescription = "no description available";
		/// <summary>
		/// Shared description for all sixteen extended diagnostic entries: four categories, two
		/// instances, raised and cleared. Editing it changes every one of them together.
		/// </summary>
		private const string ExtendedDiagnosticDescription = "This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event.";

		/// <summary>
		/// Builds a new list on every call, so callers never share item instances. The entries are
		/// not sorted by value. Each entry ties one 32-bit event code to a localized category text
		/// and, for events that raise and clear, a remedy text. Across the table the code is laid
		/// out as a category bit plus a low number. 0x01000000 (16777216) is used for F entries,
		/// 0x02000000 (33554432) for C, 0x04000000 (67108864) for M, 0x08000000 (134217728) for S
		/// and 0x10000000 (268435456) for I. Bit 31 (2147483648) is added for the second entry of a
		/// pair.
		/// </summary>
		public EnumItemsList GetList()
		{
			// The first argument of each entry is the list index and is written out by hand rather
			// than taken from the array position. When inserting or removing an entry, renumber
			// the following ones so the indexes stay 0..196 in order. Paired entries share key,
			// text and remedy key but carry their own resource ids, so the id, not the key, tells
			// them apart.
			IEnumListItem[] items = new IEnumListItem[]
			{
				Item(0, 67109042u, "M272MainElectronicFailure", "b7de5266-7475-32db-4132-3b40dd453856", "M272 MainElectronicFailure", "178RestartDeviceAndContactEH_MI", "efdac6ca-c0f0-cc60-681d-6270a42c75c6", "M272 RestartDeviceAndContactEH_MI", NoDescription),
				Item(1, 2214592690u, "M272MainElectronicFailure", "8fcb86da-b97e-23cc-4632-41593547f849", "M272 MainElectronicFailure", "178RestartDeviceAndContactEH_MI", "ee36eab6-df04-a6ac-a3d0-5995965d9a7f", "M272 RestartDeviceAndContactEH_MI", NoDescription),
				Item(2, 268435854u, "I1398CdiAccessStatusChanged", "cf82aa88-8476-53dd-4833-28285d31193b", "I1398 CdiAccessStatusChanged", NoDescription),
				Item(3, 268435547u, "I1091ConfigurationChanged", "2c52494d-9270-45fd-df3e-212d616451eb", "I1091 ConfigurationChanged", "Parameter had been changed"),
				Item(4, 16777340u, "F270MainElectronicFailure", "2f26b93d-696a-3f12-f5d9-bedffcbedfc2", "F270 MainElectronicFailure", "124ChangeMainElectronics_MI", "6e81ad47-bfc9-a815-e5f9-eb333b174c64", "F270 ChangeMainElectronics_MI", "The ROM on the Mainboard is defect. No access to program and constant data possible."),
				Item(5, 2164260988u, "F270MainElectronicFailure", "353f113f-2a5d-17fe-2a4e-04e8edafe4c2", "F270 MainElectronicFailure", "124ChangeMainElectronics_MI", "ae9b7f3b-dda3-7d98-7bea-de2e231c3c71", "F270 ChangeMainElectronics_MI", "The ROM on the Mainboard is defect. No access to program and constant data possible."),
				Item(6, 33554446u, "C491SimulationCurrentOutputX_1", "cdbc8c4d-4a35-5d20-0834-35455282784b", "C491 SimulationCurrentOutputX_1", "14DeactivateSimulation_MI", "aba5a983-0bf4-a79b-a548-40af75456d3c", "C491 DeactivateSimulation_MI", "STD 150"),
				Item(7, 2181038094u, "C491SimulationCurrentOutputX_1", "c1d1a66f-d55b-2e31-4838-055a37517e5e", "C491 SimulationCurrentOutputX_1", "14DeactivateSimulation_MI", "bf8b9b6b-08f1-c2af-9b4b-36ac6297df70", "C491 DeactivateSimulation_MI", "STD 150"),
				Item(8, 33619982u, "C491SimulationCurrentOutputX_2", "cdbc8c4f-4a35-5d20-0834-35455282784b", "C491 SimulationCurrentOutputX_2", "14DeactivateSimulation_MI", "aba5a983-0bf4-a79b-a548-41af75456d3c", "C491 DeactivateSimulation_MI", "STD 150"),
				Item(9, 2181103630u, "C491SimulationCurrentOutputX_2", "c1d1a670-d55c-2e31-4838-055a37517e5e", "C491 SimulationCurrentOutputX_2", "14DeactivateSimulation_MI", "bf8b9b6b-08f1-c2af-9b4b-37ac6297df70", "C491 DeactivateSimulation_MI", "STD 150"),
				Item(10, 16777378u, "F105HFCable", "04e20c4d-7e7e-1092-c891-d207fcc9b2a7", "F105 HFCable", "162HFCableDamageOpenCircuit_MI", "f72807c2-341a-7f15-736b-6cb1895faf7e", "F105 HFCableDamageOpenCircuit_MI", "HF cable damage open circuit"),
				Item(11, 2164261026u, "F105HFCable", "ecfb1132-5f73-0dfe-2e91-d203fcd7e6a7", "F105 HFCable", "162HFCableDamageOpenCircuit_MI", "0e1804e2-39f8-d6c0-7d21-53a38088bd7c", "F105 HFCableDamageOpenCircuit_MI", "HF cable damage open circuit"),
				Item(12, 16777390u, "F270MainElectronicFailure", "2f26b93d-696a-3f12-f5d9-c4eafcbedfc2", "F270 MainElectronicFailure", "174ChangeMainElectronics_MI", "748cad47-bfc9-a815-e5f9-f0333b174c64", "F270 ChangeMainElectronics_MI", "The ROM on the Sensormodul is defect. No access to program and constant data possible."),
				Item(13, 2164261038u, "F270MainElectronicFailure", "353f113f-2a5d-17fe-2a4e-0af3edafe4c2", "F270 MainElectronicFailure", "174ChangeMainElectronics_MI", "b4a67f3b-dda3-7d98-7bea-e32e231c3c71", "F270 ChangeMainElectronics_MI", "The ROM on the Sensormodul is defect. No access to program and constant data possible."),
				Item(14, 16777387u, "F270MainElectronicFailure", "382c0b5d-6275-45e8-2cbf-40355c6e57f4", "F270 MainElectronicFailure", "171ChangeMainElectronics_MI", "cb8bc19e-ecc1-9d50-505d-326dbf695220", "F270 ChangeMainElectronics_MI", NoDescription),
				Item(15, 2164261035u, "F270MainElectronicFailure", "ac71144e-537a-45ee-4517-42f54f464429", "F270 MainElectronicFailure", "171ChangeMainElectronics_MI", "bc7ebc86-f1b1-aa90-6a2f-268b993ed5b5", "F270 ChangeMainElectronics_MI", NoDescription),
				Item(16, 16777384u, "F106Sensor", "d9bea2e5-2008-d057-cac0-b70a06f6f858", "F106 Sensor", "168CheckSensorAndHFCable_MI", "96bdbe9c-dda7-9e80-5869-58aa45b33726", "F106 CheckSensorAndHFCable_MI", "Capa probe isolation failure"),
				Item(17, 2164261032u, "F106Sensor", "4cbea2e5-1c08-de8b-ca9e-b1eef7f5f9c7", "F106 Sensor", "168CheckSensorAndHFCable_MI", "727cb893-fac5-9960-5864-5ea39c7e5519", "F106 CheckSensorAndHFCable_MI", "Capa probe isolation failure"),
				Item(18, 16777344u, "F270MainElectronicFailure", "b688a5ad-f1cf-4940-7f8a-aecdb559491c", "F270 MainElectronicFailure", "128ChangeMainElectronics_MI", "151942f5-2300-18bb-dec3-e4938765a1c5", "F270 ChangeMainElectronics_MI", "The RAM of a critical SW section is modified without permission."),
				Item(19, 2164260992u, "F270MainElectronicFailure", "a779aaad-f7e8-a042-407d-86bae9cd8e25", "F270 MainElectronicFailure", "128ChangeMainElectronics_MI", "fc1e3203-631a-e9af-fc9d-b9171d5694c0", "F270 ChangeMainElectronics_MI", "The RAM of a critical SW section is modified without permission."),
				Item(20, 16777338u, "F275FailureIOModule", "2812f0fa-8168-45fc-e1cc-9beadff6ead4", "F275 FailureIOModule", "122ChangeIO_MI", "134c343d-8164-1907-fea6-e121280a0f6f", "F275 ChangeIO_MI", "The ROM on the IO module is defect. No access to program and constant data possible."),
				Item(21, 2164260986u, "F275FailureIOModule", "383b07f6-614d-3f03-2639-ebe8bcebdece", "F275 FailureIOModule", "122ChangeIO_MI", "6db31637-7b6d-371d-e8a8-f70b29121f64", "F275 ChangeIO_MI", "The ROM on the IO module is defect. No access to program and constant data possible."),
				Item(22, 268435566u, "I1110HWWriteProtectionChanged", "96b1a997-c5ca-b46e-808e-8758705b3b45", "I1110 HWWriteProtectionChanged", "Event is set if the state of the HW write protection switch has changed"),
				Item(23, 16777315u, "F936EMCInterference", "eacb87c9-04e5-cea5-c6d5-d1d0fae7eea2", "F936 EMCInterference", "99EMCDetected_MI", "26553f16-4415-12f3-1bf2-83eadcb6f108", "F936 EMCDetected_MI", NoDescription),
				Item(24, 2164260963u, "F936EMCInterference", "282fd8db-06e9-a37a-cfd7-d0ddeee3f2b2", "F936 EMCInterference", "99EMCDetected_MI", "2465412d-6837-13d9-09e9-f839acb603f8", "F936 EMCDetected_MI", NoDescription),
				Item(25, 268435853u, "I1397FieldbusAccessStatusChanged", "d2b9898b-f5e4-8852-ac41-27263d621553", "I1397 FieldbusAccessStatusChanged", NoDescription),
				Item(26, 134217861u, "S825OperatingTemperature", "6c971060-b062-30fb-14e8-10fe2b2d0c22", "S825 OperatingTemperature", "133TemperatureOutOfRange_MI", "8c78526e-90a7-7673-1587-dfc8ddfe3150", "S825 TemperatureOutOfRange_MI", NoDescription),
				Item(27, 2281701509u, "S825OperatingTemperature", "9e9bef3b-9c70-a65f-0cee-12192d100138", "S825 OperatingTemperature", "133TemperatureOutOfRange_MI", "92946648-93b1-7158-6a52-eda2dcc92061", "S825 TemperatureOutOfRange_MI", NoDescription),
				Item(28, 16777392u, "F270MainElectronicFailure", "a5c48e8f-865e-34f6-1333-56675b021a0e", "F270 MainElectronicFailure", "176ChangeMainElectronics_MI", "3b2eb774-cfa6-bb9f-7d6b-6a558b5f7da0", "F270 ChangeMainElectronics_MI", "Offset in front of reference Echo too high or too low"),
				Item(29, 2164261040u, "F270MainElectronicFailure", "989c7bc3-faa3-3de7-0438-566d74591cce", "F270 MainElectronicFailure", "176ChangeMainElectronics_MI", "15033b0a-c099-b687-825b-7795a53171be", "F270 ChangeMainElectronics_MI", "Offset in front of reference Echo too high or too low"),
				Item(30, 16777445u, "F273MainElectronicFailure", "9e6d7ba1-fccc-a149-2e4e-3580322f5933", "F273 MainElectronicFailure", "229DisplayEmergencyOperation_MI", "0142e0c3-402b-fede-fd9b-8f8bb380bdfd", "F273 DisplayEmergencyOperation_MI", NoDescription),
				Item(31, 2164261093u, "F273MainElectronicFailure", "b7c47d62-efa4-8e7d-a293-3e7123345939", "F273 MainElectronicFailure", "229DisplayEmergencyOperation_MI", "2249d0df-5026-070f-ce91-fab6aa8bcae8", "F273 DisplayEmergencyOperation_MI", NoDescription),
				Item(32, 33554537u, "C411UpDownloadActive", "486d2c21-6dcb-da61-d0ec-d6f7ece8a87c", "C411 UpDownloadActive", "105UpDownloadActive_MI", "afbeaf99-fc6a-0be9-361e-080c41e34bfb", "C411 UpDownloadActive_MI", "Parameter download active."),
				Item(33, 2181038185u, "C411UpDownloadActive", "453a3453-711e-2f72-d1b9-d703ebf3b39c", "C411 UpDownloadActive", "105UpDownloadActive_MI", "9e8caa80-f0e1-860a-33ea-103e45d65223", "C411 UpDownloadActive_MI", "Parameter download active."),
				Item(34, 268435643u, "I1187SettingsDownloadedWithDisplay", "2e14308e-bad1-995c-a4a5-b2c398e18dbe", "I1187 SettingsDownloadedWithDisplay", NoDescription),
				Item(35, 134217910u, "S441CurrentOutputXY_1", "1fe06ba9-e4aa-b29e-9276-83d4d3c7a050", "S441 CurrentOutputXY_1", "182RangeCurrentOut_MI", "43d48d65-fde9-9daf-4f5d-5475a16cdeaa", "S441 RangeCurrentOut_MI", "Current output buffer cleared automatically after being non-zero during 60 sec in PulsatingFlow mode"),
				Item(36, 2281701558u, "S441CurrentOutputXY_1", "18f7b4ab-e7b7-b68f-b175-5ed9cec3cb9e", "S441 CurrentOutputXY_1", "182RangeCurrentOut_MI", "28120172-02d6-bcbc-5d73-5b897367e1aa", "S441 RangeCurrentOut_MI", "Current output buffer cleared automatically after being non-zero during 60 sec in PulsatingFlow mode"),
				Item(37, 134283446u, "S441CurrentOutputXY_2", "1fe16ba9-e4aa-b29e-9276-84d4d3c7a050", "S441 CurrentOutputXY_2", "182RangeCurrentOut_MI", "43d48d66-fde9-9daf-4f5d-5475a16cdeaa", "S441 RangeCurrentOut_MI", "Current output buffer cleared automatically after being non-zero during 60 sec in PulsatingFlow mode"),
				Item(38, 2281767094u, "S441CurrentOutputXY_2", "18f7b4ac-e7b7-b68f-b175-5fd9cec3cb9e", "S441 CurrentOutputXY_2", "182RangeCurrentOut_MI", "28120173-02d6-bcbc-5d73-5b897367e1aa", "S441 RangeCurrentOut_MI", "Current output buffer cleared automatically after being non-zero during 60 sec in PulsatingFlow mode"),
				Item(39, 16777303u, "F270MainElectronicFailure", "865e3751-8549-2ff7-1a25-eb6a2e586414", "F270 MainElectronicFailure", "87ChangeMainElectronics_MI", "d092be98-c0e6-b473-7d57-2e8f99765042", "F270 ChangeMainElectronics_MI", "Amplitude, position and existence"),
				Item(40, 2164260951u, "F270MainElectronicFailure", "bad27c5a-763a-34f7-203e-436cee4b3c01", "F270 MainElectronicFailure", "87ChangeMainElectronics_MI", "c185b980-c5d6-c1b3-9729-22ad734bd3d7", "F270 ChangeMainElectronics_MI", "Amplitude, position and existence"),
				Item(41, 134217828u, "S944LevelRange", "9a904489-afb3-c990-8569-aada974a4355", "S944 LevelRange", "100CoupledPeakFlooded_MI", "0d17cee2-701b-b07b-a548-407b8268e0d8", "S944 CoupledPeakFlooded_MI", NoDescription),
				Item(42, 2281701476u, "S944LevelRange", "a8c4446e-a989-c99a-9874-8ed4a0b1a455", "S944 LevelRange", "100CoupledPeakFlooded_MI", "2c10d7f1-4bfe-1703-a42d-71867a58b4ee", "S944 CoupledPeakFlooded_MI", NoDescription),
				Item(43, 33554576u, "C484SimulationFailureMode", "385f2a23-7914-1e22-4446-c1f2eef1c6a9", "C484 SimulationFailureMode", "144DeactivateSimulation_MI", "bbd18a73-e5c0-8590-9e14-13043ccc5967", "C484 DeactivateSimulation_MI", NoDescription),
				Item(44, 2181038224u, "C484SimulationFailureMode", "413c2d4b-7302-39fd-2151-3a50e6f6c1d2", "C484 SimulationFailureMode", "144DeactivateSimulation_MI", "b8cea587-dbc3-7b8d-8b66-853950b14b4f", "C484 DeactivateSimulation_MI", NoDescription),
				Item(45, 16777386u, "F270MainElectronicFailure", "4d2bd645-5574-49e2-19dd-e010fcbedfbb", "F270 MainElectronicFailure", "170ChangeMainElectronics_MI", "90b1ad47-bfc2-c61a-0302-dc3945e76f68", "F270 ChangeMainElectronics_MI", "Capa Module RAM ROM error"),
				Item(46, 2164261034u, "F270MainElectronicFailure", "53442e47-1667-21cf-4d52-2619edafe4bb", "F270 MainElectronicFailure", "170ChangeMainElectronics_MI", "d0cb7f3b-dd9c-9b9d-98f2-cf342dec5f75", "F270 ChangeMainElectronics_MI", "Capa Module RAM ROM error"),
				Item(47, 16777325u, "F270MainElectronicFailure", "42613557-3974-430b-33b9-3c63695f5506", "F270 MainElectronicFailure", "109ChangeMainElectronics_MI", "c7b9ce8f-ead2-a785-7a57-0274bd8b591a", "F270 ChangeMainElectronics_MI", "The value at the input is NaN."),
				Item(48, 2164260973u, "F270MainElectronicFailure", "b6a63e48-2a79-4311-4c11-3e245c37423a", "F270 MainElectronicFailure", "109ChangeMainElectronics_MI", "b8acc977-efc2-b4c5-9429-f5929760dcaf", "F270 ChangeMainElectronics_MI", "The value at the input is NaN."),
				Item(49, 134217825u, "S801LowEnergy", "c4da5c03-6338-6414-000b-24854d324a59", "S801 LowEnergy", "97IncreaseSupplyVoltage_MI", "70a097c7-d0e4-a7a1-8a5c-4d72a6adf06e", "S801 IncreaseSupplyVoltage_MI", NoDescription),
				Item(50, 2281701473u, "S801LowEnergy", "c0d8556a-dc34-6422-340b-0975225c5339", "S801 LowEnergy", "97IncreaseSupplyVoltage_MI", "2baa69b3-c1ed-a1ba-946e-5b63838ae9df", "S801 IncreaseSupplyVoltage_MI", NoDescription),
				Item(51, 16777375u, "F270MainElectronicFailure", "569185c0-13bd-86f8-482c-4e523d635c1a", "F270 MainElectronicFailure", "159ChangeMainElectronics_MI", "1df0d412-6db6-9191-7f75-8873c665a3a5", "F270 ChangeMainElectronics_MI", NoDescription),
				Item(52, 2164261023u, "F270MainElectronicFailure", "ad9346b3-eaaa-ba6d-8d35-3f4342636233", "F270 MainElectronicFailure", "159ChangeMainElectronics_MI", "eee4f2eb-423a-2782-7270-7078b672e3bf", "F270 ChangeMainElectronics_MI", NoDescription),
				Item(53, 268435644u, "I1188DisplayDataCleared", "c6a692b9-91c7-af33-b550-304c5a751745", "I1188 DisplayDataCleared", NoDescription),
				Item(54, 16777318u, "F003BrokenProbeDetected", "2f5c3810-7f33-4400-f427-077771ebd9bf", "F003 BrokenProbeDetected", "102BrokeProbeDetected_MI", "72d0c87d-c79d-a6ad-952f-e2126305196a", "F003 BrokeProbeDetected_MI", NoDescription),
				Item(55, 2164260966u, "F003BrokenProbeDetected", "44581920-894d-44dd-2938-e662545848bc", "F003 BrokenProbeDetected", "102BrokeProbeDetected_MI", "5fcda19b-e7a6-9a88-812e-6d7e33135e5b", "F003 BrokeProbeDetected_MI", NoDescription),
				Item(56, 33554656u, "C585SimulationDistance", "4760292f-4226-4c2b-3308-362f5dd7fed9", "C585 SimulationDistance", "224DeactivateSimulation_MI", "b39c9c66-fcbc-bdae-8a5d-5e66725adf76", "C585 DeactivateSimulation_MI", "Distance simulation active"),
				Item(57, 2181038304u, "C585SimulationDistance", "5b582134-3d51-4dfb-364e-3c0b5c2158da", "C585 SimulationDistance", "224DeactivateSimulation_MI", "26d1b04b-eea4-baab-a571-54696857ccc8", "C585 DeactivateSimulation_MI", "Distance simulation active"),
				Item(58, 268435720u, "I1264SafetySequenceAborted", "b9adbeab-f45c-2708-4f54-3e4661062743", "I1264 SafetySequenceAborted", NoDescription),
				Item(59, 268435548u, "I1092TrendDataDeleted", "62391b42-7af5-e399-eacd-b1d3ebe2d8da", "I1092 TrendDataDeleted", NoDescription),
				Item(60, 33554436u, "C431TrimX_1", "3f715c7c-9847-6530-706a-6c7188501ff6", "C431 TrimX_1", "4SensorTrim_MI", "ece2f7b7-3600-b2c3-b07e-be80daaff9a1", "C431 SensorTrim_MI", "STD 150"),
				Item(61, 2181038084u, "C431TrimX_1", "3f71587c-a67a-650e-5d55-718296777e28", "C431 TrimX_1", "4SensorTrim_MI", "4fe1f8d2-36ea-b7cd-cc94-bab4d46ae8f2", "C431 SensorTrim_MI", "STD 150"),
				Item(62, 33619972u, "C431TrimX_2", "40715c7c-9847-6530-706a-6c7188511ff6", "C431 TrimX_2", "4SensorTrim_MI", "ece2f7b7-3600-b3c3-b07e-be80daaff9a1", "C431 SensorTrim_MI", "STD 150"),
				Item(63, 2181103620u, "C431TrimX_2", "4071587c-a67a-650e-5d55-718296777e29", "C431 TrimX_2", "4SensorTrim_MI", "4fe1f8d2-36ea-b8cd-cc94-bab4d46ae8f2", "C431 SensorTrim_MI", "STD 150"),
				Item(64, 16777341u, "F271MainElectronicFailure", "2126b93d-696a-3f12-f5d9-bedffcbedfc2", "F271 MainElectronicFailure", "125RestartDeviceAndChangeMain_MI", "957cb375-dda1-7352-2851-3b9b45283a77", "F271 RestartDeviceAndChangeMain_MI", "Ram on mainboard is defect."),
				Item(65, 2164260989u, "F271MainElectronicFailure", "273f113f-2a5d-17fe-2a4e-04e8edafe4c2", "F271 MainElectronicFailure", "125RestartDeviceAndChangeMain_MI", "9caea636-e3d1-8d70-5428-218672834682", "F271 RestartDeviceAndChangeMain_MI", "Ram on mainboard is defect."),
				Item(66, 268435593u, "I1137ElectronicChanged", "57274c48-884c-3fe5-1630-272c04f0f2ed", "I1137 ElectronicChanged", NoDescription),
				Item(67, 16777397u, "F270MainElectronicFailure", "372c372b-6a82-4ace-d903-32767c6e2bc6", "F270 MainElectronicFailure", "181ChangeMainElectronics_MI", "a8d9c4a3-00bb-7962-891b-32a9c6e22e46", "F270 ChangeMainElectronics_MI", "Sweep control fail"),
				Item(68, 2164261045u, "F270MainElectronicFailure", "7c35281c-6f82-50e7-3105-f269545b5f3b", "F270 MainElectronicFailure", "181ChangeMainElectronics_MI", "9bd4aca8-efc8-b97c-5b0f-50839b66c337", "F270 ChangeMainElectronics_MI", "Sweep control fail"),
				Item(69, 16777388u, "F271MainElectronicFailure", "2126b93d-696a-3f12-f5d9-c4eafcbedfc2", "F271 MainElectronicFailure", "172RestartDeviceAndChangeMain_MI", "9b87b375-dda1-7352-2851-409845283a77", "F271 RestartDeviceAndChangeMain_MI", NoDescription),
				Item(70, 2164261036u, "F271MainElectronicFailure", "273f113f-2a5d-17fe-2a4e-0af3edafe4c2", "F271 MainElectronicFailure", "172RestartDeviceAndChangeMain_MI", "a2b9a636-e3d1-8d70-5428-268372834682", "F271 RestartDeviceAndChangeMain_MI", NoDescription),
				Item(71, 16777393u, "F270MainElectronicFailure", "52503303-8741-18df-4210-dd0301eeb4ba", "F270 MainElectronicFailure", "177ChangeMainElectronics_MI", "b092a487-9d92-c9ab-31dc-240031df5972", "F270 ChangeMainElectronics_MI", NoDescription),
				Item(72, 2164261041u, "F270MainElectronicFailure", "52564c5a-8902-0bb7-2f44-52480adfa5bf", "F270 MainElectronicFailure", "177ChangeMainElectronics_MI", "bdd2be59-91b0-a380-b472-15f22cc75e62", "F270 ChangeMainElectronics_MI", NoDescription),
				Item(73, 16777336u, "F270MainElectronicFailure", "76b18ac9-12a6-3bce-3348-1e7d646621a7", "F270 MainElectronicFailure", "120ChangeMainElectronics_MI", "dc132b17-c572-949c-9161-8992a318a0ce", "F270 ChangeMainElectronics_MI", "This event is set if the ProToF-IO-Module detects a wrong sequence of measured values."),
				Item(74, 2164260984u, "F270MainElectronicFailure", "78727da1-feda-af14-3c39-0f82646c3afe", "F270 MainElectronicFailure", "120ChangeMainElectronics_MI", "d03105eb-4908-858f-8c49-8e82b058baa0", "F270 ChangeMainElectronics_MI", "This event is set if the ProToF-IO-Module detects a wrong sequence of measured values."),
				Item(75, 268435641u, "I1185DisplayBackupDone", "b5b9ba63-d8e3-8a00-4c38-414e66473742", "I1185 DisplayBackupDone", NoDescription),
				Item(76, 268435611u, "I1155ResetElectronicsTemperature", "a9b97dbc-0de9-b03a-acba-abddb6635c1b", "I1155 ResetElectronicsTemperature", NoDescription),
				Item(77, 67108970u, "M438Dataset", "afd74350-4366-2af7-2814-3bfd3c785137", "M438 Dataset", "106CheckDownloadFileAndDeviceConfig_MI", "7f396599-ea43-e9dd-f7a8-a7e41d87db33", "M438 CheckDownloadFileAndDeviceConfig_MI", "Last parameter download ended up with warnings (parameters not avaiable)"),
				Item(78, 2214592618u, "M438Dataset", "abd6a8c4-4366-26f7-3648-3bea3a485138", "M438 Dataset", "106CheckDownloadFileAndDeviceConfig_MI", "4f5e7d3f-a8c3-69fc-f488-d919f583181e", "M438 CheckDownloadFileAndDeviceConfig_MI", "Last parameter download ended up with warnings (parameters not avaiable)"),
				Item(79, 16777380u, "F270MainElectronicFailure", "a47f6663-647c-3ecd-4043-4e6002503121", "F270 MainElectronicFailure", "164ChangeMainElectronics_MI", "35ba8ca5-d1c6-9d5f-9467-2483a226a1df", "F270 ChangeMainElectronics_MI", "IPC Capa communication error"),
				Item(80, 2164261028u, "F270MainElectronicFailure", "7c6c9ad7-a985-2fbe-4543-54795952f114", "F270 MainElectronicFailure", "164ChangeMainElectronics_MI", "0a3e2296-c4c1-8564-8474-649d741abfb9", "F270 ChangeMainElectronics_MI", "IPC Capa communication error"),
				Item(81, 268435612u, "I1156MemoryContentErrorTrend", "c7aba0c9-bdf5-bb84-8935-4f5a723264f4", "I1156 MemoryContentErrorTrend", NoDescription),
				Item(82, 16777337u, "F272MainElectronicFailure", "9269385f-8e3c-38d5-472b-f764434a5c0a", "F272 MainElectronicFailure", "121RestartDeviceAndContactEH_MI", "002eee95-04ae-b7c1-b931-4e5c8f28c883", "F272 RestartDeviceAndContactEH_MI", "Internal critical error (used by ProToF Software)"),
				Item(83, 2164260985u, "F272MainElectronicFailure", "c6dd7d68-7f2d-3dd5-4d44-4f66043d34f6", "F272 MainElectronicFailure", "121RestartDeviceAndContactEH_MI", "25e6edf0-289a-d6d4-937d-8910864dbab4", "F272 RestartDeviceAndContactEH_MI", "Internal critical error (used by ProToF Software)"),
				Item(84, 16777339u, "F276FailureIOModule", "1a12f0fa-8168-45fc-e1cc-9beadff6ead4", "F276 FailureIOModule", "123RestartDeviceAndChangeIO_MI", "65b1a7b1-e2d6-7f4b-641d-4b858d4b7dd3", "F276 RestartDeviceAndChangeIO_MI", "Ram on IO module is defect."),
				Item(85, 2164260987u, "F276FailureIOModule", "2a3b07f6-614d-3f03-2639-ebe8bcebdece", "F276 FailureIOModule", "123RestartDeviceAndChangeIO_MI", "db18689c-eee1-8a8f-5dec-5d82927584a5", "F276 RestartDeviceAndChangeIO_MI", "Ram on IO module is defect."),
				Item(86, 0u, "I1000DashedLine", "b2d3d4c1-1815-d989-d3c6-d1dfef6b6c6f", "I1000 DashedLine", "This Event Id is set to 0 and is absolutely needed to correctly initialize several parameters that uses EventId as UnitList"),
				Item(87, 16777575u, "F950AdvancedDiagnosticXOccured_1", "c3c46c84-d09c-3fea-e53c-1869663b561b", "F950 AdvancedDiagnosticXOccured_1", "359Extended_Diagnostic_MI", "a1ddcb93-e49e-ba89-8515-732a48fd086d", "F950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(88, 2164261223u, "F950AdvancedDiagnosticXOccured_1", "bab49d8d-b9cd-9122-1437-137542525305", "F950 AdvancedDiagnosticXOccured_1", "359Extended_Diagnostic_MI", "89ceadb0-01b5-b18a-8511-5e75bafe3368", "F950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(89, 67109223u, "M950AdvancedDiagnosticXOccured_1", "56c16db3-dfc5-a365-baa9-6d7f9c846244", "M950 AdvancedDiagnosticXOccured_1", "359Extended_Diagnostic_MI", "c3c05ea4-d2ee-bd9e-8a2c-7c809628bf5f", "M950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(90, 2214592871u, "M950AdvancedDiagnosticXOccured_1", "84bc68bf-bbdc-a04f-b199-9e8885b5b47b", "M950 AdvancedDiagnosticXOccured_1", "359Extended_Diagnostic_MI", "36c1899f-badf-9fbb-a643-73819624aaaa", "M950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(91, 33554791u, "C950AdvancedDiagnosticXOccured_1", "9277373b-2352-120b-3b21-444573642005", "C950 AdvancedDiagnosticXOccured_1", "359Extended_Diagnostic_MI", "c3bea161-fcbb-9d55-99f2-1129f20a4476", "C950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(92, 2181038439u, "C950AdvancedDiagnosticXOccured_1", "7ba88972-514d-0d17-1738-412f6a54510e", "C950 AdvancedDiagnosticXOccured_1", "359Extended_Diagnostic_MI", "a5dbbd78-f3bc-9d51-843e-832a1e052c67", "C950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(93, 134218087u, "S950AdvancedDiagnosticXOccured_1", "2d286d0f-1000-32d4-14df-254dfeebfae6", "S950 AdvancedDiagnosticXOccured_1", "359Extended_Diagnostic_MI", "1c1de000-4e31-c906-9366-6c45aa69e8f1", "S950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(94, 2281701735u, "S950AdvancedDiagnosticXOccured_1", "7f5f9b0a-0b0c-0eeb-11c9-1c3d30f4e318", "S950 AdvancedDiagnosticXOccured_1", "359Extended_Diagnostic_MI", "3939f7f6-4f31-c5f0-ded8-6d70a551d9d3", "S950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(95, 16843111u, "F950AdvancedDiagnosticXOccured_2", "c3c46c85-d09d-3fea-e53c-1869663b561b", "F950 AdvancedDiagnosticXOccured_2", "359Extended_Diagnostic_MI", "a1ddcb93-e49e-ba89-8516-732a48fd086d", "F950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(96, 2164326759u, "F950AdvancedDiagnosticXOccured_2", "bab49d8e-b9cd-9123-1437-137542525305", "F950 AdvancedDiagnosticXOccured_2", "359Extended_Diagnostic_MI", "89ceadb0-01b5-b18a-8512-5e75bafe3368", "F950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(97, 67174759u, "M950AdvancedDiagnosticXOccured_2", "56c16db3-dfc5-a365-baa9-6d809c856244", "M950 AdvancedDiagnosticXOccured_2", "359Extended_Diagnostic_MI", "c3c05ea4-d2ee-bd9e-8a2c-7c809629bf5f", "M950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(98, 2214658407u, "M950AdvancedDiagnosticXOccured_2", "84bc68bf-bbdc-a04f-b199-9e8985b5b47c", "M950 AdvancedDiagnosticXOccured_2", "359Extended_Diagnostic_MI", "36c1899f-badf-9fbb-a643-73819625aaaa", "M950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(99, 33620327u, "C950AdvancedDiagnosticXOccured_2", "9278373b-2352-120b-3b21-444573642006", "C950 AdvancedDiagnosticXOccured_2", "359Extended_Diagnostic_MI", "c3bea161-fcbb-9d56-99f2-1129f20a4476", "C950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(100, 2181103975u, "C950AdvancedDiagnosticXOccured_2", "7ba88973-514d-0d17-1738-412f6a54510f", "C950 AdvancedDiagnosticXOccured_2", "359Extended_Diagnostic_MI", "a5dbbd78-f3bc-9d52-843e-832a1e052c67", "C950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(101, 134283623u, "S950AdvancedDiagnosticXOccured_2", "2d286d0f-1000-32d4-14df-254dfeecfae7", "S950 AdvancedDiagnosticXOccured_2", "359Extended_Diagnostic_MI", "1c1de000-4e31-ca06-9366-6c45aa69e8f1", "S950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(102, 2281767271u, "S950AdvancedDiagnosticXOccured_2", "7f609b0a-0b0c-0eeb-11c9-1c3d30f5e318", "S950 AdvancedDiagnosticXOccured_2", "359Extended_Diagnostic_MI", "3939f7f6-4f31-c6f0-ded8-6d70a551d9d3", "S950 Extended_Diagnostic_MI", ExtendedDiagnosticDescription),
				Item(103, 134217842u, "S941EchoLostAlarm", "a4b44db3-bea9-d690-6f42-8ce0dc2a1754", "S941 EchoLostAlarm", "114EchoLost_MI", "c3ac3d65-f8ce-8a75-a8e2-f5245009788d", "S941 EchoLost_MI", "Echo lost interpreted as temporary error condition."),
				Item(104, 2281701490u, "S941EchoLostAlarm", "90b02aa7-daa9-af8b-a14a-6cd6d0aab854", "S941 EchoLostAlarm", "114EchoLost_MI", "bec0647b-e2cf-9285-9d3b-620144257866", "S941 EchoLost_MI", "Echo lost interpreted as temporary error condition."),
				Item(105, 16777346u, "F276FailureIOModule", "0b28295c-8971-10b8-eee2-416b715bf6bb", "F276 FailureIOModule", "130RestartDeviceAndChangeIO_MI", "fe2406d9-112d-6783-927e-649278178a8b", "F276 RestartDeviceAndChangeIO_MI", "CRC error in the static RAM on IO-Module is detected."),
				Item(106, 2164260994u, "F276FailureIOModule", "5b260651-7d6b-20e1-05de-21506b613b28", "F276 FailureIOModule", "130RestartDeviceAndChangeIO_MI", "11210b04-18fe-dde9-5369-709d835b835b", "F276 RestartDeviceAndChangeIO_MI", "CRC error in the static RAM on IO-Module is detected."),
				Item(107, 16777365u, "F261ElectronicModules", "1ff7f04f-8978-10f3-1aae-e61010f2eec6", "F261 ElectronicModules", "149RestartDeviceAndCheckElectronics_MI", "1e3e0de1-710f-8b6e-7d5e-8172857a7c8f", "F261 RestartDeviceAndCheckElectronics_MI", "This event is set, if the IO-Module detects an critical error an set the alarm current by itselfs."),
				Item(108, 2164261013u, "F261ElectronicModules", "25030d3f-7280-3c04-fe07-3a1901e3f3ca", "F261 ElectronicModules", "149RestartDeviceAndCheckElectronics_MI", "f0221afb-3912-109d-6a72-89a8bb4d8aab", "F261 RestartDeviceAndCheckElectronics_MI", "This event is set, if the IO-Module detects an critical error an set the alarm current by itselfs."),
				Item(109, 33554547u, "C485SimulationMeasuredValue", "301b0f4f-7649-2117-263d-044b696c67d2", "C485 SimulationMeasuredValue", "115DeactivateSimulation_MI", "a5c7847b-04cd-af97-6b28-5eae56043b57", "C485 DeactivateSimulation_MI", "One of the level values is simulated."),
				Item(110, 2181038195u, "C485SimulationMeasuredValue", "9a163154-6249-4118-1441-f842546c6640", "C485 SimulationMeasuredValue", "115DeactivateSimulation_MI", "8ab96c78-01e8-c38d-6e1e-5b9ba876706b", "C485 DeactivateSimulation_MI", "One of the level values is simulated."),
				Item(111, 134217821u, "S942InSafetyDistance", "1230b81a-59ed-d3f0-1ef0-fc181e9985a4", "S942 InSafetyDistance", "93LevelInSafetyDistance_MI", "a49fdcec-622f-de23-f0d5-af13e903c829", "S942 LevelInSafetyDistance_MI", NoDescription),
				Item(112, 2281701469u, "S942InSafetyDistance", "1f1db40c-451e-e3c1-0f03-114a27e4db9a", "S942 InSafetyDistance", "93LevelInSafetyDistance_MI", "6e8087a1-3309-eafe-eee8-cf29f5fdb61f", "S942 LevelInSafetyDistance_MI", NoDescription),
				Item(113, 16777446u, "F273MainElectronicFailure", "86621941-9923-2d05-3939-e46d452e623b", "F273 MainElectronicFailure", "230DisplayEmergencyOperation_MI", "e14cee7e-01d9-b6ba-943f-88318d5bbabe", "F273 DisplayEmergencyOperation_MI", NoDescription),
				Item(114, 2164261094u, "F273MainElectronicFailure", "bad65e4a-8a14-3205-3f52-3c6f06213a28", "F273 MainElectronicFailure", "230DisplayEmergencyOperation_MI", "121de4e9-2cd0-c1c7-7f60-8f21a96bb5c6", "F273 DisplayEmergencyOperation_MI", NoDescription),
				Item(115, 268435610u, "I1154ResetTerminalVoltage", "c5b1af6c-dbdc-a46d-aba9-3e273d645e5b", "I1154 ResetTerminalVoltage", NoDescription),
				Item(116, 268435613u, "I1157MemoryContentErrorEventList", "43bcb768-cde5-a074-949c-bccdc48fb4cf", "I1157 MemoryContentErrorEventList", NoDescription),
				Item(117, 16777381u, "F270MainElectronicFailure", "a47f6e63-647c-3ecd-4043-4e6002503121", "F270 MainElectronicFailure", "165ChangeMainElectronics_MI", "35ba8ca5-d1c6-9d5f-9c67-2484a226a1df", "F270 ChangeMainElectronics_MI", "IPC SM communication error"),
				Item(118, 2164261029u, "F270MainElectronicFailure", "7c6ca2d7-a985-2fbe-4543-54795952f114", "F270 MainElectronicFailure", "165ChangeMainElectronics_MI", "0a3e2296-c4c1-8564-8c74-649e741abfb9", "F270 ChangeMainElectronics_MI", "IPC SM communication error"),
				Item(119, 33554575u, "C494SwitchOutputSimulation", "4b49271b-7c28-531b-5039-25dc0af6c8d8", "C494 SwitchOutputSimulation", "143SimulationStateOut_MI", "b4a5827f-03df-9924-3908-12fb2ae97b5b", "C494 SimulationStateOut_MI", NoDescription),
				Item(120, 2181038223u, "C494SwitchOutputSimulation", "436b4035-7007-4ffc-4b44-2c606bd1cdd7", "C494 SwitchOutputSimulation", "143SimulationStateOut_MI", "cfbc8478-f4c0-89ac-9ff9-202c4fb74c57", "C494 SimulationStateOut_MI", NoDescription),
				Item(121, 134217823u, "S943InBlockDistance", "f544b5cb-ce5e-cc6a-af7c-9fe39fb364c3", "S943 InBlockDistance", "95LevelInBlockDistance_MI", "28fedcfe-331d-c60c-e754-718bb05be1e2", "S943 LevelInBlockDistance_MI", NoDescription),
				Item(122, 2281701471u, "S943InBlockDistance", "044ac109-32ab-bd71-b14f-a8e7beb535b8", "S943 InBlockDistance", "95LevelInBlockDistance_MI", "310d1113-2820-93f0-dcdf-f190a552e1b6", "S943 LevelInBlockDistance_MI", NoDescription),
				Item(123, 33554536u, "C411UpDownloadActive", "ab4e42fe-7b62-4215-3834-fd1c4c6f3df7", "C411 UpDownloadActive", "104UpDownloadActive_MI", "28bd7151-ebf0-9f65-995e-6b32ae63cad2", "C411 UpDownloadActive_MI", "Parameter download verification active."),
				Item(124, 2181038184u, "C411UpDownloadActive", "afa09610-7c2f-4320-373f-093c493c452a", "C411 UpDownloadActive", "104UpDownloadActive_MI", "1c35ec71-e8bd-a797-9d51-72599d31c5b9", "C411 UpDownloadActive_MI", "Parameter download verification active."),
				Item(125, 16777379u, "F104HFCable", "1f16e826-8c62-23ec-ddbf-a4fef4ddd883", "F104 HFCable", "163HFCableDamageShortCircuit_MI", "eb0802e6-19ed-08e7-5b15-80939676b1c7", "F104 HFCableDamageShortCircuit_MI", NoDescription),
				Item(126, 2164261027u, "F104HFCable", "1ffe022b-7143-18e9-4a25-a4fef0dde6b7", "F104 HFCable", "163HFCableDamageShortCircuit_MI", "cc2f1ad0-3c19-c7bb-dbb9-70459170d3cc", "F104 HFCableDamageShortCircuit_MI", NoDescription),
				Item(127, 134217863u, "S825OperatingTemperature", "91982550-2c21-36ed-088b-0e4e461ddb27", "S825 OperatingTemperature", "135TemperatureOutOfRange_MI", "70940c64-c7d2-27aa-10b2-bc01ecdf4d32", "S825 TemperatureOutOfRange_MI", NoDescription),
				Item(128, 2281701511u, "S825OperatingTemperature", "7173115e-a284-2ef3-0aa5-10313b330e2b", "S825 OperatingTemperature", "135TemperatureOutOfRange_MI", "846e0f6e-c2b7-7c75-1e8c-bbcbdbf0534e", "S825 TemperatureOutOfRange_MI", NoDescription),
				Item(129, 16777328u, "F046BuildUpDetected", "5d5007ea-d212-da8e-c3c8-e1e2edc0d5a8", "F046 BuildUpDetected", "112CleanSensor_MI", "51675800-8741-4323-00de-be335797f3f8", "F046 CleanSensor_MI", NoDescription),
				Item(130, 2164260976u, "F046BuildUpDetected", "4e5c4b50-26fb-b397-c8df-d5f3f890d5b5", "F046 BuildUpDetected", "112CleanSensor_MI", "5a4c4afe-884d-6847-22df-a6022a0f5b07", "F046 CleanSensor_MI", NoDescription),
				Item(131, 16777323u, "F252ModulesIncompatible", "81ab84d5-f86f-52f4-4123-3f174f336013", "F252 ModulesIncompatible", "107CheckElectronicModules_MI", "f7e1f6de-6f28-7d7e-8572-8e8cc65cbfbe", "F252 CheckElectronicModules_MI", "Mainboard HW and IPC Diagnose HW are not compatible (e.g. MB10_HART combined with PA_FF IO)"),
				Item(132, 2164260971u, "F252ModulesIncompatible", "b1a37ac2-ded5-af05-3a3f-44fc4e255f2d", "F252 ModulesIncompatible", "107CheckElectronicModules_MI", "17c0e8d9-4f31-290b-6752-6689d073c4c4", "F252 CheckElectronicModules_MI", "Mainboard HW and IPC Diagnose HW are not compatible (e.g. MB10_HART combined with PA_FF IO)"),
				Item(133, 16777333u, "F435Linearization", "77a5aa28-5266-22f8-4c0b-5488717626ed", "F435 Linearization", "117CheckLinearizationTableInstruction_MI", "84887b5d-a95b-0201-2a98-c0fb08e81de9", "F435 CheckLinearizationTableInstruction_MI", "The value at the input is NaN."),
				Item(134, 2164260981u, "F435Linearization", "6fa6a5a5-f466-07ee-2a0f-617b696e2ef3", "F435 Linearization", "117CheckLinearizationTableInstruction_MI", "86827b58-8033-5b66-21bd-fbed00d5261d", "F435 CheckLinearizationTableInstruction_MI", "The value at the input is NaN."),
				Item(135, 16777352u, "F825OperatingTemperature", "293d9ec8-d8f6-a6fa-8a7a-b2daa4a68a99", "F825 OperatingTemperature", "136TemperatureOutOfRange_MI", "a244ddef-1217-3a2c-06d1-a508247516fa", "F825 TemperatureOutOfRange_MI", NoDescription),
				Item(136, 2164261000u, "F825OperatingTemperature", "154b152c-d0fc-a815-8c5d-a7f0d6aa6a74", "F825 OperatingTemperature", "136TemperatureOutOfRange_MI", "8799a8fd-eb16-051b-17d7-c11cfd7820f5", "F825 TemperatureOutOfRange_MI", NoDescription),
				Item(137, 33554551u, "C485SimulationMeasuredValue", "56c1b5c1-f851-28e4-1843-3c4537673f40", "C485 SimulationMeasuredValue", "119DeactivateSimulation_MI", "0a41bb7c-cdd7-a1ae-516d-8d90b2619892", "C485 DeactivateSimulation_MI", "One of the custom values is simulated."),
				Item(138, 2181038199u, "C485SimulationMeasuredValue", "4bb8a0c1-f7be-92df-3a48-284557682d44", "C485 SimulationMeasuredValue", "119DeactivateSimulation_MI", "072e0eee-03eb-86a0-396a-8aabc6579b88", "C485 DeactivateSimulation_MI", "One of the custom values is simulated."),
				Item(139, 16777396u, "F270MainElectronicFailure", "5b5b4457-695c-4202-33d7-34564a47370b", "F270 MainElectronicFailure", "180ChangeMainElectronics_MI", "bfacaf77-ccd7-c07f-8957-3a53bc825938", "F270 ChangeMainElectronics_MI", "5V-HF fail"),
				Item(140, 2164261044u, "F270MainElectronicFailure", "cfa04d48-5a61-4208-4c2f-36173d1f243f", "F270 MainElectronicFailure", "180ChangeMainElectronics_MI", "b09faa5f-d1c7-cdbf-a329-2e719657dccd", "F270 ChangeMainElectronics_MI", "5V-HF fail"),
				Item(141, 33554540u, "C411UpDownloadActive", "472629c3-0e9a-d8c7-d5e3-d3d5adc8ddd0", "C411 UpDownloadActive", "108UpDownloadActive_MI", "bad9b70b-4d4a-403e-35d6-05112f9c5b61", "C411 UpDownloadActive_MI", "Parameter upload active."),
				Item(142, 2181038188u, "C411UpDownloadActive", "4f582d16-62ab-d994-d6ee-d2e0b8e8da9d", "C411 UpDownloadActive", "108UpDownloadActive_MI", "b5c0ab82-c86a-3d0b-3d09-090436c34a2f", "C411 UpDownloadActive_MI", "Parameter upload active."),
				Item(143, 268435645u, "I1189BackupCompared", "c4bdb1c4-bea6-3ef3-174b-383661780d50", "I1189 BackupCompared", NoDescription),
				Item(144, 16777374u, "F283MemoryContent", "580d3157-6b3f-420f-cf95-d9fbd3faf2c9", "F283 MemoryContent", "158ResetDeviceAndContactService_MI", "23120a13-61dc-8383-a874-4d668a7ca754", "F283 ResetDeviceAndContactService_MI", NoDescription),
				Item(145, 2164261022u, "F283MemoryContent", "4e3c3b2c-6648-4400-4c3e-d9dfcddae8c4", "F283 MemoryContent", "158ResetDeviceAndContactService_MI", "06c6f8da-6735-25a1-575f-697dac77aac9", "F283 ResetDeviceAndContactService_MI", NoDescription),
				Item(146, 268435546u, "I1090ConfigurationReset", "463b5d4c-9a6f-f4f4-3e1f-44e9f0f9edf7", "I1090 ConfigurationReset", NoDescription),
				Item(147, 67109090u, "M311ElectronicFailure", "86b2a8c4-8ee9-7b0e-3b1e-486a66455819", "M311 ElectronicFailure", "226DoNotResetAndContactService_MI", "260bf203-4706-bcf2-ebbd-cc9ca975d8d2", "M311 DoNotResetAndContactService_MI", "A file needed for the Parameter Reset  is corrupted. Result: The concerned reset levels can not be triggered anymore. This is no problem, as long the customer is not forced to perform a reset (e.g. customer reset)."),
				Item(148, 2214592738u, "M311ElectronicFailure", "a9b085c7-b6e3-7773-8027-395b6b495e24", "M311 ElectronicFailure", "226DoNotResetAndContactService_MI", "2f1d1b09-3c55-d3c8-cd96-c8f504a1c8a0", "M311 DoNotResetAndContactService_MI", "A file needed for the Parameter Reset  is corrupted. Result: The concerned reset levels can not be triggered anymore. This is no problem, as long the customer is not forced to perform a reset (e.g. customer reset)."),
				Item(149, 16777314u, "F282DataStorage", "374e031d-6962-070f-440e-647d7f491a07", "F282 DataStorage", "98RestartDeviceAndContactEH_MI", "4cfef2d0-1414-1193-d5b8-c59fb3bba8ed", "F282 RestartDeviceAndContactEH_MI", "Content of the feed through does not fit to the device type."),
				Item(150, 2164260962u, "F282DataStorage", "9ab31151-694f-05de-442f-516181572503", "F282 DataStorage", "98RestartDeviceAndContactEH_MI", "264b2e84-0b39-03c4-fa71-c4fad7a7c701", "F282 RestartDeviceAndContactEH_MI", "Content of the feed through does not fit to the device type."),
				Item(151, 16777342u, "F262ModuleConnection", "0e38153b-8c76-f20e-370c-467376471326", "F262 ModuleConnection", "126CheckModuleConnection_MI", "261a3e90-b6b9-7494-7d44-807f7c60c384", "F262 CheckModuleConnection_MI", "A communication error on IPC Diagnose (communication between MB and IO module) is detected."),
				Item(152, 2164260990u, "F262ModuleConnection", "6196fd35-8486-1c04-0c0d-4f7a674f4c21", "F262 ModuleConnection", "126CheckModuleConnection_MI", "301b29df-5cc2-6d7c-554e-75a5995fab7d", "F262 CheckModuleConnection_MI", "A communication error on IPC Diagnose (communication between MB and IO module) is detected."),
				Item(153, 16777345u, "F276FailureIOModule", "0909e14c-7d7f-3da2-c98e-bcf005f4f8b0", "F276 FailureIOModule", "129RestartDeviceAndChangeIO_MI", "a3b6d78c-03a5-606d-563b-627c872cc410", "F276 RestartDeviceAndChangeIO_MI", "The Dagnosis SW on IO-Module detects an CRC error in data storage."),
				Item(154, 2164260993u, "F276FailureIOModule", "321fdd2c-6279-43e6-36de-bacdf9e8f2c0", "F276 FailureIOModule", "129RestartDeviceAndChangeIO_MI", "0a77c298-0eb0-a466-264d-5f81b1339686", "F276 RestartDeviceAndChangeIO_MI", "The Dagnosis SW on IO-Module detects an CRC error in data storage."),
				Item(155, 16777389u, "F803CurrentLoopX", "f449153d-874e-3acf-582b-4d40674fc9bf", "F803 CurrentLoopX", "173CheckWiring_MI", "c199ba9a-bba5-6180-7848-76fd50cc7383", "F803 CheckWiring_MI", NoDescription),
				Item(156, 2164261037u, "F803CurrentLoopX", "29490327-5851-47d3-494d-521d66623a26", "F803 CurrentLoopX", "173CheckWiring_MI", "c19dbca5-d5c9-8381-601b-496fbad87568", "F803 CheckWiring_MI", NoDescription),
				Item(157, 16777334u, "F941EchoLostAlarm", "47dd9ec2-010e-d96d-b4cf-f11cc9b8d1b9", "F941 EchoLostAlarm", "118EchoLost_MI", "6c7644dd-5e43-2f32-09de-86d1e981da02", "F941 EchoLost_MI", "Echo Lost Alarm is occured."),
				Item(158, 2164260982u, "F941EchoLostAlarm", "3b5e40c2-ec0a-b661-d0cf-ca17fbc0b1af", "F941 EchoLostAlarm", "118EchoLost_MI", "45715805-742d-303a-19d3-de3ec675f602", "F941 EchoLost_MI", "Echo Lost Alarm is occured."),
				Item(159, 134217881u, "S441CurrentOutputXY_1", "d1e15bb2-dd8e-de78-a357-99e9db9b45b5", "S441 CurrentOutputXY_1", "153RangeCurrentOut_MI", "cebf6288-14cd-b352-993b-5c8c8c8d9e07", "S441 RangeCurrentOut_MI", "Current output out of range"),
				Item(160, 2281701529u, "S441CurrentOutputXY_1", "e82b5db5-ea92-cf97-a232-9ee4d7c693ae", "S441 CurrentOutputXY_1", "153RangeCurrentOut_MI", "0c336f8c-01ec-c060-af42-705e87909eeb", "S441 RangeCurrentOut_MI", "Current output out of range"),
				Item(161, 134283417u, "S441CurrentOutputXY_2", "d2e15bb2-dd8e-de78-a358-99e9db9b45b5", "S441 CurrentOutputXY_2", "153RangeCurrentOut_MI", "cebf6388-14cd-b352-993b-5c8c8c8d9e07", "S441 RangeCurrentOut_MI", "Current output out of range"),
				Item(162, 2281767065u, "S441CurrentOutputXY_2", "e82b5eb5-ea92-cf97-a233-9ee4d7c693ae", "S441 CurrentOutputXY_2", "153RangeCurrentOut_MI", "0c33708c-01ec-c060-af42-705e87909eeb", "S441 RangeCurrentOut_MI", "Current output out of range"),
				Item(163, 16777391u, "F270MainElectronicFailure", "76b18ac9-12a6-3bce-3348-1e7d64661fb2", "F270 MainElectronicFailure", "175ChangeMainElectronics_MI", "dc132b17-c37d-949c-9161-8e97a318a0ce", "F270 ChangeMainElectronics_MI", "This event is set if the Sensor-Module detects a wrong sequence of the capa Module."),
				Item(164, 2164261039u, "F270MainElectronicFailure", "78727da1-feda-af14-3c39-0f82646c380a", "F270 MainElectronicFailure", "175ChangeMainElectronics_MI", "d03105eb-4713-858f-8c49-9387b058baa0", "F270 ChangeMainElectronics_MI", "This event is set if the Sensor-Module detects a wrong sequence of the capa Module."),
				Item(165, 16777319u, "F242SoftwareIncompatible", "6eb691cb-02d3-5df0-403f-1a2d43355d22", "F242 SoftwareIncompatible", "103CheckSoftware_MI", "bf909d7c-f9ad-677a-7556-7e88d1f66372", "F242 CheckSoftware_MI", "Mainboard SW and IPC Diagnose SW are not compatible"),
				Item(166, 2164260967u, "F242SoftwareIncompatible", "aeb267cd-ebcb-b869-453b-43242930532f", "F242 SoftwareIncompatible", "103CheckSoftware_MI", "ba7fb07d-f5ce-b390-514e-5669c073cf5f", "F242 CheckSoftware_MI", "Mainboard SW and IPC Diagnose SW are not compatible"),
				Item(167, 134217816u, "S921ChangeOfReference", "2c18bdf1-f0fb-2e06-f6b8-1230aca9adb8", "S921 ChangeOfReference", "88PropagationVelocityChanged_MI", "7728817c-d14f-f308-07d1-eb20ccfb1c23", "S921 PropagationVelocityChanged_MI", NoDescription),
				Item(168, 2281701464u, "S921ChangeOfReference", "3530bcee-f1e7-2af9-05f0-142707f0a7b2", "S921 ChangeOfReference", "88PropagationVelocityChanged_MI", "5d53843f-a28c-9727-f1cb-d821d4fc4842", "S921 PropagationVelocityChanged_MI", NoDescription),
				Item(169, 268435642u, "I1186RestoreViaDisplayDone", "c0ae94bb-dba8-b059-ae93-b7adc07a2f37", "I1186 RestoreViaDisplayDone", NoDescription),
				Item(170, 16777382u, "F270MainElectronicFailure", "1ad0123b-6e7f-4bcc-b7d9-e30ecce9e6bc", "F270 MainElectronicFailure", "166ChangeMainElectronics_MI", "a5bc6d69-f5c5-27ed-21e2-022d4c113641", "F270 ChangeMainElectronics_MI", "IPC SM time out"),
				Item(171, 2164261030u, "F270MainElectronicFailure", "332814fb-6157-3801-2c1f-ecfebdeee6c2", "F270 MainElectronicFailure", "166ChangeMainElectronics_MI", "bf8e6187-cf9a-aa83-12d5-fc1551014381", "F270 ChangeMainElectronics_MI", "IPC SM time out"),
				Item(172, 16777343u, "F270MainElectronicFailure", "382c0b5d-6275-45e2-01bf-40355c6e57f4", "F270 MainElectronicFailure", "127ChangeMainElectronics_MI", "cb8bc19e-ecc1-9d50-505d-2d73bf632720", "F270 ChangeMainElectronics_MI", "A wrong logical path of program run is detected."),
				Item(173, 2164260991u, "F270MainElectronicFailure", "ac71144e-537a-45e8-1a17-42f54f464429", "F270 MainElectronicFailure", "127ChangeMainElectronics_MI", "bc7ebc86-f1b1-aa90-6a2f-21919938aab5", "F270 ChangeMainElectronics_MI", "A wrong logical path of program run is detected."),
				Item(174, 16777441u, "F311ElectronicFailure", "5346343c-8e0f-12f3-4930-218019f9e8ba", "F311 ElectronicFailure", "225ResetDeviceAndContactService_MI", "b237d311-692d-d45a-8d63-8b39a44dd3a7", "F311 ResetDeviceAndContactService_MI", "Drag - Indicator Memory corrupted."),
				Item(175, 2164261089u, "F311ElectronicFailure", "44373940-941a-35f1-2633-497a155f2ec3", "F311 ElectronicFailure", "225ResetDeviceAndContactService_MI", "281a8800-3133-2dfb-ab12-7655bb6fceaa", "F311 ResetDeviceAndContactService_MI", "Drag - Indicator Memory corrupted."),
				Item(176, 16777355u, "F410DataTransfer", "475df63c-556e-38d5-334f-51816b143a0f", "F410 DataTransfer", "139RetryDownload_MI", "d9e4c25e-e89a-b8ab-4231-4a7fad67ee53", "F410 RetryDownload_MI", "Last parameter download ended up with errors"),
				Item(177, 2164261003u, "F410DataTransfer", "acdd2b3c-426c-08d5-533e-4485591c48fe", "F410 DataTransfer", "139RetryDownload_MI", "54b1c369-e7a1-c3bb-8d47-177a8536deed", "F410 RetryDownload_MI", "Last parameter download ended up with errors"),
				Item(178, 16777383u, "F270MainElectronicFailure", "4a3626fc-7260-2c08-221c-ea0ffeeeb4bc", "F270 MainElectronicFailure", "167ChangeMainElectronics_MI", "bd9ea287-9d94-c191-24d6-0e1f4508397e", "F270 ChangeMainElectronics_MI", NoDescription),
				Item(179, 2164261031u, "F270MainElectronicFailure", "4a3c3f54-7421-1fdf-0f50-5f5408dfa5c1", "F270 MainElectronicFailure", "167ChangeMainElectronics_MI", "cadebc59-91b2-9b66-a76c-fe1240ef3e6e", "F270 ChangeMainElectronics_MI", NoDescription),
				Item(180, 268435712u, "I1256DisplayAccessStatusChanged", "baa77ac1-14ba-b22a-c381-a6a9516d4908", "I1256 DisplayAccessStatusChanged", NoDescription),
				Item(181, 16777348u, "F270MainElectronicFailure", "2e1d4624-7e5f-17cc-b725-296d6b700bc8", "F270 MainElectronicFailure", "132ChangeMainElectronics_MI", "9fd0b3a5-dfbd-7053-9814-418793e00c68", "F270 ChangeMainElectronics_MI", "CRC error in the static RAM on MB is detected."),
				Item(182, 2164260996u, "F270MainElectronicFailure", "73263715-835f-1de5-0f27-e960435d3f3d", "F270 MainElectronicFailure", "132ChangeMainElectronics_MI", "92cb9baa-cfca-b06d-6a08-5f616864a159", "F270 ChangeMainElectronics_MI", "CRC error in the static RAM on MB is detected."),
				Item(183, 16777399u, "F270MainElectronicFailure", "4b3c1e5d-6949-4204-33d7-3b653c6c6402", "F270 MainElectronicFailure", "183ChangeMainElectronics_MI", "c6bba19c-f9ce-b060-635d-3a43bc845938", "F270 ChangeMainElectronics_MI", NoDescription),
				Item(184, 2164261047u, "F270MainElectronicFailure", "bf81274e-5a4e-420a-4c2f-3d262f445136", "F270 MainElectronicFailure", "183ChangeMainElectronics_MI", "b7ae9c84-febe-bda0-7d2f-2e619659dccd", "F270 ChangeMainElectronics_MI", NoDescription),
				Item(185, 268435545u, "I1089PowerOn", "e0d3c5ec-2e07-e37f-e77b-6480748a8041", "I1089 PowerOn", NoDescription),
				Item(186, 268435791u, "I1335FirmwareChanged", "4f194c46-8a68-08e9-d2bc-d5f7f306e7c5", "I1335 FirmwareChanged", "This event is set, if a new firmware revision is loaded in thwe device."),
				Item(187, 134217822u, "S942InSafetyDistance", "1137ba05-0d0f-828c-9581-95e8cdc9638a", "S942 InSafetyDistance", "94LevelInSafetyDistance_MI", "410f0bfa-4b0b-e0bc-dfdd-f78c80b5a9c5", "S942 LevelInSafetyDistance_MI", NoDescription),
				Item(188, 2281701470u, "S942InSafetyDistance", "e128cc19-3f18-cde2-8b8e-82e4bfb5939a", "S942 InSafetyDistance", "94LevelInSafetyDistance_MI", "1d0d1e1b-6117-dbaa-d5a7-d837358683d1", "S942 LevelInSafetyDistance_MI", NoDescription),
				Item(189, 16777395u, "F270MainElectronicFailure", "34284624-7e5f-17cc-b725-296d6b700bc8", "F270 MainElectronicFailure", "179ChangeMainElectronics_MI", "9fd0b3a5-dfbd-765e-9814-458e93e00c68", "F270 ChangeMainElectronics_MI", "CRC error in the static RAM on SM is detected."),
				Item(190, 2164261043u, "F270MainElectronicFailure", "79313715-835f-1de5-0f27-e960435d3f3d", "F270 MainElectronicFailure", "179ChangeMainElectronics_MI", "92cb9baa-cfca-b678-6a08-63686864a159", "F270 ChangeMainElectronics_MI", "CRC error in the static RAM on SM is detected."),
				Item(191, 268435607u, "I1151HistoryReset", "683f5edc-e701-d070-dcea-e7ec0a0fc5da", "I1151 HistoryReset", "Information, that the history has been reset."),
				Item(192, 268435640u, "I1184DisplayConnected", "515c1e50-9975-3be6-193c-33beef09d4eb", "I1184 DisplayConnected", "-"),
				Item(193, 16777385u, "F270MainElectronicFailure", "eb232f55-965d-1a9b-d0d4-dfddf7f0e9a8", "F270 MainElectronicFailure", "169ChangeMainElectronics_MI", "ae7c8f9f-fa45-2723-290a-0d135a082c4e", "F270 ChangeMainElectronics_MI", "Capa module LZPK error"),
				Item(194, 2164261033u, "F270MainElectronicFailure", "4325ef48-6e4a-4e10-16dd-d0cefcf0efc1", "F270 MainElectronicFailure", "169ChangeMainElectronics_MI", "8070ad79-cfc8-bc14-1c05-f4184a156c68", "F270 ChangeMainElectronics_MI", "Capa module LZPK error"),
				Item(195, 16777312u, "F437ConfigurationIncompatible", "2f2bea02-3a18-17cb-0d26-1b4439f69d55", "F437 ConfigurationIncompatible", "96RestartDeviceAndContactEH_MI", "aa4c3b47-5e9c-7f32-4c26-0b34061e3648", "F437 RestartDeviceAndContactEH_MI", "Configuration Set (parameter values) is not compatible with the present software version. This can happen after software up/downgarde or change of mainboard."),
				Item(196, 2164260960u, "F437ConfigurationIncompatible", "30261f36-2005-fc9f-2227-124a2b0808b2", "F437 ConfigurationIncompatible", "96RestartDeviceAndContactEH_MI", "849876fa-55c1-7163-71de-0a8f2a0a555b", "F437 RestartDeviceAndContactEH_MI", "Configuration Set (parameter values) is not compatible with the present software version. This can happen after software up/downgarde or change of mainboard."),
			};
			// The array holds 197 entries, indexes 0 to 196. The value 0 appears once, at index
			// 86, and its description says parameters that use the event id as a unit list need it
			// to initialize. Keep that entry when trimming the table.
			return new EnumItemsList(items);
		}

		private static EnumListItem Item(int index, uint value, string key, string id, string text, string description)
		{
			return new EnumListItem(index, value, Text(key, id, text, description));
		}

		/// <summary>
		/// Overload for events that come in pairs. The same description is passed to both the
		/// category text and the remedy text, so the two localized strings share one description.
		/// </summary>
		private static EnumListItem Item(int index, uint value, string key, string id, string text, string remedyKey, string remedyId, string remedyText, string description)
		{
			return new EnumListItem(index, value, Text(key, id, text, description), Text(remedyKey, remedyId, remedyText, description));
		}

		/// <summary>
		/// Every text resolves against the one resource set named by ResourceName. Key and id
		/// select the entry, and text is the fallback when the resource lookup finds nothing. No
		/// format arguments are ever supplied, so a text must not rely on placeholders being
		/// filled.
		/// </summary>
		private static LocalizedString Text(string key, string id, string text, string description)
		{
			// A fresh empty argument array is passed for each string; nothing here substitutes
			// values into the text.
			return new LocalizedString(ResourceName, key, id, text, description, new object[0]);
		}

    #region Enumeration's definition

	/// <summary>
	/// Enumeration List of Enum DeviceStates_ENUM32
	/// </summary>
	public enum DeviceStates_ENUM32_List : uint
	{
				
		/// <summary>
		/// <para>
		/// Maintenance StackNearlyFull 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// StackNearlyFull 178RestartDeviceAndContactEH_MI 
		/// </para>
		/// </summary>
		Maintenance_StackNearlyFull_1_go		= 67109042,
		/// <summary>
		/// The value with bit 31 set is the partner of the entry above: 2214592690 = 67109042 +
		/// 2147483648. The low number 178 (67109042 - 67108864) matches the prefix of its remedy
		/// key "178RestartDeviceAndContactEH_MI". The enum member names differ from the resource
		/// keys used in GetList, so only the numeric values link the two; they must stay identical.
		/// </summary>
		Maintenance_StackNearlyFull_1_come		= 2214592690,
		/// <summary>
		/// <para>
		/// Information CdiUserLevelChanged 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_CdiUserLevelChanged_1		= 268435854,
		/// <summary>
		/// <para>
		/// Information ParameterChanged 
		/// </para>
		/// <para>
		/// Parameter had been changed 
		/// </para>
		/// </summary>
		Information_ParameterChanged_1			= 268435547,
		/// <summary>
		/// <para>
		/// Failure ROMDefectOnMB 
		/// </para>
		/// <para>
		/// The ROM on the Mainboard is defect. No access to program and constant data possible. 
		/// </para>
		/// <para>
		/// ROMDefectOnMB 124ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_ROMDefectOnMB_1_go				= 16777340,
		/// <summary>
		/// Same pattern as the entry above: 16777340 = 16777216 + 124, with 124 matching
		/// "124ChangeMainElectronics_MI", and 2164260988 = 16777340 + 2147483648.
		/// </summary>
		Failure_ROMDefectOnMB_1_come			= 2164260988,
		/// <summary>
		/// <para>
		/// Check SimulationCurrentOutput 
		/// </para>
		/// <para>
		/// STD 150 
		/// </para>
		/// <para>
		/// SimulationCurrentOutput_1 14DeactivateSimulation_MI 
		/// </para>
		/// </summary>
		Check_SimulationCurrentOutput_1_go		= 33554446,
		/// <summary>
		/// 33554446 = 33554432 + 14, with 14 matching the remedy prefix
		/// "14DeactivateSimulation_MI".
		/// </summary>
		Check_SimulationCurrentOutput_1_come	= 2181038094,
		/// <summary>
		/// <para>
		/// Check SimulationCurrentOutput 
		/// </para>
		/// <para>
		/// STD 150 
		/// </para>
		/// <para>
		/// SimulationCurrentOutput_2 14DeactivateSimulation_MI 
		/// </para>
		/// </summary>
		Check_SimulationCurrentOutput_2_go		= 33619982,
		/// <summary>
		/// The second instance differs from the first only by bit 16: 33619982 = 33554446 + 65536.
		/// The same holds for the other _2 members, such as the trim, current output and extended
		/// diagnostic entries.
		/// </summary>
		Check_SimulationCurrentOutput_2_come	= 2181103630,
		/// <summary>
		/// <para>
		/// Failure HFCableDamagedOpenCircuit 
		/// </para>
		/// <para>
		/// HF cable damage open circuit 
		/// </para>
		/// <para>
		/// HFCableDamagedOpenCircuit 162HFCableDamageOpenCircuit_MI 
		/// </para>
		/// </summary>
		Failure_HFCableDamagedOpenCircuit_1_go	= 16777378,
		Failure_HFCableDamagedOpenCircuit_1_come	= 2164261026,
		/// <summary>
		/// <para>
		/// Failure ROMDefectOnSM 
		/// </para>
		/// <para>
		/// The ROM on the Sensormodul is defect. No access to program and constant data possible. 
		/// </para>
		/// <para>
		/// ROMDefectOnSM 174ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_ROMDefectOnSM_1_go				= 16777390,
		Failure_ROMDefectOnSM_1_come			= 2164261038,
		/// <summary>
		/// <para>
		/// Failure LPKErrorSmIsDetected 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// LPKErrorSmIsDetected 171ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_LPKErrorSmIsDetected_1_go		= 16777387,
		Failure_LPKErrorSmIsDetected_1_come		= 2164261035,
		/// <summary>
		/// <para>
		/// Failure KmIsolationFailure 
		/// </para>
		/// <para>
		/// Capa probe isolation failure 
		/// </para>
		/// <para>
		/// KmIsolationFailure 168CheckSensorAndHFCable_MI 
		/// </para>
		/// </summary>
		Failure_KmIsolationFailure_1_go			= 16777384,
		Failure_KmIsolationFailure_1_come		= 2164261032,
		/// <summary>
		/// <para>
		/// Failure CriticalSWIsModifiedWithoutPermit 
		/// </para>
		/// <para>
		/// The RAM of a critical SW section is modified without permission. 
		/// </para>
		/// <para>
		/// CriticalSWIsModifiedWithoutPermit 128ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_CriticalSWIsModifiedWithoutPermit_1_go	= 16777344,
		Failure_CriticalSWIsModifiedWithoutPermit_1_come	= 2164260992,
		/// <summary>
		/// <para>
		/// Failure ROMDefectOnIOModule 
		/// </para>
		/// <para>
		/// The ROM on the IO module is defect. No access to program and constant data possible. 
		/// </para>
		/// <para>
		/// ROMDefectOnIOModule 122ChangeIO_MI 
		/// </para>
		/// </summary>
		Failure_ROMDefectOnIOModule_1_go		= 16777338,
		Failure_ROMDefectOnIOModule_1_come		= 2164260986,
		/// <summary>
		/// <para>
		/// Information HWWriteProtectionChanged 
		/// </para>
		/// <para>
		/// Event is set if the state of the HW write protection switch has changed 
		/// </para>
		/// </summary>
		Information_HWWriteProtectionChanged_1	= 268435566,
		/// <summary>
		/// <para>
		/// Failure EMVDetected 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// EMVDetected 99EMCDetected_MI 
		/// </para>
		/// </summary>
		Failure_EMVDetected_1_go				= 16777315,
		Failure_EMVDetected_1_come				= 2164260963,
		/// <summary>
		/// <para>
		/// Information BusUserLevelChanged 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_BusUserLevelChanged_1		= 268435853,
		/// <summary>
		/// <para>
		/// Out of specification ElectronicTemperatureCloseToLimit 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// ElectronicTemperatureCloseToLimit 133TemperatureOutOfRange_MI 
		/// </para>
		/// </summary>
		Out_of_specification_ElectronicTemperatureCloseToLimit_1_go	= 134217861,
		/// <summary>
		/// S values sit on bit 27: 134217861 = 134217728 + 133, matching
		/// "133TemperatureOutOfRange_MI".
		/// </summary>
		Out_of_specification_ElectronicTemperatureCloseToLimit_1_come	= 2281701509,
		/// <summary>
		/// <para>
		/// Failure SignalOffsetTooHighAlarm 
		/// </para>
		/// <para>
		/// Offset in front of reference Echo too high or too low 
		/// </para>
		/// <para>
		/// SignalOffsetTooHighAlarm 176ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_SignalOffsetTooHighAlarm_1_go	= 16777392,
		Failure_SignalOffsetTooHighAlarm_1_come	= 2164261040,
		/// <summary>
		/// <para>
		/// Failure MemoryHardwareErrorMainboard 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// MemoryHardwareErrorMainboard 229DisplayEmergencyOperation_MI 
		/// </para>
		/// </summary>
		Failure_MemoryHardwareErrorMainboard_1_go	= 16777445,
		Failure_MemoryHardwareErrorMainboard_1_come	= 2164261093,
		/// <summary>
		/// <para>
		/// Check ParaDownloadActive 
		/// </para>
		/// <para>
		/// Parameter download active. 
		/// </para>
		/// <para>
		/// ParaDownloadActive 105UpDownloadActive_MI 
		/// </para>
		/// </summary>
		Check_ParaDownloadActive_1_go			= 33554537,
		Check_ParaDownloadActive_1_come			= 2181038185,
		/// <summary>
		/// <para>
		/// Information DisplayBackupClonePerformed 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_DisplayBackupClonePerformed_1	= 268435643,
		/// <summary>
		/// <para>
		/// Out of specification BufferCurrentOut 
		/// </para>
		/// <para>
		/// Current output buffer cleared automatically after being non-zero during 60 sec in PulsatingFlow mode 
		/// </para>
		/// <para>
		/// BufferCurrentOut_1 182RangeCurrentOut_MI 
		/// </para>
		/// </summary>
		Out_of_specification_BufferCurrentOut_1_go	= 134217910,
		Out_of_specification_BufferCurrentOut_1_come	= 2281701558,
		/// <summary>
		/// <para>
		/// Out of specification BufferCurrentOut 
		/// </para>
		/// <para>
		/// Current output buffer cleared automatically after being non-zero during 60 sec in PulsatingFlow mode 
		/// </para>
		/// <para>
		/// BufferCurrentOut_2 182RangeCurrentOut_MI 
		/// </para>
		/// </summary>
		Out_of_specification_BufferCurrentOut_2_go	= 134283446,
		Out_of_specification_BufferCurrentOut_2_come	= 2281767094,
		/// <summary>
		/// <para>
		/// Failure ReferenceEchoNotFound 
		/// </para>
		/// <para>
		/// Amplitude, position and existence 
		/// </para>
		/// <para>
		/// ReferenceEchoNotFound 87ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_ReferenceEchoNotFound_1_go		= 16777303,
		Failure_ReferenceEchoNotFound_1_come	= 2164260951,
		/// <summary>
		/// <para>
		/// Out of specification CoupledPeakFlooded 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// CoupledPeakFlooded 100CoupledPeakFlooded_MI 
		/// </para>
		/// </summary>
		Out_of_specification_CoupledPeakFlooded_1_go	= 134217828,
		Out_of_specification_CoupledPeakFlooded_1_come	= 2281701476,
		/// <summary>
		/// <para>
		/// Check SimulationFailsafe 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// SimulationFailsafe 144DeactivateSimulation_MI 
		/// </para>
		/// </summary>
		Check_SimulationFailsafe_1_go			= 33554576,
		Check_SimulationFailsafe_1_come			= 2181038224,
		/// <summary>
		/// <para>
		/// Failure KmRamRomError 
		/// </para>
		/// <para>
		/// Capa Module RAM ROM error 
		/// </para>
		/// <para>
		/// KmRamRomError 170ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_KmRamRomError_1_go				= 16777386,
		Failure_KmRamRomError_1_come			= 2164261034,
		/// <summary>
		/// <para>
		/// Failure LevelInputCorrection 
		/// </para>
		/// <para>
		/// The value at the input is NaN. 
		/// </para>
		/// <para>
		/// LevelInputCorrection 109ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_LevelInputCorrection_1_go		= 16777325,
		Failure_LevelInputCorrection_1_come		= 2164260973,
		/// <summary>
		/// <para>
		/// Out of specification LowEnergy 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// LowEnergy 97IncreaseSupplyVoltage_MI 
		/// </para>
		/// </summary>
		Out_of_specification_LowEnergy_1_go		= 134217825,
		Out_of_specification_LowEnergy_1_come	= 2281701473,
		/// <summary>
		/// <para>
		/// Failure MemoryContentErrorMainboard 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// MemoryContentErrorMainboard 159ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_MemoryContentErrorMainboard_1_go	= 16777375,
		Failure_MemoryContentErrorMainboard_1_come	= 2164261023,
		/// <summary>
		/// <para>
		/// Information DisplayBackupDeletePerformed 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_DisplayBackupDeletePerformed_1	= 268435644,
		/// <summary>
		/// <para>
		/// Failure BrokenProbeDetected 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// BrokenProbeDetected 102BrokeProbeDetected_MI 
		/// </para>
		/// </summary>
		Failure_BrokenProbeDetected_1_go		= 16777318,
		Failure_BrokenProbeDetected_1_come		= 2164260966,
		/// <summary>
		/// <para>
		/// Check DistanceSimulationActive 
		/// </para>
		/// <para>
		/// Distance simulation active 
		/// </para>
		/// <para>
		/// DistanceSimulationActive 224DeactivateSimulation_MI 
		/// </para>
		/// </summary>
		Check_DistanceSimulationActive_1_go		= 33554656,
		Check_DistanceSimulationActive_1_come	= 2181038304,
		/// <summary>
		/// <para>
		/// Information SafteySequenceAborted 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_SafteySequenceAborted_1		= 268435720,
		/// <summary>
		/// <para>
		/// Information TrendReset 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_TrendReset_1				= 268435548,
		/// <summary>
		/// <para>
		/// Check Trim 
		/// </para>
		/// <para>
		/// STD 150 
		/// </para>
		/// <para>
		/// Trim_1 4SensorTrim_MI 
		/// </para>
		/// </summary>
		Check_Trim_1_go							= 33554436,
		Check_Trim_1_come						= 2181038084,
		/// <summary>
		/// <para>
		/// Check Trim 
		/// </para>
		/// <para>
		/// STD 150 
		/// </para>
		/// <para>
		/// Trim_2 4SensorTrim_MI 
		/// </para>
		/// </summary>
		Check_Trim_2_go							= 33619972,
		Check_Trim_2_come						= 2181103620,
		/// <summary>
		/// <para>
		/// Failure RAMDefectOnMB 
		/// </para>
		/// <para>
		/// Ram on mainboard is defect. 
		/// </para>
		/// <para>
		/// RAMDefectOnMB 125RestartDeviceAndChangeMain_MI 
		/// </para>
		/// </summary>
		Failure_RAMDefectOnMB_1_go				= 16777341,
		Failure_RAMDefectOnMB_1_come			= 2164260989,
		/// <summary>
		/// <para>
		/// Information ElectronicChange 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_ElectronicChange_1			= 268435593,
		/// <summary>
		/// <para>
		/// Failure SweepOutOfControlSM 
		/// </para>
		/// <para>
		/// Sweep control fail 
		/// </para>
		/// <para>
		/// SweepOutOfControlSM 181ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_SweepOutOfControlSM_1_go		= 16777397,
		Failure_SweepOutOfControlSM_1_come		= 2164261045,
		/// <summary>
		/// <para>
		/// Failure RAMDefectOnSM 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// RAMDefectOnSM 172RestartDeviceAndChangeMain_MI 
		/// </para>
		/// </summary>
		Failure_RAMDefectOnSM_1_go				= 16777388,
		Failure_RAMDefectOnSM_1_come			= 2164261036,
		/// <summary>
		/// <para>
		/// Failure QuartzSMDefect 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// QuartzSMDefect 177ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_QuartzSMDefect_1_go				= 16777393,
		Failure_QuartzSMDefect_1_come			= 2164261041,
		/// <summary>
		/// <para>
		/// Failure SequenceCounterMBIsInvalid 
		/// </para>
		/// <para>
		/// This event is set if the ProToF-IO-Module detects a wrong sequence of measured values. 
		/// </para>
		/// <para>
		/// SequenceCounterMBIsInvalid 120ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_SequenceCounterMBIsInvalid_1_go	= 16777336,
		Failure_SequenceCounterMBIsInvalid_1_come	= 2164260984,
		/// <summary>
		/// <para>
		/// Information DisplayBackupStorePerformed 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_DisplayBackupStorePerformed_1	= 268435641,
		/// <summary>
		/// <para>
		/// Information ResetTemperaturePointer 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_ResetTemperaturePointer_1	= 268435611,
		/// <summary>
		/// <para>
		/// Maintenance LastParaDownloadWithWarnings 
		/// </para>
		/// <para>
		/// Last parameter download ended up with warnings (parameters not avaiable) 
		/// </para>
		/// <para>
		/// LastParaDownloadWithWarnings 106CheckDownloadFileAndDeviceConfig_MI 
		/// </para>
		/// </summary>
		Maintenance_LastParaDownloadWithWarnings_1_go	= 67108970,
		Maintenance_LastParaDownloadWithWarnings_1_come	= 2214592618,
		/// <summary>
		/// <para>
		/// Failure IPCKmCommunicationError 
		/// </para>
		/// <para>
		/// IPC Capa communication error 
		/// </para>
		/// <para>
		/// IPCKmCommunicationError 164ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_IPCKmCommunicationError_1_go	= 16777380,
		Failure_IPCKmCommunicationError_1_come	= 2164261028,
		/// <summary>
		/// <para>
		/// Information MemoryContentErrorTrend 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_MemoryContentErrorTrend_1	= 268435612,
		/// <summary>
		/// <para>
		/// Failure InternalCriticalError 
		/// </para>
		/// <para>
		/// Internal critical error (used by ProToF Software) 
		/// </para>
		/// <para>
		/// InternalCriticalError 121RestartDeviceAndContactEH_MI 
		/// </para>
		/// </summary>
		Failure_InternalCriticalError_1_go		= 16777337,
		Failure_InternalCriticalError_1_come	= 2164260985,
		/// <summary>
		/// <para>
		/// Failure RAMDefectOnIOModule 
		/// </para>
		/// <para>
		/// Ram on IO module is defect. 
		/// </para>
		/// <para>
		/// RAMDefectOnIOModule 123RestartDeviceAndChangeIO_MI 
		/// </para>
		/// </summary>
		Failure_RAMDefectOnIOModule_1_go		= 16777339,
		Failure_RAMDefectOnIOModule_1_come		= 2164260987,
		/// <summary>
		/// <para>
		/// This Event Id is set to 0 and is absolutely needed to correctly initialize several parameters that uses EventId as UnitList 
		/// </para>
		/// </summary>
		Information_DeviceOK_1					= 0,
		/// <summary>
		/// <para>
		/// This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event. 
		/// </para>
		/// <para>
		/// Extended_Diagnostic 359Extended_Diagnostic_MI 
		/// </para>
		/// </summary>
		Failure_Extended_Diagnostic_1_go		= 16777575,
		/// <summary>
		/// Extended diagnostic entries use the low number 359, e.g. 16777575 = 16777216 + 359. They
		/// repeat that number under all four categories, so only the category bit separates them.
		/// </summary>
		Failure_Extended_Diagnostic_1_come		= 2164261223,
		/// <summary>
		/// <para>
		/// This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event. 
		/// </para>
		/// <para>
		/// Extended_Diagnostic 359Extended_Diagnostic_MI 
		/// </para>
		/// </summary>
		Maintenance_Extended_Diagnostic_1_go	= 67109223,
		Maintenance_Extended_Diagnostic_1_come	= 2214592871,
		/// <summary>
		/// <para>
		/// This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event. 
		/// </para>
		/// <para>
		/// Extended_Diagnostic 359Extended_Diagnostic_MI 
		/// </para>
		/// </summary>
		Check_Extended_Diagnostic_1_go			= 33554791,
		Check_Extended_Diagnostic_1_come		= 2181038439,
		/// <summary>
		/// <para>
		/// This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event. 
		/// </para>
		/// <para>
		/// Extended_Diagnostic 359Extended_Diagnostic_MI 
		/// </para>
		/// </summary>
		Out_of_specification_Extended_Diagnostic_1_go	= 134218087,
		Out_of_specification_Extended_Diagnostic_1_come	= 2281701735,
		/// <summary>
		/// <para>
		/// This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event. 
		/// </para>
		/// <para>
		/// Extended_Diagnostic 359Extended_Diagnostic_MI 
		/// </para>
		/// </summary>
		Failure_Extended_Diagnostic_2_go		= 16843111,
		/// <summary>
		/// 16843111 = 16777575 + 65536, the second instance of the entry above.
		/// </summary>
		Failure_Extended_Diagnostic_2_come		= 2164326759,
		/// <summary>
		/// <para>
		/// This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event. 
		/// </para>
		/// <para>
		/// Extended_Diagnostic 359Extended_Diagnostic_MI 
		/// </para>
		/// </summary>
		Maintenance_Extended_Diagnostic_2_go	= 67174759,
		Maintenance_Extended_Diagnostic_2_come	= 2214658407,
		/// <summary>
		/// <para>
		/// This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event. 
		/// </para>
		/// <para>
		/// Extended_Diagnostic 359Extended_Diagnostic_MI 
		/// </para>
		/// </summary>
		Check_Extended_Diagnostic_2_go			= 33620327,
		Check_Extended_Diagnostic_2_come		= 2181103975,
		/// <summary>
		/// <para>
		/// This event is set by the extended diagnostic block, if the ED alarm handler generates an alarm event. 
		/// </para>
		/// <para>
		/// Extended_Diagnostic 359Extended_Diagnostic_MI 
		/// </para>
		/// </summary>
		Out_of_specification_Extended_Diagnostic_2_go	= 134283623,
		Out_of_specification_Extended_Diagnostic_2_come	= 2281767271,
		/// <summary>
		/// <para>
		/// Out of specification EchoLostWarning 
		/// </para>
		/// <para>
		/// Echo lost interpreted as temporary error condition. 
		/// </para>
		/// <para>
		/// EchoLostWarning 114EchoLost_MI 
		/// </para>
		/// </summary>
		Out_of_specification_EchoLostWarning_1_go	= 134217842,
		Out_of_specification_EchoLostWarning_1_come	= 2281701490,
		/// <summary>
		/// <para>
		/// Failure StaticRAMDefectOnIOModule 
		/// </para>
		/// <para>
		/// CRC error in the static RAM on IO-Module is detected. 
		/// </para>
		/// <para>
		/// StaticRAMDefectOnIOModule 130RestartDeviceAndChangeIO_MI 
		/// </para>
		/// </summary>
		Failure_StaticRAMDefectOnIOModule_1_go	= 16777346,
		Failure_StaticRAMDefectOnIOModule_1_come	= 2164260994,
		/// <summary>
		/// <para>
		/// Failure IOMFailureCurrent 
		/// </para>
		/// <para>
		/// This event is set, if the IO-Module detects an critical error an set the alarm current by itselfs. 
		/// </para>
		/// <para>
		/// IOMFailureCurrent 149RestartDeviceAndCheckElectronics_MI 
		/// </para>
		/// </summary>
		Failure_IOMFailureCurrent_1_go			= 16777365,
		Failure_IOMFailureCurrent_1_come		= 2164261013,
		/// <summary>
		/// <para>
		/// Check LevelSimulationActive 
		/// </para>
		/// <para>
		/// One of the level values is simulated. 
		/// </para>
		/// <para>
		/// LevelSimulationActive 115DeactivateSimulation_MI 
		/// </para>
		/// </summary>
		Check_LevelSimulationActive_1_go		= 33554547,
		Check_LevelSimulationActive_1_come		= 2181038195,
		/// <summary>
		/// <para>
		/// Out of specification LevelInSafetyDistanceWarning 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// LevelInSafetyDistanceWarning 93LevelInSafetyDistance_MI 
		/// </para>
		/// </summary>
		Out_of_specification_LevelInSafetyDistanceWarning_1_go	= 134217821,
		Out_of_specification_LevelInSafetyDistanceWarning_1_come	= 2281701469,
		/// <summary>
		/// <para>
		/// Failure MemoryHardwareErrorFT 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// MemoryHardwareErrorFT 230DisplayEmergencyOperation_MI 
		/// </para>
		/// </summary>
		Failure_MemoryHardwareErrorFT_1_go		= 16777446,
		Failure_MemoryHardwareErrorFT_1_come	= 2164261094,
		/// <summary>
		/// <para>
		/// Information ResetClampingVoltagePointer 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_ResetClampingVoltagePointer_1	= 268435610,
		/// <summary>
		/// <para>
		/// Information MemoryContentErrorEventList 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_MemoryContentErrorEventList_1	= 268435613,
		/// <summary>
		/// <para>
		/// Failure IPCSmCommunicationError 
		/// </para>
		/// <para>
		/// IPC SM communication error 
		/// </para>
		/// <para>
		/// IPCSmCommunicationError 165ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_IPCSmCommunicationError_1_go	= 16777381,
		Failure_IPCSmCommunicationError_1_come	= 2164261029,
		/// <summary>
		/// <para>
		/// Check SimulationStateOut 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// SimulationStateOut 143SimulationStateOut_MI 
		/// </para>
		/// </summary>
		Check_SimulationStateOut_1_go			= 33554575,
		Check_SimulationStateOut_1_come			= 2181038223,
		/// <summary>
		/// <para>
		/// Out of specification LevelInBlockDistance 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// LevelInBlockDistance 95LevelInBlockDistance_MI 
		/// </para>
		/// </summary>
		Out_of_specification_LevelInBlockDistance_1_go	= 134217823,
		Out_of_specification_LevelInBlockDistance_1_come	= 2281701471,
		/// <summary>
		/// <para>
		/// Check ParaDownloadVerificationActive 
		/// </para>
		/// <para>
		/// Parameter download verification active. 
		/// </para>
		/// <para>
		/// ParaDownloadVerificationActive 104UpDownloadActive_MI 
		/// </para>
		/// </summary>
		Check_ParaDownloadVerificationActive_1_go	= 33554536,
		Check_ParaDownloadVerificationActive_1_come	= 2181038184,
		/// <summary>
		/// <para>
		/// Failure HFCableDamagedShortCircuit 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// HFCableDamagedShortCircuit 163HFCableDamageShortCircuit_MI 
		/// </para>
		/// </summary>
		Failure_HFCableDamagedShortCircuit_1_go	= 16777379,
		Failure_HFCableDamagedShortCircuit_1_come	= 2164261027,
		/// <summary>
		/// <para>
		/// Out of specification ElectronicTemperatureOutOfRange 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// ElectronicTemperatureOutOfRange 135TemperatureOutOfRange_MI 
		/// </para>
		/// </summary>
		Out_of_specification_ElectronicTemperatureOutOfRange_1_go	= 134217863,
		Out_of_specification_ElectronicTemperatureOutOfRange_1_come	= 2281701511,
		/// <summary>
		/// <para>
		/// Failure CrustDetected 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// CrustDetected 112CleanSensor_MI 
		/// </para>
		/// </summary>
		Failure_CrustDetected_1_go				= 16777328,
		Failure_CrustDetected_1_come			= 2164260976,
		/// <summary>
		/// <para>
		/// Failure IncompatibleHWConfiguration 
		/// </para>
		/// <para>
		/// Mainboard HW and IPC Diagnose HW are not compatible (e.g. MB10_HART combined with PA_FF IO) 
		/// </para>
		/// <para>
		/// IncompatibleHWConfiguration 107CheckElectronicModules_MI 
		/// </para>
		/// </summary>
		Failure_IncompatibleHWConfiguration_1_go	= 16777323,
		Failure_IncompatibleHWConfiguration_1_come	= 2164260971,
		/// <summary>
		/// <para>
		/// Failure LELinearizationTableConfigError 
		/// </para>
		/// <para>
		/// The value at the input is NaN. 
		/// </para>
		/// <para>
		/// LELinearizationTableConfigError 117CheckLinearizationTableInstruction_MI 
		/// </para>
		/// </summary>
		Failure_LELinearizationTableConfigError_1_go	= 16777333,
		Failure_LELinearizationTableConfigError_1_come	= 2164260981,
		/// <summary>
		/// <para>
		/// Failure ElectronicTemperatureOutOfRangeCritical 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// ElectronicTemperatureOutOfRangeCritical 136TemperatureOutOfRange_MI 
		/// </para>
		/// </summary>
		Failure_ElectronicTemperatureOutOfRangeCritical_1_go	= 16777352,
		Failure_ElectronicTemperatureOutOfRangeCritical_1_come	= 2164261000,
		/// <summary>
		/// <para>
		/// Check LevelCustomSimulationActive 
		/// </para>
		/// <para>
		/// One of the custom values is simulated. 
		/// </para>
		/// <para>
		/// LevelCustomSimulationActive 119DeactivateSimulation_MI 
		/// </para>
		/// </summary>
		Check_LevelCustomSimulationActive_1_go	= 33554551,
		Check_LevelCustomSimulationActive_1_come	= 2181038199,
		/// <summary>
		/// <para>
		/// Failure SupplyVoltageSMError 
		/// </para>
		/// <para>
		/// 5V-HF fail 
		/// </para>
		/// <para>
		/// SupplyVoltageSMError 180ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_SupplyVoltageSMError_1_go		= 16777396,
		Failure_SupplyVoltageSMError_1_come		= 2164261044,
		/// <summary>
		/// <para>
		/// Check ParaUploadActive 
		/// </para>
		/// <para>
		/// Parameter upload active. 
		/// </para>
		/// <para>
		/// ParaUploadActive 108UpDownloadActive_MI 
		/// </para>
		/// </summary>
		Check_ParaUploadActive_1_go				= 33554540,
		Check_ParaUploadActive_1_come			= 2181038188,
		/// <summary>
		/// <para>
		/// Information DisplayBackupComparePerformed 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_DisplayBackupComparePerformed_1	= 268435645,
		/// <summary>
		/// <para>
		/// Failure MemoryContentErrorFT 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// MemoryContentErrorFT 158ResetDeviceAndContactService_MI 
		/// </para>
		/// </summary>
		Failure_MemoryContentErrorFT_1_go		= 16777374,
		Failure_MemoryContentErrorFT_1_come		= 2164261022,
		/// <summary>
		/// <para>
		/// Information ParameterReset 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_ParameterReset_1			= 268435546,
		/// <summary>
		/// <para>
		/// Maintenance MemoryContentErrorReset 
		/// </para>
		/// <para>
		/// A file needed for the Parameter Reset  is corrupted. Result: The concerned reset levels can not be triggered anymore. This is no problem, as long the customer is not forced to perform a reset (e.g. customer reset). 
		/// </para>
		/// <para>
		/// MemoryContentErrorReset 226DoNotResetAndContactService_MI 
		/// </para>
		/// </summary>
		Maintenance_MemoryContentErrorReset_1_go	= 67109090,
		Maintenance_MemoryContentErrorReset_1_come	= 2214592738,
		/// <summary>
		/// <para>
		/// Failure FT_ContentIncompatibeOrCorrupt 
		/// </para>
		/// <para>
		/// Content of the feed through does not fit to the device type. 
		/// </para>
		/// <para>
		/// FT_ContentIncompatibeOrCorrupt 98RestartDeviceAndContactEH_MI 
		/// </para>
		/// </summary>
		Failure_FT_ContentIncompatibeOrCorrupt_1_go	= 16777314,
		Failure_FT_ContentIncompatibeOrCorrupt_1_come	= 2164260962,
		/// <summary>
		/// <para>
		/// Failure IPCDiagCommunicationError 
		/// </para>
		/// <para>
		/// A communication error on IPC Diagnose (communication between MB and IO module) is detected. 
		/// </para>
		/// <para>
		/// IPCDiagCommunicationError 126CheckModuleConnection_MI 
		/// </para>
		/// </summary>
		Failure_IPCDiagCommunicationError_1_go	= 16777342,
		Failure_IPCDiagCommunicationError_1_come	= 2164260990,
		/// <summary>
		/// <para>
		/// Failure DSDefectOnIOModule 
		/// </para>
		/// <para>
		/// The Dagnosis SW on IO-Module detects an CRC error in data storage. 
		/// </para>
		/// <para>
		/// DSDefectOnIOModule 129RestartDeviceAndChangeIO_MI 
		/// </para>
		/// </summary>
		Failure_DSDefectOnIOModule_1_go			= 16777345,
		Failure_DSDefectOnIOModule_1_come		= 2164260993,
		/// <summary>
		/// <para>
		/// Failure ReadBackCurrentIsWrongAlarm 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// ReadBackCurrentIsWrongAlarm 173CheckWiring_MI 
		/// </para>
		/// </summary>
		Failure_ReadBackCurrentIsWrongAlarm_1_go	= 16777389,
		Failure_ReadBackCurrentIsWrongAlarm_1_come	= 2164261037,
		/// <summary>
		/// <para>
		/// Failure EchoLostAlarm 
		/// </para>
		/// <para>
		/// Echo Lost Alarm is occured. 
		/// </para>
		/// <para>
		/// EchoLostAlarm 118EchoLost_MI 
		/// </para>
		/// </summary>
		Failure_EchoLostAlarm_1_go				= 16777334,
		Failure_EchoLostAlarm_1_come			= 2164260982,
		/// <summary>
		/// <para>
		/// Out of specification RangeCurrentOut 
		/// </para>
		/// <para>
		/// Current output out of range 
		/// </para>
		/// <para>
		/// RangeCurrentOut_1 153RangeCurrentOut_MI 
		/// </para>
		/// </summary>
		Out_of_specification_RangeCurrentOut_1_go	= 134217881,
		Out_of_specification_RangeCurrentOut_1_come	= 2281701529,
		/// <summary>
		/// <para>
		/// Out of specification RangeCurrentOut 
		/// </para>
		/// <para>
		/// Current output out of range 
		/// </para>
		/// <para>
		/// RangeCurrentOut_2 153RangeCurrentOut_MI 
		/// </para>
		/// </summary>
		Out_of_specification_RangeCurrentOut_2_go	= 134283417,
		Out_of_specification_RangeCurrentOut_2_come	= 2281767065,
		/// <summary>
		/// <para>
		/// Failure SequenceCounterKMIsInvalid 
		/// </para>
		/// <para>
		/// This event is set if the Sensor-Module detects a wrong sequence of the capa Module. 
		/// </para>
		/// <para>
		/// SequenceCounterKMIsInvalid 175ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_SequenceCounterKMIsInvalid_1_go	= 16777391,
		Failure_SequenceCounterKMIsInvalid_1_come	= 2164261039,
		/// <summary>
		/// <para>
		/// Failure IncompatibleSWConfiguration 
		/// </para>
		/// <para>
		/// Mainboard SW and IPC Diagnose SW are not compatible 
		/// </para>
		/// <para>
		/// IncompatibleSWConfiguration 103CheckSoftware_MI 
		/// </para>
		/// </summary>
		Failure_IncompatibleSWConfiguration_1_go	= 16777319,
		Failure_IncompatibleSWConfiguration_1_come	= 2164260967,
		/// <summary>
		/// <para>
		/// Out of specification PropagationVelocityChanged 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// PropagationVelocityChanged 88PropagationVelocityChanged_MI 
		/// </para>
		/// </summary>
		Out_of_specification_PropagationVelocityChanged_1_go	= 134217816,
		Out_of_specification_PropagationVelocityChanged_1_come	= 2281701464,
		/// <summary>
		/// <para>
		/// Information DisplayBackupRestorePerformed 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_DisplayBackupRestorePerformed_1	= 268435642,
		/// <summary>
		/// <para>
		/// Failure IPCSmTimeOut 
		/// </para>
		/// <para>
		/// IPC SM time out 
		/// </para>
		/// <para>
		/// IPCSmTimeOut 166ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_IPCSmTimeOut_1_go				= 16777382,
		Failure_IPCSmTimeOut_1_come				= 2164261030,
		/// <summary>
		/// <para>
		/// Failure LPKErrorMBIsDetected 
		/// </para>
		/// <para>
		/// A wrong logical path of program run is detected. 
		/// </para>
		/// <para>
		/// LPKErrorMBIsDetected 127ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_LPKErrorMBIsDetected_1_go		= 16777343,
		Failure_LPKErrorMBIsDetected_1_come		= 2164260991,
		/// <summary>
		/// <para>
		/// Failure MemoryContentErrorPWD 
		/// </para>
		/// <para>
		/// Drag - Indicator Memory corrupted. 
		/// </para>
		/// <para>
		/// MemoryContentErrorPWD 225ResetDeviceAndContactService_MI 
		/// </para>
		/// </summary>
		Failure_MemoryContentErrorPWD_1_go		= 16777441,
		Failure_MemoryContentErrorPWD_1_come	= 2164261089,
		/// <summary>
		/// <para>
		/// Failure LastParaDownloadNotSuccessful 
		/// </para>
		/// <para>
		/// Last parameter download ended up with errors 
		/// </para>
		/// <para>
		/// LastParaDownloadNotSuccessful 139RetryDownload_MI 
		/// </para>
		/// </summary>
		Failure_LastParaDownloadNotSuccessful_1_go	= 16777355,
		Failure_LastParaDownloadNotSuccessful_1_come	= 2164261003,
		/// <summary>
		/// <para>
		/// Failure SmGeneralError 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// SmGeneralError 167ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_SmGeneralError_1_go				= 16777383,
		Failure_SmGeneralError_1_come			= 2164261031,
		/// <summary>
		/// <para>
		/// Information DisplayUserLevelChanged 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_DisplayUserLevelChanged_1	= 268435712,
		/// <summary>
		/// <para>
		/// Failure StaticRAMDefectOnMB 
		/// </para>
		/// <para>
		/// CRC error in the static RAM on MB is detected. 
		/// </para>
		/// <para>
		/// StaticRAMDefectOnMB 132ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_StaticRAMDefectOnMB_1_go		= 16777348,
		Failure_StaticRAMDefectOnMB_1_come		= 2164260996,
		/// <summary>
		/// <para>
		/// Failure MemoryContantErrorSM 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// MemoryContantErrorSM 183ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_MemoryContantErrorSM_1_go		= 16777399,
		Failure_MemoryContantErrorSM_1_come		= 2164261047,
		/// <summary>
		/// <para>
		/// Information PowerOn 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// </summary>
		Information_PowerOn_1					= 268435545,
		/// <summary>
		/// <para>
		/// Information FirmwareChange 
		/// </para>
		/// <para>
		/// This event is set, if a new firmware revision is loaded in thwe device. 
		/// </para>
		/// </summary>
		Information_FirmwareChange_1			= 268435791,
		/// <summary>
		/// <para>
		/// Out of specification LevelInSafetyDistance 
		/// </para>
		/// <para>
		/// no description available 
		/// </para>
		/// <para>
		/// LevelInSafetyDistance 94LevelInSafetyDistance_MI 
		/// </para>
		/// </summary>
		Out_of_specification_LevelInSafetyDistance_1_go	= 134217822,
		Out_of_specification_LevelInSafetyDistance_1_come	= 2281701470,
		/// <summary>
		/// <para>
		/// Failure StaticRAMDefectOnSM 
		/// </para>
		/// <para>
		/// CRC error in the static RAM on SM is detected. 
		/// </para>
		/// <para>
		/// StaticRAMDefectOnSM 179ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_StaticRAMDefectOnSM_1_go		= 16777395,
		Failure_StaticRAMDefectOnSM_1_come		= 2164261043,
		/// <summary>
		/// <para>
		/// Information HistoryReset 
		/// </para>
		/// <para>
		/// Information, that the history has been reset. 
		/// </para>
		/// </summary>
		Information_HistoryReset_1				= 268435607,
		/// <summary>
		/// <para>
		/// Information DisplayConnected 
		/// </para>
		/// <para>
		/// - 
		/// </para>
		/// </summary>
		Information_DisplayConnected_1			= 268435640,
		/// <summary>
		/// <para>
		/// Failure KmLzpkError 
		/// </para>
		/// <para>
		/// Capa module LZPK error 
		/// </para>
		/// <para>
		/// KmLzpkError 169ChangeMainElectronics_MI 
		/// </para>
		/// </summary>
		Failure_KmLzpkError_1_go				= 16777385,
		Failure_KmLzpkError_1_come				= 2164261033,
		/// <summary>
		/// <para>
		/// Failure ConfigurationSetIncompatibleToPresentSWVersion 
		/// </para>
		/// <para>
		/// Configuration Set (parameter values) is not compatible with the present software version. This can happen after software up/downgarde or change of mainboard. 
		/// </para>
		/// <para>
		/// ConfigurationSetIncompatibleToPresentSWVersion 96RestartDeviceAndContactEH_MI 
		/// </para>
		/// </summary>
		Failure_ConfigurationSetIncompatibleToPresentSWVersion_1_go	= 16777312,
		Failure_ConfigurationSetIncompatibleToPresentSWVersion_1_come	= 2164260960,
	
	}
	#endregion
	}
}
