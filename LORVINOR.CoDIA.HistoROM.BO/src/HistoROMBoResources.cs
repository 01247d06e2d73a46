/*
 * Provides the localized texts of the HistoROM business object as static LocalizedString fields
 * grouped in nested classes: error and status messages, export sheet and item names, print
 * captions, a settings hint, tab captions and a table of control labels. Every entry is built from
 * the same resource set name, a key, an identifier and the English text given twice. For the named
 * fields the key is the dotted path of the nested class names plus the field name, while the
 * control table uses the bare control id as its key. No logic runs here: the fields are created
 * once, when their nested class is first used, and callers turn them into text, as the completion
 * sequence does with ResourceManager.GetString for an error message it receives.
 */
using CoDIA.Infrastructure.Localization;

namespace LORVINOR.CoDIA.HistoROM.BO
{
	/// <summary>
	/// Holds the text resources of the business object. The nested classes are used only as
	/// namespaces for the static texts; each text is looked up by its key in the
	/// "Resources.HistoROMBoResources" resource set, the default text being the English one.
	/// </summary>
	public class HistoROMBoResources
	{
		/// <summary>
		/// Message texts grouped by the part that reports them; the nested class names only group
		/// the keys, and each key begins with "ErrorMessages." followed by the group name.
		/// </summary>
		public class ErrorMessages
		{
			/// <summary>
			/// One text per trend channel, numbered 1 to 4 in the text and One to Four in the field
			/// name; a caller that picks by channel index 0 to 3 must map the index itself, because
			/// this group offers no array.
			/// </summary>
			public class CreateDiagrammCurvesErrors
			{
				/// <summary>
				/// Key example: the group path ErrorMessages.CreateDiagrammCurvesErrors plus the
				/// field name ErrorDuringCreationOfGraphOne gives the key on this line. The key is
				/// a literal, so renaming the field leaves the lookup unchanged, but changing the
				/// key needs a matching entry in the resource set.
				/// </summary>
				public static readonly LocalizedString ErrorDuringCreationOfGraphOne = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.CreateDiagrammCurvesErrors.ErrorDuringCreationOfGraphOne", "D4BA987A-FA48-4037-8DAA-A4974CD7DE5A", "The curve of channel 1 could not be created.", "The curve of channel 1 could not be created.");
				public static readonly LocalizedString ErrorDuringCreationOfGraphTwo = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.CreateDiagrammCurvesErrors.ErrorDuringCreationOfGraphTwo", "D3BF426F-809B-454A-AE51-3DC14C1F66EB", "The curve of channel 2 could not be created.", "The curve of channel 2 could not be created.");
				public static readonly LocalizedString ErrorDuringCreationOfGraphThree = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.CreateDiagrammCurvesErrors.ErrorDuringCreationOfGraphThree", "5CC7A0FB-FFD7-406C-89D7-93A1493BFD47", "The curve of channel 3 could not be created.", "The curve of channel 3 could not be created.");
				/// <summary>
				/// Channel 4 is the last one; the completion sequence stops at four channels
				/// (TrendChannelCount) even when more unit parameters are detected, so these
				/// per-channel texts go up to channel 4 only.
				/// </summary>
				public static readonly LocalizedString ErrorDuringCreationOfGraphFour = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.CreateDiagrammCurvesErrors.ErrorDuringCreationOfGraphFour", "5CEE9E33-4E87-4D04-A886-1A529E5B775F", "The curve of channel 4 could not be created.", "The curve of channel 4 could not be created.");
			}
			/// <summary>
			/// A single text for a cursor request that cannot be interpreted.
			/// </summary>
			public class CursorLabelsCreatorErrors
			{
				public static readonly LocalizedString ErrorDuringInterpretationOfCursorRequests = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.CursorLabelsCreatorErrors.ErrorDuringInterpretationOfCursorRequests", "0E11E7E4-245C-4339-8EF6-D86D1E368CDE", "The cursor request could not be interpreted.", "The cursor request could not be interpreted.");
			}
			/// <summary>
			/// The text names its cause (an unknown view request), so it fits only that failure and
			/// not other update errors.
			/// </summary>
			public class DataManagerErrors
			{
				public static readonly LocalizedString ErrorDuringUpdateOfBoHistoROMView = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.DataManagerErrors.ErrorDuringUpdateOfBoHistoROMView", "E2D23074-FA6D-488E-93B0-E68B9464A18F", "The view could not be updated: unknown view request.", "The view could not be updated: unknown view request.");
			}
			/// <summary>
			/// Despite the group name, this group also holds a success notice and the started and
			/// finished notices next to the unit read failures, so a text's severity cannot be told
			/// from the group it sits in.
			/// </summary>
			public class HistoROMBOErrors
			{
				/// <summary>
				/// The key repeats the field name letter for letter, here DataTransferSuccessfull;
				/// a translation is found only when the resource set has an entry under exactly
				/// this spelling.
				/// </summary>
				public static readonly LocalizedString DataTransferSuccessfull = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMBOErrors.DataTransferSuccessfull", "9F3CEE48-B311-49A6-BB0F-06E25B7FFC59", "Data transfer finished successfully.", "Data transfer finished successfully.");
				/// <summary>
				/// Text for a factor or offset that cannot be read. In the completion sequence
				/// these values are read only after the units of all channels, into one slot per
				/// offset or factor parameter.
				/// </summary>
				public static readonly LocalizedString FactorOrOffsetOfUserDefinedUnit = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMBOErrors.FactorOrOffsetOfUserDefinedUnit", "5161291F-2768-406B-96B6-58676509EA72", "The factor or offset of the user defined unit could not be read.", "The factor or offset of the user defined unit could not be read.");
				/// <summary>
				/// Text about the event filters of the offline data set. The completion sequence
				/// reads the possible events and filter names first, and only when the known events
				/// or the filter list are still missing.
				/// </summary>
				public static readonly LocalizedString PossibleFiltersFromOfflineDevice = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMBOErrors.PossibleFiltersFromOfflineDevice", "B3AB7611-FE22-41A3-B413-710BC4014D0C", "The possible event filters could not be read from the offline data set.", "The possible event filters could not be read from the offline data set.");
				/// <summary>
				/// The unit texts come in pairs per channel: the first is for the list of possible
				/// units and the second for the current unit. This matches the two reads the
				/// completion sequence makes per channel, possible units first and then the current
				/// unit.
				/// </summary>
				public static readonly LocalizedString ReadingUnitsOfTrendOneFailed = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMBOErrors.ReadingUnitsOfTrendOneFailed", "C3E18462-25D0-478D-B23C-B42451F8BA2F", "Reading the units of channel 1 failed.", "Reading the units of channel 1 failed.");
				public static readonly LocalizedString ReadingCurrentUnitOfTrendOneFailed = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMBOErrors.ReadingCurrentUnitOfTrendOneFailed", "000ECDEA-6341-482D-8189-9076A6C64A73", "Reading the current unit of channel 1 failed.", "Reading the current unit of channel 1 failed.");
				/// <summary>
				/// Same pair for channel 2; the channel number appears only in the text and in the
				/// field name, with One to Four spelled out.
				/// </summary>
				public static readonly LocalizedString ReadingUnitsOfTrendTwoFailed = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMBOErrors.ReadingUnitsOfTrendTwoFailed", "6128A37C-4268-4FD4-A8AC-C973E3B12624", "Reading the units of channel 2 failed.", "Reading the units of channel 2 failed.");
				public static readonly LocalizedString ReadingCurrentUnitOfTrendTwoFailed = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMBOErrors.ReadingCurrentUnitOfTrendTwoFailed", "3B1BA7D2-CE4B-4995-ADCD-C5CC894954FE", "Reading the current unit of channel 2 failed.", "Reading the current unit of channel 2 failed.");
				public static readonly LocalizedString ReadingUnitsOfTrendThreeFailed = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMBOErrors.ReadingUnitsOfTrendThreeFailed", "B357CF00-4551-4CCF-8E2B-19FB438F8D40", "Reading the units of channel 3 failed.", "Reading the units of channel 3 failed.");
				public static readonly LocalizedString ReadingCurrentUnitOfTrendThreeFailed = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMBOErrors.ReadingCurrentUnitOfTrendThreeFailed", "B4174982-A4A4-4029-83E2-C8C75DC57F96", "Reading the current unit of channel 3 failed.", "Reading the current unit of channel 3 failed.");
				public static readonly LocalizedString ReadingUnitsOfTrendFourFailed = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMBOErrors.ReadingUnitsOfTrendFourFailed", "199B18BA-FD60-44BB-921F-C43CDFBC92DD", "Reading the units of channel 4 failed.", "Reading the units of channel 4 failed.");
				public static readonly LocalizedString ReadingCurrentUnitOfTrendFourFailed = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMBOErrors.ReadingCurrentUnitOfTrendFourFailed", "DE0395EA-D1D0-4590-BB0E-3F0AE705E355", "Reading the current unit of channel 4 failed.", "Reading the current unit of channel 4 failed.");
				/// <summary>
				/// Started and finished form a pair around reading the channel configuration; both
				/// are notices, not failures, although they sit among the error messages.
				/// </summary>
				public static readonly LocalizedString ReadingDataFromDeviceStarted = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMBOErrors.ReadingDataFromDeviceStarted", "83A5F520-16C1-419E-A794-30AD8F83A47A", "Reading the channel configuration from the device started.", "Reading the channel configuration from the device started.");
				public static readonly LocalizedString ReadingDataFromDeviceFinished = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMBOErrors.ReadingDataFromDeviceFinished", "2961C5C7-225F-4F22-9CB5-D7B907984EBE", "Reading the channel configuration from the device finished.", "Reading the channel configuration from the device finished.");
			}
			/// <summary>
			/// A single text for a HistoROM description that could not be read from the device.
			/// </summary>
			public class HRDescriptionErrors
			{
				public static readonly LocalizedString DescriptionNotRead = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HRDescriptionErrors.DescriptionNotRead", "D2267684-2F4A-42F1-B379-384C604A3182", "The HistoROM description of the device could not be read.", "The HistoROM description of the device could not be read.");
			}
			/// <summary>
			/// Texts for the Excel export: a general failure, a failure to delete a file that
			/// already exists, and success.
			/// </summary>
			public class HistoROMExcelWriter
			{
				public static readonly LocalizedString ErrorDuringExportToExcel = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMExcelWriter.ErrorDuringExportToExcel", "5CCC8208-C624-4EAC-A364-2E2A907481A9", "The export to Excel failed.", "The export to Excel failed.");
				/// <summary>
				/// The text refers to an existing file, so it applies only where a file already
				/// present is removed; other export failures use ErrorDuringExportToExcel.
				/// </summary>
				public static readonly LocalizedString ErrorDuringFileDeletion = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMExcelWriter.ErrorDuringFileDeletion", "2BC13ACF-3307-466B-806D-9E75A70F1E88", "The existing file could not be deleted.", "The existing file could not be deleted.");
				public static readonly LocalizedString ExportSuccessfull = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMExcelWriter.ExportSuccessfull", "FB790F53-4B68-40BF-B4C6-F1523F3FF780", "The export to Excel finished successfully.", "The export to Excel finished successfully.");
			}
			/// <summary>
			/// The success and failure texts for loading and saving come in matching pairs, so each
			/// outcome of either operation has its own key.
			/// </summary>
			public class HistoROMSaveLoad
			{
				public static readonly LocalizedString LoadSuccessfull = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMSaveLoad.LoadSuccessfull", "D6DE7101-58F8-44D8-A479-0ED980641100", "The file was loaded successfully.", "The file was loaded successfully.");
				/// <summary>
				/// Every failure text here says only that the operation failed, without a cause;
				/// any detail must come from elsewhere.
				/// </summary>
				public static readonly LocalizedString LoadNotSuccessfull = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMSaveLoad.LoadNotSuccessfull", "EF101CBE-0904-4022-885F-879951798A36", "The file could not be loaded.", "The file could not be loaded.");
				public static readonly LocalizedString SaveSuccessfull = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMSaveLoad.SaveSuccessfull", "094A540A-B120-4165-B19A-16A0563D11F0", "The file was saved successfully.", "The file was saved successfully.");
				public static readonly LocalizedString SaveNotSuccessfull = new LocalizedString("Resources.HistoROMBoResources", "ErrorMessages.HistoROMSaveLoad.SaveNotSuccessfull", "6BAAE98D-3E1A-4692-A95C-05E8F84745EC", "The file could not be saved.", "The file could not be saved.");
			}
		}

