/*
 * Records one reported event. Severity, numeric kind and creation time are fixed at construction,
 * while the error and icon can be set later and are dropped by Dispose. Kind travels as a string
 * through the interface, and the copy constructor parses it back to a number.
 */
using System;
using System.Drawing;
using LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation
{
    /// <summary>
    /// One event the business logic reports to the user: its severity, its kind (a number, for
    /// example <see cref="BoIncidentKind.ShowHelpFileFailed"/>), when it happened, the error and
    /// the icon to show.
    /// </summary>
    [Serializable]
    public class BoIncident : IBoIncident
    {
        private readonly BoIncidentSeverity severity;
        /// <summary>
        /// Held as an int; the Kind property returns it as its decimal string.
        /// </summary>
        private readonly int kind;
        private readonly DateTime timeStamp;
        private Exception error;
        /// <summary>
        /// The icon is not serialized, so a deserialized incident has no icon.
        /// </summary>
        [NonSerialized]
        private Image icon;

        /// <summary>A success incident of kind 0.</summary>
        public BoIncident() : this(BoIncidentSeverity.Success, 0)
        {
        }

        public BoIncident(BoIncidentSeverity severity, int kind)
        {
            this.severity = severity;
            this.kind = kind;
            // Local time at construction, not the time the incident is later shown or reported.
            this.timeStamp = DateTime.Now;
        }

        public BoIncident(IBoIncident copy)
        {
            this.severity = (BoIncidentSeverity)copy.Severity;
            int parsedKind;
            // A kind that does not parse as an int, such as an empty string, becomes 0.
            this.kind = int.TryParse(copy.Kind, out parsedKind) ? parsedKind : 0;
            this.timeStamp = copy.TimeStamp;
            this.error = copy.Error;
            this.icon = copy.Icon;
        }

        public string SeverityStr
        {
            get { return this.severity.ToString(); }
        }

        public int Severity
        {
            get { return (int)this.severity; }
        }

        public string Kind
        {
            get { return this.kind.ToString(); }
        }

        public DateTime TimeStamp
        {
            get { return this.timeStamp; }
        }

        public Exception Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        public Image Icon
        {
            get { return this.icon; }
            set { this.icon = value; }
        }

        public void Dispose()
        {
            this.icon = null;
            this.error = null;
        }

        public override string ToString()
        {
            // For example, severity Success, kind 0 and no error give the local time followed by
            // "Success (0): " with nothing after the colon.
            return string.Format("{0} {1} ({2}): {3}", this.timeStamp, this.SeverityStr, this.kind, this.error == null ? string.Empty : this.error.Message);
        }
    }
}
