/*
 * Declares fixed keys that name view-model content elements, diagram scales and layers, messages
 * between contexts, feature areas, device parameters and a file extension, adding them to whatever
 * CommonDataReferences already declares. All members but two are compile-time constants, so their
 * values are copied into every assembly that reads them, and a changed value reaches such an
 * assembly only after it is rebuilt. The two Color members are static fields instead: they are
 * read at run time, and any code can reassign them.
 */
using System;
using LORVINOR.CoDIA.Base.Common.Data.References;
using System.Drawing;

namespace LORVINOR.CoDIA.HistoROM.Common.Data.References
{
    /// <summary>
    /// Contains the type definitions for all data transferred 
    /// between bounded contexts.
    /// </summary>
    public class HistoROMDataReferences : CommonDataReferences
    {
		/// <summary>
		/// The value 'HR_Update' is also the start of HRUpdateView's value
		/// 'HR_Update_BoHistoROMView', so only a full equality test tells these two keys apart; a
		/// prefix check would match both.
		/// </summary>
		public const string FMUpdateFunction = "HR_Update";

        /// <summary>
        /// Holds only 'Update', which is a different string from FMUpdateFunction's 'HR_Update', so
        /// the two keys cannot stand in for each other.
        /// </summary>
        public const string FMUpdateFunctionStr = "Update";
        /// <summary>
        /// The value 'HR_Visible_Filter' does not repeat the member name, so a text search for the
        /// name alone misses places that use the literal string.
        /// </summary>
        public const string HRSetCurrentVisibleFilter = "HR_Visible_Filter";

        public const string HRUpdateView = "HR_Update_BoHistoROMView";

        /// <summary>
        /// From here through HREnableGUI each value is identical to its member name. Renaming a
        /// member leaves the key unchanged, but editing the string changes the key for all code
        /// rebuilt against it.
        /// </summary>
        public const string HRSetCursorData = "HRSetCursorData";

        public const string HRExportExcel = "HRExportExcel";

        public const string HRCancelRead = "HRCancelRead";

        public const string HRNew = "HRNew";

        public const string HRLoadFromFile = "HRLoadFromFile";

        public const string HRSaveToFile = "HRSaveToFile";

        public const string HRSaveAsToFile = "HRSaveAsToFile";

        public const string HRReset = "HRReset";

        public const string HREnableGUI = "HREnableGUI";

        /// <summary>
        /// Declared with a lower-case name, unlike most members, but it is an ordinary public
        /// constant reached as HistoROMDataReferences.instanceName.
        /// </summary>
        public const string instanceName = "HistoROM";
        public const string CID_Content = "sec0";
        /// <summary>
        /// Stored without a leading dot, so code that builds a file name or dialog filter from it
        /// must add the dot itself; for example, 'data' + '.' + fileExtension gives 'data.his'.
        /// </summary>
        public const string fileExtension = "his";
        /// <summary>
        /// Follows the same convention as fileExtension: the value is 'xls' with no dot.
        /// </summary>
        public const string excelFileExtension = "xls";
        /// <summary>
        /// This is a static field rather than a constant because Color values cannot be const. Any
        /// assignment to it changes the color that every later reader in the process sees.
        /// </summary>
        public static Color HistoROMEventColor = Color.Yellow;
        /// <summary>
        /// A shared mutable field like HistoROMEventColor, holding the border color, which starts
        /// as Color.Black.
        /// </summary>
        public static Color HistoROMEventBorderColor = Color.Black;

        // Unique names for content elements of the "GroupSettingsPageViewModel" node

        public const string GroupSettingsPageViewModel = "GroupSettingsPageViewModel";

        /// <summary>
        /// Its value repeats the member name, like its neighbour GroupSettingsPageViewModel.
        /// </summary>
        public const string SettingsPageContainerViewModel = "SettingsPageContainerViewModel";

        // Unique names for content elements of the "LabelTextViewModel" node

        public const string LabelCursor1ViewModel = "LabelCursor1ViewModel";