		/// <summary>
		/// Names used by the export: the sheet names Device, Events and Values, the item heads Item
		/// and Value, and the four device items. The device items are the same four, in the same
		/// order, that the completion sequence reads from the device: tag, type, order code and
		/// serial number.
		/// </summary>
		public class Export
		{
			public static readonly LocalizedString SheetDevice = new LocalizedString("Resources.HistoROMBoResources", "Export.SheetDevice", "BAAB7EE6-912B-46AB-B341-7B7B58D05E2E", "Device", "Device");
			public static readonly LocalizedString Item = new LocalizedString("Resources.HistoROMBoResources", "Export.Item", "06F47A90-3DDE-4D97-83E0-4C7BE126B97B", "Item", "Item");
			public static readonly LocalizedString Value = new LocalizedString("Resources.HistoROMBoResources", "Export.Value", "3F68E23B-BA56-43E9-AA95-82C2E12AEB82", "Value", "Value");
			public static readonly LocalizedString DeviceTag = new LocalizedString("Resources.HistoROMBoResources", "Export.DeviceTag", "4C865282-BC06-4795-8A26-43F20737E1C0", "Device tag", "Device tag");
			public static readonly LocalizedString DeviceType = new LocalizedString("Resources.HistoROMBoResources", "Export.DeviceType", "5D79C5B2-C9DA-4609-8CD5-60DD0C842C88", "Device type", "Device type");
			/// <summary>
			/// The only field here that starts in lower case; its key keeps that spelling,
			/// Export.deviceOrderCode, so the resource entry must use it too.
			/// </summary>
			public static readonly LocalizedString deviceOrderCode = new LocalizedString("Resources.HistoROMBoResources", "Export.deviceOrderCode", "BE856D53-BC16-4707-8AC3-A1C4043BCFF8", "Order code", "Order code");
			public static readonly LocalizedString DeviceSerialNumber = new LocalizedString("Resources.HistoROMBoResources", "Export.DeviceSerialNumber", "461B0323-73D9-4371-8AA8-188288D33C24", "Serial number", "Serial number");
			public static readonly LocalizedString SheetEvents = new LocalizedString("Resources.HistoROMBoResources", "Export.SheetEvents", "D6F75A57-0628-4FF5-A466-A38EFA7C4B9C", "Events", "Events");
			public static readonly LocalizedString SheetValues = new LocalizedString("Resources.HistoROMBoResources", "Export.SheetValues", "D93A1D3F-801A-40BE-AA10-6797E63DAFCC", "Values", "Values");
		}

