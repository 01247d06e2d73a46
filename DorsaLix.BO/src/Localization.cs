/*
 * Groups the printing-related localized strings as static readonly fields in the nested classes
 * Printing.General, Printing.Messages and Printing.Printout. Each field is built during its
 * class's static initialization. Every entry passes the same resource set name and a key that
 * mirrors its nesting path, followed by an identifier and two plain-text strings. Callers read the
 * fields through the type names, and the outer classes only serve for grouping.
 */
using CoDIA.Infrastructure.Localization;

namespace DorsaLix.BO
{
	/// <summary>
	/// Summary description for Localization.
	/// </summary>
	public class Localization
	{
    /// <summary>
    /// Instances hold no state; all useful members are static fields of the nested classes.
    /// </summary>
    public Localization()
    {
    }

    #region Localization class Printing

    public class Printing
    {
      public Printing()
      {
      }

      #region Localization class General

      public class General
      {
        /// <summary>
        /// The key is the class path plus the field name, here Printing.General.RootLabel. New
        /// entries in any nested class follow the same pattern with the same resource set.
        /// </summary>
        public static readonly LocalizedString RootLabel = new LocalizedString("Resources.EnvelopeCurveBoResources", "Printing.General.RootLabel",
          "ECFD7A47-FD7A-49e7-8A1E-E88ACA70C03F", "Envelope Curve", "The root node label displayed in the printing GUI.");
      }

      #endregion

      #region Localization class Messages

      public class Messages
      {
        /// <summary>
        /// These progress texts contain no format placeholders, so they can be shown without
        /// formatting arguments.
        /// </summary>
        public static readonly LocalizedString FilteringDataSet = new LocalizedString("Resources.EnvelopeCurveBoResources", "Printing.Messages.FilteringDataSet",
          "A744F82F-E6F9-4621-8841-1F6F9463B9DC", "Filtering data set.", "The message indicating the data set is being filtered.");
        public static readonly LocalizedString ReadingCurves = new LocalizedString("Resources.EnvelopeCurveBoResources", "Printing.Messages.ReadingCurves",
          "289F5248-560C-4b61-AD2C-8D8953EB0DD2", "Reading curves from the device.", "The message indicating curves are being read from the device.");
        public static readonly LocalizedString ReadingRecordContent = new LocalizedString("Resources.EnvelopeCurveBoResources", "Printing.Messages.ReadingRecordContent",
          "90BC1BF8-2CB4-4013-B856-53F3475120B0", "Reading record content from data set.", "The message indicating record content is being read from the data set.");
        public static readonly LocalizedString PrintingRecordContent = new LocalizedString("Resources.EnvelopeCurveBoResources", "Printing.Messages.PrintingRecordContent",
          "9FED14D5-F725-41cd-8E12-A18E716B3151", "Printing record content.", "The message indicating record content is being printed.");
      }

      #endregion

      #region Localization class Printout

      public class Printout
      {
        /// <summary>
        /// Title repeats the same plain text as General.RootLabel but under its own key, so the two
        /// can be localized separately.
        /// </summary>
        public static readonly LocalizedString Title = new LocalizedString("Resources.EnvelopeCurveBoResources", "Printing.Printout.Title",
          "A73870C7-1666-4427-A414-920A81BE45ED", "Envelope Curve", "The title text in a printout.");
        public static readonly LocalizedString RemarkCaption = new LocalizedString("Resources.EnvelopeCurveBoResources", "Printing.Printout.RemarkCaption",
          "EFF7EEB6-764B-4b6a-B28C-4CC75C204555", "Remark", "The remark table caption in a printout.");
        /// <summary>
        /// The {0}/{1} pattern needs two formatting arguments. For example, 3 and 10 produce "Curve
        /// number: 3/10".
        /// </summary>
        public static readonly LocalizedString CurveNumber = new LocalizedString("Resources.EnvelopeCurveBoResources", "Printing.Printout.CurveNumber",
          "F9F9F7B3-22B7-4dfd-B975-950CF3EB123E", "Curve number: {0}/{1}", "The legend table's curve number entry in a printout.");
        public static readonly LocalizedString LegendCaption = new LocalizedString("Resources.EnvelopeCurveBoResources", "Printing.Printout.LegendCaption",
          "0C7318E8-4754-42cd-8682-C477A6C62A38", "Legend", "The legend table caption in a printout.");
        public static readonly LocalizedString LegendTankTraceCaption = new LocalizedString("Resources.EnvelopeCurveBoResources", "Printing.Printout.LegendTankTraceCaption",
          "F7FDD55E-BE98-422c-8EFC-AFC5CC430F3F", "Diagram Tank Trace", "The legend tank trace table caption in a printout.");
        public static readonly LocalizedString ParametersCaption = new LocalizedString("Resources.EnvelopeCurveBoResources", "Printing.Printout.ParametersCaption",
          "ADC9D74A-FDE6-4574-A1C8-B99ED24D60B0", "Parameters", "The parameter table caption in a printout.");
        /// <summary>
        /// Needs one formatting argument for {0}, typically a time value rendered by the caller.
        /// </summary>
        public static readonly LocalizedString RecordingTime = new LocalizedString("Resources.EnvelopeCurveBoResources", "Printing.Printout.RecordingTime",
          "F09D14EE-6B53-4d8a-AAD2-1B080EEDE4BE", "Time: {0}", "The legend table's recording time entry in a printout.");
      }

      #endregion
    }

    #endregion
  }
}