        /// <summary>
        /// Cursor keys come in pairs numbered 1 and 2, here and in the date-time, cursor-channel,
        /// layer and shortcut groups below. Every numbered cursor key has a partner for the other
        /// cursor.
        /// </summary>
        public const string LabelCursor2ViewModel = "LabelCursor2ViewModel";

        public const string LabelDivViewModel = "LabelDivViewModel";

        public const string LabelFooterDateTimeTextViewModel = "LabelFooterDateTimeTextViewModel";

        /// <summary>
        /// Channel keys are numbered 1 to 4, and their text uses the spelling 'Chanel'. Code that
        /// assembles a key from parts must reproduce that spelling to match; for example,
        /// 'LabelChanel' + 2 + 'TextViewModel' gives the value of LabelChanel2TextViewModel.
        /// </summary>
        public const string LabelChanel1TextViewModel = "LabelChanel1TextViewModel";

        public const string LabelChanel2TextViewModel = "LabelChanel2TextViewModel";

        public const string LabelChanel3TextViewModel = "LabelChanel3TextViewModel";

        public const string LabelChanel4TextViewModel = "LabelChanel4TextViewModel";

        /// <summary>
        /// The date-time keys follow the same cursor 1, cursor 2 and Diff pattern as the channel
        /// keys that come next.
        /// </summary>
        public const string LabelCursor1DateTimeTextViewModel = "LabelCursor1DateTimeTextViewModel";

        public const string LabelCursor2DateTimeTextViewModel = "LabelCursor2DateTimeTextViewModel";

        public const string LabelDiffDateTimeTextViewModel = "LabelDiffDateTimeTextViewModel";

        /// <summary>
        /// Cursor 1, cursor 2 and Diff each get one key per channel, which gives 3 × 4 = 12 keys
        /// from here to LabelDiffChanel4TextViewModel.
        /// </summary>
        public const string LabelCursor1Chanel1TextViewModel = "LabelCursor1Chanel1TextViewModel";

        public const string LabelCursor1Chanel2TextViewModel = "LabelCursor1Chanel2TextViewModel";

        public const string LabelCursor1Chanel3TextViewModel = "LabelCursor1Chanel3TextViewModel";

        public const string LabelCursor1Chanel4TextViewModel = "LabelCursor1Chanel4TextViewModel";

        public const string LabelCursor2Chanel1TextViewModel = "LabelCursor2Chanel1TextViewModel";

        public const string LabelCursor2Chanel2TextViewModel = "LabelCursor2Chanel2TextViewModel";

        public const string LabelCursor2Chanel3TextViewModel = "LabelCursor2Chanel3TextViewModel";

        public const string LabelCursor2Chanel4TextViewModel = "LabelCursor2Chanel4TextViewModel";

        public const string LabelDiffChanel1TextViewModel = "LabelDiffChanel1TextViewModel";

        public const string LabelDiffChanel2TextViewModel = "LabelDiffChanel2TextViewModel";

        public const string LabelDiffChanel3TextViewModel = "LabelDiffChanel3TextViewModel";

        public const string LabelDiffChanel4TextViewModel = "LabelDiffChanel4TextViewModel";

        public const string LabelEventTextViewModel = "LabelEventTextViewModel";

        public const string LabelDateTimeTextViewModel = "LabelDateTimeTextViewModel";

        public const string LabelDescriptionTextViewModel = "LabelDescriptionTextViewModel";

        /// <summary>
        /// Description1 to Description3 add to the unnumbered LabelDescriptionTextViewModel, so
        /// this group has four description keys.
        /// </summary>
        public const string LabelDescription1TextViewModel = "LabelDescription1TextViewModel";

        public const string LabelDescription2TextViewModel = "LabelDescription2TextViewModel";

        public const string LabelDescription3TextViewModel = "LabelDescription3TextViewModel";

        public const string LabelOperationhourTextViewModel = "LabelOperationhourTextViewModel";

        /// <summary>
        /// These are plain integers with no unit stated in this class. The height is twice the
        /// width (16 against 8), so changing only one of them alters that 2:1 ratio.
        /// </summary>
        public const int HistoROMEventHeight = 16;