		/// <summary>
		/// Captions for printing; the only group is General, so every key here begins with
		/// "Printing.General.".
		/// </summary>
		public class Printing
		{
			public class General
			{
				public static readonly LocalizedString HistoROMText = new LocalizedString("Resources.HistoROMBoResources", "Printing.General.HistoROMText", "AB7E7F32-4F0F-4ED0-9336-09DE78262251", "HistoROM", "HistoROM");
				public static readonly LocalizedString DiagramLegend = new LocalizedString("Resources.HistoROMBoResources", "Printing.General.DiagramLegend", "38092511-4927-4881-99A8-99A40A2AA4EB", "Diagram legend", "Diagram legend");
				/// <summary>
				/// Progress text for the phase in which the HistoROM data is read for a printout.
				/// </summary>
				public static readonly LocalizedString HistoRomReadRecordPhase = new LocalizedString("Resources.HistoROMBoResources", "Printing.General.HistoRomReadRecordPhase", "81CE11C7-BEBB-4DAF-A2AB-A971AC1A1788", "Reading the HistoROM data for printing", "Reading the HistoROM data for printing");
			}
		}

		/// <summary>
		/// The hint only states a device behaviour. Nothing in this class checks or enforces it;
		/// the text is shown as it stands.
		/// </summary>
		public class Settings
		{
			/// <summary>
			/// Label shown with HintText; the two are separate keys, so the label and the text are
			/// translated separately.
			/// </summary>
			public static readonly LocalizedString HintLabel = new LocalizedString("Resources.HistoROMBoResources", "Settings.HintLabel", "7B5BBD05-A3A8-44BC-89E0-1E371F0AE629", "Hint", "Hint");
			public static readonly LocalizedString HintText = new LocalizedString("Resources.HistoROMBoResources", "Settings.HintText", "9F3AC894-7693-4231-9B52-8DEFB2D6501D", "Changing a channel or the interval clears the trend data stored in the device.", "Changing a channel or the interval clears the trend data stored in the device.");
		}

