/*
 * Holds the envelope curve GUI's user-facing texts as static LocalizedString fields, nested in
 * classes so that each field's access path reads like its resource key. Every field passes the
 * same five arguments in the same order: the resource base name, the dotted key, an id string, and
 * the same English text twice. The fields are read-only and are built by their class's type
 * initializer, so all callers share one instance per text. The classes hold no other state and no
 * methods, so no call order matters. Adding a text means adding one field whose key follows its
 * nesting path.
 */
using CoDIA.Infrastructure.Localization;

namespace DorsaLix.GUI
{
  /// <summary>
  /// Texts of the envelope curve GUI, grouped by subject; each resolves through the base name
  /// "Resources.EnvelopeCurveResources" and its dotted key, the English text being the fallback.
  /// </summary>
  public class EnvelopeCurveResources
  {
    /// <summary>
    /// Texts used across the module rather than by a single control: the message box captions and
    /// descriptions, and the texts shown while device parameters are read.
    /// </summary>
    public class Common
    {
      /// <summary>
      /// Captions and descriptions sit in separate classes, so each key gets one more segment,
      /// Common.MsgBox.Captions or Common.MsgBox.Descriptions, before the field name.
      /// </summary>
      public class MsgBox
      {
        /// <summary>
        /// A single caption, which the description texts below can share as their heading.
        /// </summary>
        public class Captions
        {
          /// <summary>
          /// The key is a literal that repeats the nesting path and the field name. Renaming a
          /// class or field in code does not rename the key, so both must be changed together, or
          /// the code path and the resource key drift apart.
          /// </summary>
          public static readonly LocalizedString EnvelopeCurveCaption = new LocalizedString("Resources.EnvelopeCurveResources", "Common.MsgBox.Captions.EnvelopeCurveCaption", "e24e6bf1-7653-5656-9e0d-1a54f012365e", "Envelope curve", "Envelope curve");
        }
        /// <summary>
        /// Three descriptions end in a question mark (AppendCurves, OverWriteFile, UnsavedCurves)
        /// and two are plain requests (EnterFilename, MustSaveCurves). A translation should keep
        /// that split, because the wording is what tells the user whether an answer is expected.
        /// </summary>
        public class Descriptions
        {
          public static readonly LocalizedString AppendCurves = new LocalizedString("Resources.EnvelopeCurveResources", "Common.MsgBox.Descriptions.AppendCurves", "d28779d6-66f8-55cd-bcf1-4936c8774209", "Append the curves to the current data set?", "Append the curves to the current data set?");
          /// <summary>
          /// Asks for a file name. It does not name the file type, so the same text fits every file
          /// dialog of the module.
          /// </summary>
          public static readonly LocalizedString EnterFilename = new LocalizedString("Resources.EnvelopeCurveResources", "Common.MsgBox.Descriptions.EnterFilename", "d0cd23ea-7151-51ad-baf4-912f936a768e", "Please enter a file name.", "Please enter a file name.");
          /// <summary>
          /// MustSaveCurves states a requirement and UnsavedCurves offers to save. Each has its own
          /// key, so the two can be worded apart in every language.
          /// </summary>
          public static readonly LocalizedString MustSaveCurves = new LocalizedString("Resources.EnvelopeCurveResources", "Common.MsgBox.Descriptions.MustSaveCurves", "2eb4ae51-4c7d-5c1e-843c-125eb6358585", "The curves must be saved first.", "The curves must be saved first.");
          public static readonly LocalizedString OverWriteFile = new LocalizedString("Resources.EnvelopeCurveResources", "Common.MsgBox.Descriptions.OverWriteFile", "b1077ea4-82d5-5c4a-940f-4f8a1284d8c6", "The file already exists. Overwrite it?", "The file already exists. Overwrite it?");
          public static readonly LocalizedString UnsavedCurves = new LocalizedString("Resources.EnvelopeCurveResources", "Common.MsgBox.Descriptions.UnsavedCurves", "4955b5f5-5805-5345-869b-64b9dccb04c8", "The curves have not been saved. Save them now?", "The curves have not been saved. Save them now?");
        }
      }
      /// <summary>
      /// Reading texts: a short quality label, a format pattern for a curve parameter, and a
      /// progress message.
      /// </summary>
      public class Reading
      {
        /// <summary>
        /// A single word. Unlike ReadingDeviceParameter it has no trailing ellipsis, which fits a
        /// label or column heading rather than a progress message.
        /// </summary>
        public static readonly LocalizedString DeviceParameterQuality = new LocalizedString("Resources.EnvelopeCurveResources", "Common.Reading.DeviceParameterQuality", "c6536cf1-1eab-532f-a459-2c1ba7ec45cd", "Quality", "Quality");
        /// <summary>
        /// The whole text is the composite format placeholder {0}, so what is shown is only the
        /// argument supplied when the text is formatted. A translation must keep {0}. Dropping it
        /// would hide the value, and writing {1} while giving a single argument makes String.Format
        /// throw a FormatException.
        /// </summary>
        public static readonly LocalizedString ReadingCurveParameterLabel = new LocalizedString("Resources.EnvelopeCurveResources", "Common.Reading.ReadingCurveParameterLabel", "fe3c4edb-d605-5824-83c5-408329067c91", "{0}", "{0}");
        /// <summary>
        /// Ends in an ellipsis, the usual sign of an operation that is still running.
        /// </summary>
        public static readonly LocalizedString ReadingDeviceParameter = new LocalizedString("Resources.EnvelopeCurveResources", "Common.Reading.ReadingDeviceParameter", "23145d9a-e020-56d3-ada8-6521f5bf361b", "Reading device parameter...", "Reading device parameter...");
      }
    }
    /// <summary>
    /// Texts of the visible controls, split into the curve display and the dialogs. The key prefix
    /// GUInterface is spelled exactly as the class name.
    /// </summary>
    public class GUInterface
    {
      /// <summary>
      /// Texts of the curve display: the headings and labels of its info groups, and the headings
      /// of its two lists.
      /// </summary>
      public class CurveDisplay
      {
        /// <summary>
        /// Each group class has its own Caption field with the same English text, Caption. Each has
        /// a separate key, so every group heading can be translated on its own even though the
        /// source text is the same.
        /// </summary>
        public class Groups
        {
          /// <summary>
          /// Two cursor labels and two difference labels. Diff and IdealEchoDiff are separate
          /// texts, so the plain difference and the difference to the ideal echo can be labelled
          /// apart.
          /// </summary>
          public class Cursor
          {
            /// <summary>
            /// Same English text as the other group captions, but with its own key under
            /// Groups.Cursor.
            /// </summary>
            public static readonly LocalizedString Caption = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Groups.Cursor.Caption", "17c8b54b-9151-5ab1-89bf-456cd68d4401", "Caption", "Caption");
            public static readonly LocalizedString Cursor1 = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Groups.Cursor.Cursor1", "73f6d5b7-ed40-5442-9f4d-f08874478ab2", "Cursor1", "Cursor1");
            public static readonly LocalizedString Cursor2 = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Groups.Cursor.Cursor2", "d1984c6e-3a53-50d4-8ce4-d4c1e38a311d", "Cursor2", "Cursor2");
            public static readonly LocalizedString Diff = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Groups.Cursor.Diff", "2fa1cf64-dcef-59ca-b489-611ffc46e423", "Difference", "Difference");
            public static readonly LocalizedString IdealEchoDiff = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Groups.Cursor.IdealEchoDiff", "240fb32b-3426-54b7-8e18-7493c749bf56", "Ideal echo difference", "Ideal echo difference");
          }
          /// <summary>
          /// Labels of the curve group: the curve number, its timestamp, and a remaining time.
          /// </summary>
          public class Curve
          {
            public static readonly LocalizedString Caption = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Groups.Curve.Caption", "62896977-aa0a-55c8-991e-7f5f7ff181be", "Caption", "Caption");
            public static readonly LocalizedString Number = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Groups.Curve.Number", "bbcb1e15-61ff-5547-906a-b65c35f8f216", "Number", "Number");
            /// <summary>
            /// The English text is two words. Translations that are longer may need more room in
            /// the display.
            /// </summary>
            public static readonly LocalizedString RemainingTime = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Groups.Curve.RemainingTime", "deb2c8d6-e665-5c0e-8e28-fb98f08514ed", "Remaining time", "Remaining time");
            public static readonly LocalizedString Timestamp = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Groups.Curve.Timestamp", "33777b11-42e7-58f0-8037-c4bb97b16b67", "Timestamp", "Timestamp");
          }
          /// <summary>
          /// Labels of the device group. Name here and ParameterNameColumn in Lists share the
          /// English text Name but have different keys, so a language can word a device name and a
          /// column heading differently.
          /// </summary>
          public class Device
          {
            public static readonly LocalizedString Caption = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Groups.Device.Caption", "24731b82-089a-546a-96d8-931473e13875", "Caption", "Caption");
            public static readonly LocalizedString Name = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Groups.Device.Name", "ce0bdb10-8a38-5a49-ba3c-c20a63dc5748", "Name", "Name");
            public static readonly LocalizedString Serial = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Groups.Device.Serial", "fe16bdf1-b325-5169-9b82-d74447db02f8", "Serial number", "Serial number");
            public static readonly LocalizedString State = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Groups.Device.State", "c797ffd2-e6c9-5182-9b68-012f0222edea", "State", "State");
            public static readonly LocalizedString Tag = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Groups.Device.Tag", "1f846142-7f0d-5a92-bae6-e8ad8a69a43b", "Tag", "Tag");
          }
          /// <summary>
          /// The only field of Notice is its caption, so this group has a heading text and no other
          /// labels.
          /// </summary>
          public class Notice
          {
            public static readonly LocalizedString Caption = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Groups.Notice.Caption", "bacf8dab-7b89-5704-944c-bac980f80784", "Caption", "Caption");
          }
        }
        /// <summary>
        /// Headings of the curve list and the parameter list, plus the two column headings of the
        /// parameter list, Name and Value.
        /// </summary>
        public class Lists
        {
          public static readonly LocalizedString CurveLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Lists.CurveLabel", "cf7a86cf-5e0f-555d-b9b1-1aa63b9b180b", "Curves", "Curves");
          public static readonly LocalizedString ParameterLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Lists.ParameterLabel", "9dd139c3-1d60-5e1c-ba33-5fd5f200d86d", "Parameters", "Parameters");
          public static readonly LocalizedString ParameterNameColumn = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Lists.ParameterNameColumn", "e2710cd3-e6ce-586b-b7c8-5d36fb1c3ca4", "Name", "Name");
          /// <summary>
          /// Column heading for parameter values. It is kept apart from the Value heading of any
          /// other list so that each can be translated separately.
          /// </summary>
          public static readonly LocalizedString ParameterValueColumn = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.CurveDisplay.Lists.ParameterValueColumn", "cd199e7f-1d66-5467-a5f3-525e78022d30", "Value", "Value");
        }
      }
      /// <summary>
      /// Texts of the dialogs, one class per dialog, plus Buttons shared by all dialogs, Title for
      /// dialog titles and Validation for input checks.
      /// </summary>
      public class Dialogs
      {
        /// <summary>
        /// Shared button texts. The field is named Ok while its English text is OK; only the key
        /// string is used to find the resource.
        /// </summary>
        public class Buttons
        {
          /// <summary>
          /// Because every dialog uses these two fields, changing them changes the buttons of all
          /// dialogs at once.
          /// </summary>
          public static readonly LocalizedString Cancel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Buttons.Cancel", "3bd73d2e-f7fa-5b76-b9d8-2182a503c17b", "Cancel", "Cancel");
          public static readonly LocalizedString Ok = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Buttons.Ok", "17eedfa9-3810-552b-8a0c-b27ebd8b5032", "OK", "OK");
        }
        /// <summary>
        /// ConditionTimeUnit and CycleTimeUnit both read s, but they are separate keys. A language
        /// can therefore word the two units differently without any change to the code.
        /// </summary>
        public class CyclicReadSettings
        {
          /// <summary>
          /// Group labels and field labels are separate entries, so a group heading and a field
          /// label inside it can be translated independently.
          /// </summary>
          public static readonly LocalizedString ConditionGroupLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.CyclicReadSettings.ConditionGroupLabel", "10b2e59a-aca1-5e7d-a721-8e1ef913055d", "Condition group", "Condition group");
          public static readonly LocalizedString ConditionTimeLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.CyclicReadSettings.ConditionTimeLabel", "4cd15932-908a-5a64-935c-e553398f7074", "Condition time", "Condition time");
          public static readonly LocalizedString ConditionTimeUnit = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.CyclicReadSettings.ConditionTimeUnit", "ab002269-2d28-53f5-8f2e-91c212baaabe", "s", "s");
          public static readonly LocalizedString CycleTimeGroupLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.CyclicReadSettings.CycleTimeGroupLabel", "6c31dab6-70c7-513a-823f-f61776406d23", "Cycle time group", "Cycle time group");
          public static readonly LocalizedString CycleTimeLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.CyclicReadSettings.CycleTimeLabel", "f90dc30a-c504-5daa-8fa0-f79b7928334b", "Cycle time", "Cycle time");
          public static readonly LocalizedString CycleTimeUnit = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.CyclicReadSettings.CycleTimeUnit", "0a726a35-f152-549b-8c6b-3334a04b93d2", "s", "s");
          public static readonly LocalizedString EvalConditionLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.CyclicReadSettings.EvalConditionLabel", "0468e0ca-20b6-57f9-a2fe-2e67d261ded2", "Eval condition", "Eval condition");
        }
        /// <summary>
        /// Labels of the parameter editing dialog. Load and Save are the dialog's own buttons and
        /// are separate from the shared Buttons texts.
        /// </summary>
        public class EditParameters
        {
          public static readonly LocalizedString DeviceParameterLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.EditParameters.DeviceParameterLabel", "491c03d9-8b22-5e8d-93ac-b0fadf882565", "Device parameter", "Device parameter");
          public static readonly LocalizedString Load = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.EditParameters.Load", "a8837bd8-a715-5479-8e19-4bcb38726d9d", "Load", "Load");
          public static readonly LocalizedString ParametersInListLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.EditParameters.ParametersInListLabel", "219105db-4160-59a5-a503-662e9f231b44", "Parameters in list", "Parameters in list");
          public static readonly LocalizedString Save = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.EditParameters.Save", "1142eca6-ff5a-54fb-b365-cf55aee854bc", "Save", "Save");
        }
        /// <summary>
        /// Three texts choose the record set (all, displayed, selected) and three choose the
        /// content (curves, parameters, both). They match the two group labels RecSetSelGroupLabel
        /// and RecContentSelGroupLabel.
        /// </summary>
        public class Export
        {
          /// <summary>
          /// The English texts in this class keep the short forms rec and sel exactly as their keys
          /// do.
          /// </summary>
          public static readonly LocalizedString ExportAllRecs = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Export.ExportAllRecs", "aaadf9b9-6172-5f69-864c-3db7ca101a01", "Export all recs", "Export all recs");
          public static readonly LocalizedString ExportCurves = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Export.ExportCurves", "3092bed8-f959-5b75-8893-3b5d71484f95", "Export curves", "Export curves");
          public static readonly LocalizedString ExportCurvesAndParams = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Export.ExportCurvesAndParams", "1a5e799f-2f16-5e35-b4e7-d047c0979c48", "Export curves and params", "Export curves and params");
          public static readonly LocalizedString ExportDisplayedRecs = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Export.ExportDisplayedRecs", "ed7db1a9-893f-5ac0-b069-4212017f1319", "Export displayed recs", "Export displayed recs");
          public static readonly LocalizedString ExportFileLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Export.ExportFileLabel", "9f80e32b-1000-5571-b9ef-8b53f82657ee", "Export file", "Export file");
          public static readonly LocalizedString ExportParameters = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Export.ExportParameters", "12683869-7bef-5cbf-947d-b62820a4e64c", "Export parameters", "Export parameters");
          public static readonly LocalizedString ExportSelectedRecs = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Export.ExportSelectedRecs", "5f23ef64-b5c0-5e10-8ea4-bd60b934fe2d", "Export selected recs", "Export selected recs");
          public static readonly LocalizedString RecContentSelGroupLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Export.RecContentSelGroupLabel", "8034a3d7-f5c9-5e24-8f86-53ec7081d321", "Rec content sel group", "Rec content sel group");
          public static readonly LocalizedString RecSetSelGroupLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Export.RecSetSelGroupLabel", "2acd61fa-fc4e-51a4-8891-d86989d8eda8", "Rec set sel group", "Rec set sel group");
          /// <summary>
          /// SelectedRecords is worded apart from ExportSelectedRecs, so it can serve as a plain
          /// label rather than a choice.
          /// </summary>
          public static readonly LocalizedString SelectedRecords = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Export.SelectedRecords", "818d1329-ad34-5671-b490-42f79fdb8100", "Selected records", "Selected records");
        }
        /// <summary>
        /// Eight of the labels come in x and y pairs: lower, upper, position and distance. The
        /// remaining labels are two group headings and a user-defined option.
        /// </summary>
        public class GridSettings
        {
          /// <summary>
          /// Each x label has a matching y label. A translation should keep the pairs parallel so
          /// the two axes read alike.
          /// </summary>
          public static readonly LocalizedString DistanceXLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.GridSettings.DistanceXLabel", "9941e530-321f-5aba-b229-ab52ba40651d", "Distance x", "Distance x");
          public static readonly LocalizedString DistanceYLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.GridSettings.DistanceYLabel", "1dfe1376-268f-5572-a72d-f089efb3197e", "Distance y", "Distance y");
          public static readonly LocalizedString GridGroupLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.GridSettings.GridGroupLabel", "a5f0c0a3-9cd7-5e4f-b929-a85b33f3be61", "Grid group", "Grid group");
          public static readonly LocalizedString LowerXLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.GridSettings.LowerXLabel", "b45e4ca7-a651-5e1e-bc69-c8fe35df7597", "Lower x", "Lower x");
          public static readonly LocalizedString LowerYLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.GridSettings.LowerYLabel", "10ed95d1-1c11-5be3-8a45-29d1c9c0d6a8", "Lower y", "Lower y");
          public static readonly LocalizedString PositionXLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.GridSettings.PositionXLabel", "9cbe6195-adb7-56af-8310-ff6195efc5e1", "Position x", "Position x");
          public static readonly LocalizedString PositionYLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.GridSettings.PositionYLabel", "cb941c9a-19d6-5674-8e46-27783cbd52b9", "Position y", "Position y");
          public static readonly LocalizedString UpperXLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.GridSettings.UpperXLabel", "c2e5ddb9-88b1-5177-8cab-e1c71ec18bc9", "Upper x", "Upper x");
          public static readonly LocalizedString UpperYLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.GridSettings.UpperYLabel", "0cfa0721-6417-5608-9eb2-8969fd5e42e8", "Upper y", "Upper y");
          public static readonly LocalizedString UserDefinedLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.GridSettings.UserDefinedLabel", "e641cead-dc3a-54cc-878e-cdef9da90aea", "User defined", "User defined");
          public static readonly LocalizedString ZoomAreaGroupLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.GridSettings.ZoomAreaGroupLabel", "f2f7cd7e-0097-53e8-8291-fc6f64bea1ce", "Zoom area group", "Zoom area group");
        }
        /// <summary>
        /// Labels of the read settings dialog: begin and end, lower and upper limits, two group
        /// headings, and a Read now action.
        /// </summary>
        public class ReadSettings
        {
          public static readonly LocalizedString BeginLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.ReadSettings.BeginLabel", "ad6de2f7-e26d-5e33-a21e-e10e8111c5b2", "Begin", "Begin");
          public static readonly LocalizedString EndLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.ReadSettings.EndLabel", "9d96b4a0-6ebe-5628-813b-7ec54ec74dea", "End", "End");
          public static readonly LocalizedString LowerLimit = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.ReadSettings.LowerLimit", "1593ce89-aed9-5aef-85d2-98bd67f565c3", "Lower limit", "Lower limit");
          public static readonly LocalizedString RangeGroupLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.ReadSettings.RangeGroupLabel", "0077207f-ffc0-5a31-a778-73c59289fca1", "Range group", "Range group");
          /// <summary>
          /// Read now is an action text, unlike the labels around it, so it may be shown on a
          /// button.
          /// </summary>
          public static readonly LocalizedString ReadNow = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.ReadSettings.ReadNow", "89d67f8d-72e7-5a15-ab84-f417e1c15710", "Read now", "Read now");
          public static readonly LocalizedString ResolutionGroupLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.ReadSettings.ResolutionGroupLabel", "950ee026-6761-524c-877f-b2115fd86523", "Resolution group", "Resolution group");
          public static readonly LocalizedString UpperLimit = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.ReadSettings.UpperLimit", "87654da0-d5f1-5939-a2c2-15f5de234ba8", "Upper limit", "Upper limit");
        }
        /// <summary>
        /// Three texts name the ways of choosing records: by numbers, by date and time, and by
        /// parameter. The remaining texts are the date and time labels and the word placed between
        /// two limits.
        /// </summary>
        public class ReadSettingsComposite
        {
          public static readonly LocalizedString AccordingToDateTime = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.ReadSettingsComposite.AccordingToDateTime", "4f58b1d0-4ce3-5a75-b2e2-f4ef8ce4f96e", "According to date time", "According to date time");
          public static readonly LocalizedString AccordingToNumbers = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.ReadSettingsComposite.AccordingToNumbers", "10c969ea-a7e8-5538-a7be-fe1fc7b35b97", "According to numbers", "According to numbers");
          public static readonly LocalizedString AccordingToParameter = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.ReadSettingsComposite.AccordingToParameter", "1f19e380-03f1-526a-8af6-de066ae95b47", "According to parameter", "According to parameter");
          /// <summary>
          /// Holds the single word to. Since a range may read as a value, this word and a second
          /// value, a translation may need another word order to stay grammatical.
          /// </summary>
          public static readonly LocalizedString ConjunctionTo = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.ReadSettingsComposite.ConjunctionTo", "92af96ea-290a-5922-8c35-ef809a28c686", "to", "to");
          public static readonly LocalizedString DateLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.ReadSettingsComposite.DateLabel", "35a3dd45-c1a3-540d-ba61-257952b5f74f", "Date", "Date");
          public static readonly LocalizedString TimeLabel = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.ReadSettingsComposite.TimeLabel", "c69bfe17-e9b5-5c04-8f17-fc180f4fef77", "Time", "Time");
        }
        /// <summary>
        /// Dialog titles. Several fields share their names with the dialog classes
        /// (CyclicReadSettings, EditParameters, Export, ReadSettings). Inside Dialogs, a bare
        /// Export refers to the nested class, so a title must be reached as Title.Export.
        /// </summary>
        public class Title
        {
          public static readonly LocalizedString CyclicReadSettings = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Title.CyclicReadSettings", "dc3d6500-5127-53b3-894b-432ae5fe19c8", "Cyclic read settings", "Cyclic read settings");
          public static readonly LocalizedString EditParameters = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Title.EditParameters", "fab10c8c-aec8-5777-b840-325b9f67a995", "Edit parameters", "Edit parameters");
          public static readonly LocalizedString Export = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Title.Export", "4badb972-09a0-5f03-be25-82be6f047794", "Export", "Export");
          /// <summary>
          /// Extract has a title here but no dialog text class of its own among these texts.
          /// </summary>
          public static readonly LocalizedString Extract = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Title.Extract", "dbb4b51b-c516-5c7c-9288-a2abf5df35a0", "Extract", "Extract");
          public static readonly LocalizedString ReadSettings = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Title.ReadSettings", "53adbbc6-0b2d-5201-bed3-42a0aed14c40", "Read settings", "Read settings");
          /// <summary>
          /// The title joins zoom and grid in one text, while the dialog's own texts are under
          /// GridSettings.
          /// </summary>
          public static readonly LocalizedString ZoomGridSettings = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Title.ZoomGridSettings", "f4eef1e9-cd00-5087-8805-e1154c1f2c08", "Zoom and grid settings", "Zoom and grid settings");
        }
        /// <summary>
        /// Messages for rejected input in the dialogs.
        /// </summary>
        public class Validation
        {
          /// <summary>
          /// The field name says InvalidateRange, but the key repeats that name exactly. Any rename
          /// must change both.
          /// </summary>
          public static readonly LocalizedString InvalidateRange = new LocalizedString("Resources.EnvelopeCurveResources", "GUInterface.Dialogs.Validation.InvalidateRange", "79bdd486-5257-5047-85bf-38d64db6b109", "The value is out of range.", "The value is out of range.");
        }
      }
    }
    /// <summary>
    /// Help resources. The only entry is the help file name, not a display text.
    /// </summary>
    public class Help
    {
      public class Files
      {
        /// <summary>
        /// The value is a file name whose .chm extension marks a compiled HTML Help file. Because
        /// it is a LocalizedString, a language can resolve it to its own help file; a translation
        /// that changes the text changes which file is asked for.
        /// </summary>
        public static readonly LocalizedString Content = new LocalizedString("Resources.EnvelopeCurveResources", "Help.Files.Content", "095eeb98-0e63-51dc-b435-9e3dbd82ce30", "EnvelopeCurve.chm", "EnvelopeCurve.chm");
      }
    }
    /// <summary>
    /// Despite its name, this group holds texts like the others: file dialog filters and captions,
    /// a menu caption, and message box texts.
    /// </summary>
    public class Localization
    {
      /// <summary>
      /// Open and save dialog texts. Each filter pairs with one or more captions: curve files with
      /// open and save as, parameter files with open and save, ideal echo with open, and export
      /// with its own caption.
      /// </summary>
      public class Dialogs
      {
        /// <summary>
        /// Filters use the pipe-separated form of the file dialog Filter property: description and
        /// pattern pairs, two pairs here. A translation may change the descriptions, but it must
        /// keep the patterns and an even number of segments, or those dialogs reject the filter.
        /// </summary>
        public static readonly LocalizedString CurveFileFilter = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.Dialogs.CurveFileFilter", "58ac635b-a960-5b30-a240-42bcc66f847a", "Envelope curve files (*.ecd)|*.ecd|All files (*.*)|*.*", "Envelope curve files (*.ecd)|*.ecd|All files (*.*)|*.*");
        public static readonly LocalizedString CurveOpenCaption = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.Dialogs.CurveOpenCaption", "3ff98f69-78ee-5681-9853-c186602be89a", "Open envelope curves", "Open envelope curves");
        public static readonly LocalizedString CurveSaveAsCaption = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.Dialogs.CurveSaveAsCaption", "02c6e17a-4ad6-5454-97fa-9e2a236a9568", "Save envelope curves as", "Save envelope curves as");
        /// <summary>
        /// Same layout as CurveFileFilter, with the pattern *.xml for parameter lists.
        /// </summary>
        public static readonly LocalizedString CustomParameterFilter = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.Dialogs.CustomParameterFilter", "ce371a9e-3ba4-59e2-b931-3509670527a8", "Parameter files (*.xml)|*.xml|All files (*.*)|*.*", "Parameter files (*.xml)|*.xml|All files (*.*)|*.*");
        /// <summary>
        /// EchoFileFilter and ExportFileFilter both use *.csv but carry different descriptions, so
        /// each dialog names its own kind of file.
        /// </summary>
        public static readonly LocalizedString EchoFileFilter = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.Dialogs.EchoFileFilter", "4eebe2a7-83da-5de2-8866-205ed8ca31b8", "Ideal echo files (*.csv)|*.csv|All files (*.*)|*.*", "Ideal echo files (*.csv)|*.csv|All files (*.*)|*.*");
        public static readonly LocalizedString ExportCurveCaption = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.Dialogs.ExportCurveCaption", "14ee5019-3b3d-5d49-8e19-1e77455709ff", "Export envelope curves", "Export envelope curves");
        /// <summary>
        /// The export filter offers CSV first and all files second; in the Filter format, the order
        /// of the pairs is the order the dialog lists them.
        /// </summary>
        public static readonly LocalizedString ExportFileFilter = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.Dialogs.ExportFileFilter", "534aff02-493e-5b28-908b-ece66d8cdcc1", "CSV files (*.csv)|*.csv|All files (*.*)|*.*", "CSV files (*.csv)|*.csv|All files (*.*)|*.*");
        public static readonly LocalizedString IdealEchoOpenCaption = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.Dialogs.IdealEchoOpenCaption", "749328bc-4736-54d4-9d7a-b8265e13f74a", "Open ideal echo curve", "Open ideal echo curve");
        public static readonly LocalizedString OpenCustomParametersCaption = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.Dialogs.OpenCustomParametersCaption", "250e011a-1e75-5752-84f6-6a27e877842a", "Open parameter list", "Open parameter list");
        public static readonly LocalizedString SaveCustomParametersCaption = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.Dialogs.SaveCustomParametersCaption", "56a19e10-2947-5f79-b1c5-693ddfe03e3d", "Save parameter list", "Save parameter list");
      }
      /// <summary>
      /// Menu captions; the only entry labels a free cursor mode.
      /// </summary>
      public class MenuCaptions
      {
        public static readonly LocalizedString CursorFree = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.MenuCaptions.CursorFree", "5722ecb7-6c23-54ba-8a46-60f85bc46738", "Free", "Free");
      }
      /// <summary>
      /// A second set of message box texts, apart from Common.MsgBox. It holds two generic captions
      /// (Error, Information) and messages grouped by severity: errors, exclamations and infos.
      /// </summary>
      public class MessageBoxes
      {
        public class Captions
        {
          /// <summary>
          /// These captions carry no subject, so the same caption can head any message of the
          /// matching severity.
          /// </summary>
          public static readonly LocalizedString ErrorCaption = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.MessageBoxes.Captions.ErrorCaption", "1b00ba40-9697-5391-a6ec-68f53cccc909", "Error", "Error");
          public static readonly LocalizedString InfoCaption = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.MessageBoxes.Captions.InfoCaption", "87f96fd5-d1bc-50f2-a2f5-919659d7d62f", "Information", "Information");
        }
        /// <summary>
        /// ResponseError concerns the device's answer and OpenParameterFile concerns a local file,
        /// so the two cover different kinds of failure.
        /// </summary>
        public class Errors
        {
          public static readonly LocalizedString OpenParameterFile = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.MessageBoxes.Errors.OpenParameterFile", "ad48076e-40bb-5b55-b1c0-b344d7497ee7", "The parameter file could not be opened.", "The parameter file could not be opened.");
          public static readonly LocalizedString ResponseError = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.MessageBoxes.Errors.ResponseError", "6cf9563e-a2fa-56d7-8d96-9f96d129ee01", "The device did not answer as expected.", "The device did not answer as expected.");
        }
        /// <summary>
        /// There are three zoom range texts, one for each case: x only, y only, or both. When only
        /// the y range is exceeded, for example, the matching text is ExceededYDirection.
        /// </summary>
        public class Exclamations
        {
          public static readonly LocalizedString ExceededBothDirections = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.MessageBoxes.Exclamations.ExceededBothDirections", "d0278484-0c28-5065-86bb-ae9fea39e5ec", "The zoom range is exceeded in both directions.", "The zoom range is exceeded in both directions.");
          public static readonly LocalizedString ExceededXDirection = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.MessageBoxes.Exclamations.ExceededXDirection", "06c285d5-4284-552d-9b3f-038f1b5a8f22", "The zoom range is exceeded in x direction.", "The zoom range is exceeded in x direction.");
          public static readonly LocalizedString ExceededYDirection = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.MessageBoxes.Exclamations.ExceededYDirection", "9408de33-0ab5-548e-bfdb-a4ae8a74192e", "The zoom range is exceeded in y direction.", "The zoom range is exceeded in y direction.");
        }
        /// <summary>
        /// Infos holds a single request, asking for a map curve to be created first.
        /// </summary>
        public class Infos
        {
          public static readonly LocalizedString CreateMapFirst = new LocalizedString("Resources.EnvelopeCurveResources", "Localization.MessageBoxes.Infos.CreateMapFirst", "146f0187-d0f3-580c-af51-069ad47457b8", "Please create a map curve first.", "Please create a map curve first.");
        }
      }
    }
  }
}