        public const int HistoROMEventWidth = 8;

        /// <summary>
        /// This value and the tp… values below start with a lower-case letter, although the member
        /// names start upper-case. Under the default case-sensitive string equality,
        /// 'TcHistoROMViewModelRef' would not match this key.
        /// </summary>
        public const string TcHistoROMViewModelRef = "tcHistoROMViewModelRef";

        public const string TpEventlistViewModelRef = "tpEventlistViewModelRef";

        public const string TpMeasuredValueViewModelRef = "tpMeasuredValueViewModelRef";

        public const string TpOptionsViewModelRef = "tpOptionsViewModelRef";

        public const string TpStatisticsViewModelRef = "tpStatisticsViewModelRef";

        /// <summary>
        /// Declared before the comment on scale ids, but it belongs to the same set: one X id plus
        /// Y1 to Y5, six ids in all.
        /// </summary>
        public const string ScaleXUniqueId = "X";

        // Unique names for content elements of the 
        // DiagramViewModel (DiagramScaleViewModel, DiagramScaleRangeViewModel)
        public const string ScaleY1UniqueId = "Y1";

        public const string ScaleY2UniqueId = "Y2";

        public const string ScaleY3UniqueId = "Y3";

        public const string ScaleY4UniqueId = "Y4";

        /// <summary>
        /// There are five Y scale ids but only four CurveLayer keys, so Y ids and curve layers do
        /// not line up one-to-one.
        /// </summary>
        public const string ScaleY5UniqueId = "Y5";

        // Unique names for content elements of the 
        // DiagramViewModel (DiagramLayerViewModel)
        public const string ShapeLayer = "ShapeLayer";

        /// <summary>
        /// A single-character shortcut like '1' and '2' for the cursor layers below, and distinct
        /// from both. Unlike those two, it has no layer-name partner among this class's members.
        /// </summary>
        public const string DeviceEventLayerShortcut = "N";

        public const string CursorLayer1 = "CursorLayer1";

        public const string CursorLayer1Shortcut = "1";

        public const string CursorLayer2 = "CursorLayer2";

        public const string CursorLayer2Shortcut = "2";

        public const string TextLayer = "TextLayer";

        /// <summary>
        /// 'CursorLayer' is the leading text of both 'CursorLayer1' and 'CursorLayer2', so only an
        /// exact comparison keeps the three layer keys apart.
        /// </summary>
        public const string CursorLayer = "CursorLayer";

        /// <summary>
        /// The curve layers are numbered 1 to 4, like the channel keys.
        /// </summary>
        public const string CurveLayer1 = "CurveLayer1";

        public const string CurveLayer2 = "CurveLayer2";

        public const string CurveLayer3 = "CurveLayer3";

        public const string CurveLayer4 = "CurveLayer4";

        // Unique names for content elements of the "DiagramViewModel" node
        public const string DiagramViewModel = "DiagramViewModel";

        public const string EventListViewModel = "EventListViewModel";

        /// <summary>
        /// The value matches the member name, but unlike the view-model keys around it, the text
        /// has no 'ViewModel' ending.
        /// </summary>
        public const string HistoROMDataContainer = "HistoROMDataContainer";

        // Unique names for content elements of the "ButtonTextViewModel" node
        public const string ButtonSetCursorViewModel = "ButtonSetCursorViewModel";

        public const string ButtonSwitchCursorViewModel = "ButtonSwitchCursorViewModel";

        public const string ButtonSetZoomScaleViewModel = "ButtonSetZoomScaleViewModel";

        public const string ButtonScaleZoomInViewModel = "ButtonScaleZoomInViewModel";

        public const string ButtonScaleZoomOutViewModel = "ButtonScaleZoomOutViewModel";

        public const string ButtonUndoZoomViewModel = "ButtonUndoZoomViewModel";

        public const string ButtonShowHideCurveViewModel = "ButtonShowHideCurveViewModel";

        public const string ButtonUpdateViewModel = "ButtonUpdateViewModel";