		/// <summary>
		/// GUI captions in two forms: the labels and tab captions as named fields with prefixed
		/// keys, and the control table with bare keys.
		/// </summary>
		public class LabelsAndCaptionsGUI
		{
			public class HistoROMLabels
			{
				/// <summary>
				/// The same word Description also appears in the control table under the bare key
				/// LabelDescription. The keys differ
				/// (LabelsAndCaptionsGUI.HistoROMLabels.LabelDescription versus LabelDescription),
				/// so the two entries can be translated independently.
				/// </summary>
				public static readonly LocalizedString LabelDescription = new LocalizedString("Resources.HistoROMBoResources", "LabelsAndCaptionsGUI.HistoROMLabels.LabelDescription", "321814BB-E13E-4D9B-B881-4909BDF23ED4", "Description", "Description");
				public static readonly LocalizedString LabelEvent = new LocalizedString("Resources.HistoROMBoResources", "LabelsAndCaptionsGUI.HistoROMLabels.LabelEvent", "2556E906-F77D-44EA-876B-6297489EC4CA", "Event", "Event");
				/// <summary>
				/// A full sentence rather than a caption; it is the only text in this group that
				/// reports a state instead of naming a column.
				/// </summary>
				public static readonly LocalizedString LabelHistoROMNotActivated = new LocalizedString("Resources.HistoROMBoResources", "LabelsAndCaptionsGUI.HistoROMLabels.LabelHistoROMNotActivated", "D8043430-C731-4B58-9732-43CC49B978EC", "The software option Extended HistoROM is not active.", "The software option Extended HistoROM is not active.");
			}
			/// <summary>
			/// The tab captions Graphic, Statistic and Event list also appear in the control table
			/// under the tp...ViewModelRef keys, so changing one text leaves the other unchanged.
			/// </summary>
			public class TabCaptions
			{
				public static readonly LocalizedString TabGraphic = new LocalizedString("Resources.HistoROMBoResources", "LabelsAndCaptionsGUI.TabCaptions.TabGraphic", "B2694B0C-0A3F-415C-9F32-3A414FA127AC", "Graphic", "Graphic");
				public static readonly LocalizedString TabStatistic = new LocalizedString("Resources.HistoROMBoResources", "LabelsAndCaptionsGUI.TabCaptions.TabStatistic", "41CE31A7-EA4E-4CAB-AFF8-3B392CB4A87D", "Statistic", "Statistic");
				public static readonly LocalizedString TabTable = new LocalizedString("Resources.HistoROMBoResources", "LabelsAndCaptionsGUI.TabCaptions.TabTable", "9EA5259B-A5B8-4656-AFEC-813570B75947", "Event list", "Event list");
			}
			/// <summary>
			/// Unlike the groups above, ControlsRef holds unnamed entries in an array; each entry
			/// carries the control id itself as its key, with no group prefix. Several texts repeat
			/// under different ids, for example Date/Time for LabelDateTime, LabelDateTimeViewModel
			/// and LabelFooterDateTimeTextViewModel. Readonly fixes only the array reference, so
			/// the entries themselves can still be replaced at run time.
			/// </summary>
			public class Controlls
			{
				/// <summary>
				/// Labels and captions of the controls, keyed by the control's id (the key is the id the
				/// labels are stored under in the data container).
				/// </summary>
				public static readonly LocalizedString[] ControlsRef = new LocalizedString[]
				{
					new LocalizedString("Resources.HistoROMBoResources", "GroupBoxChannelStatisticViewModel", "8BF16C86-A290-4389-9BB2-99D77FABA89E", "Channel statistic", "Channel statistic"),
					new LocalizedString("Resources.HistoROMBoResources", "GroupBoxOverallStatisticViewModel", "74BE6905-FEBE-40B4-AF0B-5F3E972C45F8", "Overall statistic", "Overall statistic"),
					new LocalizedString("Resources.HistoROMBoResources", "GroupBoxCursorDataViewModel", "CC11D70D-1B8A-4CD2-96A6-263CC7320E0B", "Cursor data", "Cursor data"),
					new LocalizedString("Resources.HistoROMBoResources", "GroupBoxMessagesViewModel", "E54B3120-2883-4999-8E81-04C092F2DAB0", "Messages", "Messages"),
					new LocalizedString("Resources.HistoROMBoResources", "GroupBoxNavigationViewModel", "28EB1902-BECA-4B6D-AFBE-2CD6D9579D6C", "Navigation", "Navigation"),
					new LocalizedString("Resources.HistoROMBoResources", "GroupBoxVisibilityEventsViewModel", "E338F5B0-0001-49F3-9532-114BF2643D9F", "Visible events", "Visible events"),
					new LocalizedString("Resources.HistoROMBoResources", "GroupBoxVisibilityMeasuredValuesViewModel", "905BC68C-BDA7-47E2-A861-DF16287928FC", "Visible measured values", "Visible measured values"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelDateTime", "42269C4E-B1BD-4BBC-B267-F9AD4F9C17E4", "Date/Time", "Date/Time"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelDescription", "400B9FB3-7FD0-4F9C-A5D5-0A28C07940FF", "Description", "Description"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelEvent", "98075A69-D5EC-4BC8-BB1F-1AB988FAE349", "Event", "Event"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelOperationhour", "52F743D2-64E2-4938-9714-964CFA78B761", "Operating time", "Operating time"),
					new LocalizedString("Resources.HistoROMBoResources", "tpEventlistViewModelRef", "C72B59C5-D6C6-47E0-99C2-8C4B681955B8", "Event list", "Event list"),
					new LocalizedString("Resources.HistoROMBoResources", "tpMeasuredValueViewModelRef", "178BE004-1979-4BD0-B3F0-DED192F31214", "Graphic", "Graphic"),
					new LocalizedString("Resources.HistoROMBoResources", "tpStatisticsViewModelRef", "D292336C-D450-4A6E-A195-F58FB9DE090D", "Statistic", "Statistic"),
					new LocalizedString("Resources.HistoROMBoResources", "tpOptionsViewModelRef", "DED45E9B-7B8C-4A88-99B2-156A00C22E91", "Settings", "Settings"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelDateTimeViewModel", "7D55C46B-5B61-42BE-91D8-5FDB363A0DB3", "Date/Time", "Date/Time"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelFooterDateTimeTextViewModel", "C07210A5-6116-4430-8CE0-90C2DFA61301", "Date/Time", "Date/Time"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelOperationhourViewModel", "63DE1769-2001-4A7A-99AA-DC82A78EB090", "Operating time", "Operating time"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelSequence", "ABA5BC5F-2598-418E-9BAF-12748E0984CF", "No.", "No."),
					new LocalizedString("Resources.HistoROMBoResources", "LabelNavigationDescription", "AB360DAB-48E3-4E7B-84B8-0B7D344F1F8C", "Description", "Description"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelNavigationEvent", "2A7D360D-A8F6-48E9-AD74-416B604F3711", "Event", "Event"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelLoggingIntervalViewModel", "5E89CCD6-CA7A-4876-8B07-8F80C3BD1FFA", "Logging interval", "Logging interval"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelLoggingIntervalUnitViewModel", "38250E1F-9968-43FC-B49B-CF2343435189", "s", "s"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelNumberValuesPerChannelViewModel", "EECDFAA4-0E64-41E3-A657-C7D45C56F45D", "Values per channel", "Values per channel"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelTimeFirstValueViewModel", "075E3DC6-8851-420F-8B1C-89FE6C8362C4", "Time of first value", "Time of first value"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelTimeLastValueViewModel", "EBC25AD6-19BB-4E06-9BD8-E0EB059C6851", "Time of last value", "Time of last value"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelMinimumViewModel", "8DF701E8-1F3E-48B7-8CD6-B7094C7CD5BB", "Minimum", "Minimum"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelMaximumViewModel", "920A9845-EA2D-4A05-B738-12F29538B40E", "Maximum", "Maximum"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelMeanValueViewModel", "132C4ABB-1949-40C2-87BA-CD9B0640E12A", "Mean value", "Mean value"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelRangeViewModel", "2B547122-689B-4CDC-BCDA-09C180E10529", "Range", "Range"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelStandardDeviationViewModel", "53EE20A8-300E-4A3E-BF93-08241F61F75C", "Standard deviation", "Standard deviation"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelCursor1ViewModel", "472B90C3-937E-41CB-A2C7-C391ED732A11", "Cursor 1", "Cursor 1"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelCursor2ViewModel", "BC25FF08-EB93-4DF0-9321-4892B2273942", "Cursor 2", "Cursor 2"),
					new LocalizedString("Resources.HistoROMBoResources", "LabelDivViewModel", "9A5FBFDA-D32D-4377-93FD-AC3D39CD2706", "Difference", "Difference"),
					new LocalizedString("Resources.HistoROMBoResources", "CheckBoxEventsViewModel", "169512AF-134E-4D82-8825-0E7A039652EC", "Events", "Events"),
					new LocalizedString("Resources.HistoROMBoResources", "CheckBoxMeasuredValuesViewModel", "C8AEDADF-FD5B-40D9-8C0D-52DBA774209A", "Measured values", "Measured values"),
					new LocalizedString("Resources.HistoROMBoResources", "CheckBoxFilter1ViewModel", "D1FE43DD-8282-468B-8E2B-D60648FFED3A", "Channel 1", "Channel 1"),
					new LocalizedString("Resources.HistoROMBoResources", "CheckBoxFilter2ViewModel", "060546E2-9790-4650-8680-CE00A556D599", "Channel 2", "Channel 2"),
					new LocalizedString("Resources.HistoROMBoResources", "CheckBoxFilter3ViewModel", "80CB7DD0-D176-4FFB-9653-A02760319761", "Channel 3", "Channel 3"),
					new LocalizedString("Resources.HistoROMBoResources", "CheckBoxFilter4ViewModel", "0D3967A6-E26E-4368-8D5F-A1356243E136", "Channel 4", "Channel 4"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonUpdateViewModel", "8A7EFC0C-041F-43BF-9115-4131B43C89CA", "Read", "Read"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonCancelViewModel", "4405AB16-FE1B-4EFC-8841-B95C7496B942", "Cancel", "Cancel"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonNewViewModel", "1417ACAF-3156-434F-B4BD-3BFC44662483", "New", "New"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonLoadViewModel", "8451F8EC-C451-48A9-83A7-0AD970EAC126", "Open", "Open"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonSaveViewModel", "193DAEC4-F2A0-49A2-95F0-EC7010DB6776", "Save", "Save"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonSaveAsViewModel", "C8E05519-3D98-4B16-A8E5-86B574844338", "Save as", "Save as"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonExportViewModel", "0710D417-AFFD-487D-B5A6-4FFDC5826402", "Export", "Export"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonHelpViewModel", "8A96F8F3-4E0C-4B2D-8882-37115F14D58E", "Help", "Help"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonSetCursorViewModel", "E58DFE76-D993-4D8B-A09B-FED5192C8B87", "Set cursor", "Set cursor"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonSwitchCursorViewModel", "5E4ECB17-A399-4B79-92FE-868609A39ABE", "Switch cursor", "Switch cursor"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonUndoZoomViewModel", "5A7D7A0F-782A-455F-9150-45745A4921BC", "Undo zoom", "Undo zoom"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonSetZoomScaleViewModel", "6BCF99BD-5308-4355-9800-E2DDDFF8691E", "Zoom", "Zoom"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonScaleZoomInViewModel", "433F2ADF-CDE0-4FB6-B437-806A8E5AD902", "Zoom in", "Zoom in"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonScaleZoomOutViewModel", "2A555C31-DC2E-4258-9DFD-CD58F90421F5", "Zoom out", "Zoom out"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonScrollUpViewModel", "B18B1CC1-AB6A-4450-A881-E2335CC5D729", "Up", "Up"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonScrollDownViewModel", "D93AAFAE-31D8-407E-9A36-04F84062DBD2", "Down", "Down"),
					new LocalizedString("Resources.HistoROMBoResources", "ButtonShowHideCurveViewModel", "0720ED55-1D12-4AAD-A496-319667072B14", "Show/hide curve", "Show/hide curve"),
				};
			}
		}
	}
}