        public const string ButtonScrollUpViewModel = "ButtonScrollUpViewModel";

        public const string ButtonScrollDownViewModel = "ButtonScrollDownViewModel";

        /// <summary>
        /// The New, Load, Save, SaveAs and Export button keys sit alongside the HRNew,
        /// HRLoadFromFile, HRSaveToFile, HRSaveAsToFile and HRExportExcel keys above. The strings
        /// are unrelated, though, so neither set can be derived from the other by text.
        /// </summary>
        public const string ButtonNewViewModel = "ButtonNewViewModel";

        public const string ButtonLoadViewModel = "ButtonLoadViewModel";

        public const string ButtonSaveViewModel = "ButtonSaveViewModel";

        public const string ButtonSaveAsViewModel = "ButtonSaveAsViewModel";

        public const string ButtonExportViewModel = "ButtonExportViewModel";

        /// <summary>
        /// This button key stands next to HRCancelRead, but the two are separate strings.
        /// </summary>
        public const string ButtonCancelViewModel = "ButtonCancelViewModel";

        public const string ButtonHelpViewModel = "ButtonHelpViewModel";

        public const string GroupBoxCursorDataViewModel = "GroupBoxCursorDataViewModel";

        public const string GroupBoxNavigationViewModel = "GroupBoxNavigationViewModel"; 
        public const string GroupBoxMessagesViewModel = "GroupBoxMessagesViewModel";

        public const string GroupBoxVisibilityMeasuredValuesViewModel = "GroupBoxVisibilityMeasuredValuesViewModel";
        public const string GroupBoxVisibilityEventsViewModel = "GroupBoxVisibilityEventsViewModel";

        /// <summary>
        /// Like the tp… references, the value starts with a lower-case letter, and its exact case
        /// is part of the key.
        /// </summary>
        public const string FilterMeasureViewModelRef = "filterMeasureViewModelRef";

        public const string FilterEventsViewModelRef = "filterEventsViewModelRef";

        public const string CheckBoxEventsViewModel = "CheckBoxEventsViewModel";
        public const string CheckBoxMeasuredValuesViewModel = "CheckBoxMeasuredValuesViewModel";

        /// <summary>
        /// The four filter check boxes are numbered 1 to 4, like the channel keys.
        /// </summary>
        public const string CheckBoxFilter1ViewModel = "CheckBoxFilter1ViewModel";
        public const string CheckBoxFilter2ViewModel = "CheckBoxFilter2ViewModel";
        public const string CheckBoxFilter3ViewModel = "CheckBoxFilter3ViewModel";
        public const string CheckBoxFilter4ViewModel = "CheckBoxFilter4ViewModel";

        public const string LabelNavigationEvent = "LabelNavigationEvent";

        public const string LabelNavigationDescription = "LabelNavigationDescription";

        /// <summary>
        /// The keys from here to LabelDescription3ViewModel are counterparts of the 'TextViewModel'
        /// keys declared earlier. Each pair differs only by 'Text'; for example,
        /// LabelOperationhourViewModel and LabelOperationhourTextViewModel are two different keys.
        /// </summary>
        public const string LabelOperationhourViewModel = "LabelOperationhourViewModel";

        public const string LabelDateTimeViewModel = "LabelDateTimeViewModel";

        public const string LabelDescriptionViewModel = "LabelDescriptionViewModel";

        public const string LabelDescription1ViewModel = "LabelDescription1ViewModel";

        public const string LabelDescription2ViewModel = "LabelDescription2ViewModel";

        public const string LabelDescription3ViewModel = "LabelDescription3ViewModel";

        // Unique names for messages between bounded contexts
        public const string CurveData = "CurveData";  // Type: CompactCurvePoints

        // Messages to GuiConveyor for updating of ProcessedDataDescription.
        public const string SetCurveCursor = "SetCurveCursor";  // Type: string

        /// <summary>
        /// From here to SetDiagramScaleRange each message key's value equals its member name.
        /// </summary>
        public const string UndoZoom = "UndoZoom";

        public const string ShowHideCurve = "ShowHideCurve";

        public const string SetZoomScale = "SetZoomScale";

        /// <summary>
        /// The value is the text 'SwitchCursur' exactly as written. Any code that compares against
        /// the literal must use the same spelling, and referring to this constant avoids a
        /// mismatch.
        /// </summary>
        public const string SwitchCursur = "SwitchCursur";

        public const string DiagramZoomIn = "DiagramZoomIn";   // Type: Scale

        public const string DiagramZoomOut = "DiagramZoomOut";  // Type: Scale

        public const string DiagramScrollUp = "DiagramScrollUp";  // Type: Scale

        public const string DiagramScrollDown = "DiagramScrollDown";  // Type: Scale
        public const string SetUpdate = "SetUpdate";  // Type: -
        public const string SetDiagramScaleRange = "SetDiagramScaleRange";

        // * messages to GuiConveyor for updating spontanous events.
        public const string UpdateNavigationGroup = "UpdateNavigationGroup";

        public const string UpdateCursorGroup = "UpdateCursorGroup";

        // Messages between HistoROM user interface views.
        public const string ScaleRangeChanged = "ScaleRangeChanged";

        public const string ScalesChanged = "ScalesChanged";

        public const string CursorPositionChanged = "CursorPositionChanged";

        public const string CursorsDrawn = "CursorsDrawn";

        public const string SelectTreeListDeviceEvent = "SelectTreeListDeviceEvent";

        public const string ResizeTreeList = "ResizeTreeList";

        public const string DeselectTreeNode = "DeselectTreeNode";

        /// <summary>
        /// Each Label…ViewModel key that follows has a matching Text…ViewModel key (for example
        /// LabelLoggingIntervalViewModel and TextLoggingIntervalViewModel), except
        /// LabelLoggingIntervalUnitViewModel, which has no Text partner.
        /// </summary>
        public const string GroupBoxOverallStatisticViewModel = "GroupBoxOverallStatisticViewModel";
        public const string GroupBoxChannelStatisticViewModel = "GroupBoxChannelStatisticViewModel";
        public const string LabelNumberValuesPerChannelViewModel = "LabelNumberValuesPerChannelViewModel";
        public const string LabelLoggingIntervalViewModel = "LabelLoggingIntervalViewModel";
        public const string LabelLoggingIntervalUnitViewModel = "LabelLoggingIntervalUnitViewModel";
        public const string LabelTimeFirstValueViewModel = "LabelTimeFirstValueViewModel";
        public const string LabelTimeLastValueViewModel = "LabelTimeLastValueViewModel";
        public const string TextNumberValuesPerChannelViewModel = "TextNumberValuesPerChannelViewModel";
        public const string TextLoggingIntervalViewModel = "TextLoggingIntervalViewModel";
        public const string TextTimeFirstValueViewModel = "TextTimeFirstValueViewModel";
        public const string TextTimeLastValueViewModel = "TextTimeLastValueViewModel";

        // Constants related to Channel data
        public const string LabelCaptionChanel1ViewModel = "LabelCaptionChanel1ViewModel";
        /// <summary>
        /// The captions continue the Chanel-numbered series started by LabelCaptionChanel1ViewModel
        /// just above.
        /// </summary>
        public const string LabelCaptionChanel2ViewModel = "LabelCaptionChanel2ViewModel";
        public const string LabelCaptionChanel3ViewModel = "LabelCaptionChanel3ViewModel";
        public const string LabelCaptionChanel4ViewModel = "LabelCaptionChanel4ViewModel";
        /// <summary>
        /// Each of the five statistics (range, minimum, maximum, mean value and standard deviation)
        /// has one heading key, four unit keys and four value keys. That makes 9 keys per statistic
        /// and 45 in all, down to TextStandardDeviationChanel4ViewModel.
        /// </summary>
        public const string LabelRangeViewModel = "LabelRangeViewModel";
        public const string LabelRangeUnitChanel1ViewModel = "LabelRangeUnitChanel1ViewModel";
        public const string LabelRangeUnitChanel2ViewModel = "LabelRangeUnitChanel2ViewModel";
        public const string LabelRangeUnitChanel3ViewModel = "LabelRangeUnitChanel3ViewModel";
        public const string LabelRangeUnitChanel4ViewModel = "LabelRangeUnitChanel4ViewModel";
        public const string TextRangeChanel1ViewModel = "TextRangeChanel1ViewModel";
        public const string TextRangeChanel2ViewModel = "TextRangeChanel2ViewModel";
        public const string TextRangeChanel3ViewModel = "TextRangeChanel3ViewModel";
        public const string TextRangeChanel4ViewModel = "TextRangeChanel4ViewModel";
        public const string LabelMinimumViewModel = "LabelMinimumViewModel";
        public const string LabelMinimumUnitChanel1ViewModel = "LabelMinimumUnitChanel1ViewModel";
        public const string LabelMinimumUnitChanel2ViewModel = "LabelMinimumUnitChanel2ViewModel";
        public const string LabelMinimumUnitChanel3ViewModel = "LabelMinimumUnitChanel3ViewModel";
        public const string LabelMinimumUnitChanel4ViewModel = "LabelMinimumUnitChanel4ViewModel";
        public const string TextMinimumChanel1ViewModel = "TextMinimumChanel1ViewModel";
        public const string TextMinimumChanel2ViewModel = "TextMinimumChanel2ViewModel";
        public const string TextMinimumChanel3ViewModel = "TextMinimumChanel3ViewModel";
        public const string TextMinimumChanel4ViewModel = "TextMinimumChanel4ViewModel";
        public const string LabelMaximumViewModel = "LabelMaximumViewModel";
        public const string LabelMaximumUnitChanel1ViewModel = "LabelMaximumUnitChanel1ViewModel";
        public const string LabelMaximumUnitChanel2ViewModel = "LabelMaximumUnitChanel2ViewModel";
        public const string LabelMaximumUnitChanel3ViewModel = "LabelMaximumUnitChanel3ViewModel";
        public const string LabelMaximumUnitChanel4ViewModel = "LabelMaximumUnitChanel4ViewModel";
        public const string TextMaximumChanel1ViewModel = "TextMaximumChanel1ViewModel";
        public const string TextMaximumChanel2ViewModel = "TextMaximumChanel2ViewModel";
        public const string TextMaximumChanel3ViewModel = "TextMaximumChanel3ViewModel";
        public const string TextMaximumChanel4ViewModel = "TextMaximumChanel4ViewModel";
        public const string LabelMeanValueViewModel = "LabelMeanValueViewModel";
        public const string LabelMeanValueUnitChanel1ViewModel = "LabelMeanValueUnitChanel1ViewModel";
        public const string LabelMeanValueUnitChanel2ViewModel = "LabelMeanValueUnitChanel2ViewModel";
        public const string LabelMeanValueUnitChanel3ViewModel = "LabelMeanValueUnitChanel3ViewModel";
        public const string LabelMeanValueUnitChanel4ViewModel = "LabelMeanValueUnitChanel4ViewModel";
        public const string TextMeanValueChanel1ViewModel = "TextMeanValueChanel1ViewModel";
        public const string TextMeanValueChanel2ViewModel = "TextMeanValueChanel2ViewModel";
        public const string TextMeanValueChanel3ViewModel = "TextMeanValueChanel3ViewModel";
        public const string TextMeanValueChanel4ViewModel = "TextMeanValueChanel4ViewModel";
        public const string LabelStandardDeviationViewModel = "LabelStandardDeviationViewModel";
        public const string LabelStandardDeviationUnitChanel1ViewModel = "LabelStandardDeviationUnitChanel1ViewModel";
        public const string LabelStandardDeviationUnitChanel2ViewModel = "LabelStandardDeviationUnitChanel2ViewModel";
        public const string LabelStandardDeviationUnitChanel3ViewModel = "LabelStandardDeviationUnitChanel3ViewModel";
        public const string LabelStandardDeviationUnitChanel4ViewModel = "LabelStandardDeviationUnitChanel4ViewModel";
        public const string TextStandardDeviationChanel1ViewModel = "TextStandardDeviationChanel1ViewModel";
        public const string TextStandardDeviationChanel2ViewModel = "TextStandardDeviationChanel2ViewModel";
        public const string TextStandardDeviationChanel3ViewModel = "TextStandardDeviationChanel3ViewModel";
        public const string TextStandardDeviationChanel4ViewModel = "TextStandardDeviationChanel4ViewModel";

        // Labels at the eventlist view
        public const string LabelSequence = "LabelSequence";

        /// <summary>
        /// These event-list keys drop the 'ViewModel' ending, so LabelDateTime,
        /// LabelDateTimeViewModel and LabelDateTimeTextViewModel are three different keys.
        /// </summary>
        public const string LabelDateTime = "LabelDateTime";

        public const string LabelOperationhour = "LabelOperationhour";

        public const string LabelEvent = "LabelEvent";

        public const string LabelDescription = "LabelDescription";

        // Labels for channel data
        public const string LabelChannelOne = "LabelChannelOne";

        /// <summary>
        /// These channel keys spell the number as a word (One to Four), so they cannot be formed by
        /// appending a channel number the way the Chanel keys can.
        /// </summary>
        public const string LabelChannelTwo = "LabelChannelTwo";

        public const string LabelChannelThree = "LabelChannelThree";

        public const string LabelChannelFour = "LabelChannelFour";

        /// <summary>
        /// There are six filter keys: one for all events and five for single categories.
        /// </summary>
        public const string LabelDeviceEventFilterAll = "LabelDeviceEventFilterAll";
        public const string LabelDeviceEventFilterFailure = "LabelDeviceEventFilterFailure";
        public const string LabelDeviceEventFilterFunctionCheck = "LabelDeviceEventFilterFunctionCheck";
        public const string LabelDeviceEventFilterOutOfSpecification = "LabelDeviceEventFilterOutOfSpecification";
        public const string LabelDeviceEventFilterMaintenanceRequired = "LabelDeviceEventFilterMaintenanceRequired";
        public const string LabelDeviceEventFilterInformation = "LabelDeviceEventFilterInformation";

        /// <summary>
        /// Twelve area keys run from here to AreaSoftwareActivation, and each value equals its
        /// member name.
        /// </summary>
        public const string AreaValueFilter = "AreaValueFilter";
        public const string AreaEventFilter = "AreaEventFilter"; 
        public const string AreaNewSaveLoadExport = "AreaNewSaveLoadExport";
        public const string AreaLoad = "AreaLoad";
        public const string AreaRead = "AreaRead";
        public const string AreaZoomScroll = "AreaZoomScroll";
        public const string AreaCancel = "AreaCancel";
        public const string AreaTabStatistic = "AreaTabStatistic";
        public const string AreaTabSettings = "AreaTabSettings";
        public const string AreaContextMenu = "AreaContextMenu";
        public const string AreaOCP = "AreaOCP";
        public const string AreaSoftwareActivation = "AreaSoftwareActivation";
        /// <summary>
        /// These values differ from their member names. The trailing _1 to _4 matches the channel
        /// number in the name, so channel n maps to 'paramHBInputSelectorEnumList_' + n; for
        /// example, channel 3 maps to 'paramHBInputSelectorEnumList_3'.
        /// </summary>
        public const string ParameterChannel1Alias = "paramHBInputSelectorEnumList_1";
        public const string ParameterChannel2Alias = "paramHBInputSelectorEnumList_2";
        public const string ParameterChannel3Alias = "paramHBInputSelectorEnumList_3";
        public const string ParameterChannel4Alias = "paramHBInputSelectorEnumList_4";
        /// <summary>
        /// A single parameter key with no channel suffix, like the trend-clear key below it.
        /// </summary>
        public const string ParameterTrendInterval = "paramHBTrendInterval";
        public const string ParameterTrendClearAlias = "paramHBTrendClearEnumList";
    }
}
