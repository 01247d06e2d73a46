using System;
using System.Drawing;
using System.Xml.Serialization;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;

namespace LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport
{
    /// <summary>
    /// Serialized through the public properties, since every field is marked XmlIgnore. The
    /// parameterless constructor is what XmlSerializer uses to create instances, so it must stay
    /// public.
    /// </summary>
    [Serializable]
    public class BoHistoROMCursors: IBaseContainerInterface, IDisposable
    {
        #region Variables

        /// <summary>
        /// Hold cursor id
        /// </summary>
        [XmlIgnore]
        private int id;

        /// <summary>
        /// Hold cursor label.
        /// </summary>
        [XmlIgnore]
        private string label;

        /// <summary>
        /// Hold the sequence id.
        /// </summary>
        [XmlIgnore]
        private int sequenceId;

        /// <summary>
        /// Hold the position 
        /// </summary>
        [XmlIgnore]
        private float position;

        /// <summary>
        /// Hold the state
        /// </summary>
        [XmlIgnore]
        private bool active;

        /// <summary>
        /// Hold visiblility
        /// </summary>
        [XmlIgnore]
        private bool visible;

        /// <summary>
        /// Hold on/off state
        /// </summary>
        [XmlIgnore]
        private bool on;

        /// <summary>
        /// Hold action cursor state.
        /// </summary>
        [XmlIgnore]
        private bool actionCursor;

        /// <summary>
        /// Holds the line color of the action cursor.
        /// </summary>
        [XmlIgnore]
        private Color lineColor;

        /// <summary>
        /// Status if action cursor has changed for the undo history.
        /// </summary>
        [XmlIgnore]
        private bool isDirty;

        /// <summary>
        /// Holds the information if the action cursor belongs to any event (alarm, user event, replacement of the measuring device).
        /// </summary>
        [XmlIgnore]
        private bool isEvent;

        #endregion Variables

        #region Properties

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        [XmlElement]
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        [XmlElement]
        public string Label
        {
            get { return label; }
            set { label = value; }
        }

        /// <summary>
        /// Gets or set the sequence id.
        /// </summary>
        [XmlElement]
        public int SequenceId
        {
            get { return sequenceId; }
            set { sequenceId = value; }
        }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        [XmlElement]
        public float Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// Gets or sets the status to active/inactive
        /// </summary>
        [XmlElement]
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        /// <summary>
        /// Gets or sets the visibility state.
        /// </summary>
        [XmlElement]
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        /// <summary>
        /// Gets or sets the on/off state.
        /// </summary>
        [XmlElement]
        public bool On
        {
            get { return on; }
            set { on = value; }
        }

        /// <summary>
        /// Gets or sets if this cursor causes further action (like displaying an action cursor window)
        /// </summary>
        [XmlElement]
        public bool ActionCursor
        {
            get { return actionCursor; }
            set { actionCursor = value; }
        }

        /// <summary>
        /// Gets or sets the line color of the action cursor. Kept out of the XML because
        /// LineColorXML stores the same colour as an ARGB int.
        /// </summary>
        [XmlIgnore]
        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; }
        }

        [XmlElement]
        public int LineColorXML
        {
            get { return lineColor.ToArgb(); }
            set { lineColor = Color.FromArgb(value); }
        }

        /// <summary>
        /// Gets or sets the state if action cursor has changed
        /// </summary>
        [XmlIgnore]
        public bool IsDirty
        {
            get { return isDirty; }
            // XmlIgnore on this property keeps the flag out of the XML. A deserialized cursor
            // therefore always starts with IsDirty false.
            set { isDirty = value; }
        }

        /// <summary>
        /// Gets or sets the information if the action cursor belongs to any event (alarm, user event, replacement of the measuring device).
        /// </summary>
        [XmlElement]
        public bool IsEvent
        {
            get { return isEvent; }
            set { isEvent = value; }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public BoHistoROMCursors()
        {
            // These defaults give a new cursor an empty, non-null label, a black line and every
            // flag off. XmlSerializer keeps these values for any element the XML omits.
            id = 0;
            label = string.Empty;
            sequenceId = 0;
            position = 0.0f;
            active = false;
            visible = false;
            on = false;
            actionCursor = false;
            lineColor = Color.Black;
            isDirty = false;
            isEvent = false;
        }

        /// <summary>
        /// Copy's actual data.
        /// </summary>
        /// <param name="copy"></param>
        public BoHistoROMCursors(BoHistoROMCursors copy)
        {
            // Copying actual data.
            this.id = copy.id;
            // Only the label is a reference. It is shared with the source, and a string cannot be
            // changed in place, so edits to one cursor never show in the other. Passing a null
            // copy throws NullReferenceException on the first field read.
            this.label = copy.label;
            this.sequenceId = copy.sequenceId;
            this.position = copy.position;
            this.active = copy.active;
            this.visible = copy.visible;
            this.on = copy.on;
            this.actionCursor = copy.actionCursor;
            // Color is a struct, so the line colour is copied by value.
            this.lineColor = copy.lineColor;
            // The unsaved-change flag is copied too, so a clone of a changed cursor also reports
            // itself as changed.
            this.isDirty = copy.isDirty;
            this.isEvent = copy.isEvent;
        }

        /// <summary>
        /// Default constructor for the aggreagated ot runtime class.
        /// </summary>
        /// <param name="identifier">cursor id</param>
        /// <param name="cursorLabel">cursor label</param>
        /// <param name="xPosition">position</param>
        /// <param name="activate">state</param>
        /// <param name="isVisible">visiblility</param>
        /// <param name="isOn">on/off state</param>
        /// <param name="furtherAction">action cursor state</param>
        /// <param name="isEvent">holds the information if the action cursor belongs to any event (alarm, user event, replacement of the measuring device).</param>
        public BoHistoROMCursors(int identifier, string cursorLabel, float xPosition
                                , bool activate, bool isVisible, bool isOn, bool furtherAction, bool isEvent)
            : this()
        {
            // The chained this() runs first and sets the sequence id to 0, the line colour to
            // black and the dirty flag to false. None of these are taken from the parameters, so
            // callers must set them afterwards when needed.
            id = identifier;
            label = cursorLabel;
            position = xPosition;
            active = activate;
            visible = isVisible;
            on = isOn;
            actionCursor = furtherAction;
            this.isEvent = isEvent;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Object Destructor.
        /// </summary>
        ~BoHistoROMCursors()
        {
            // False tells Dispose(bool) that it runs from the finalizer, so other managed objects
            // must not be touched there.
            Dispose(false);
        }

        /// <summary>
        /// Gets rid of unused references.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Once Dispose has run, the finalizer is suppressed so that Dispose(false) does not
            // run again later.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Free resources. 
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Clones of the class.
        /// </summary>
        /// <returns>instance</returns>
        public object Clone()
        {
            // This goes through the copy constructor, so the clone has all fields, including
            // IsDirty, and is a new instance.
            return new BoHistoROMCursors(this);
        }

        /// <summary>
        /// Compares the values for equality.
        /// </summary>
        /// <param name="obj">object to compare</param>
        /// <returns>true - the same, false - not equal</returns>
        public override bool Equals(object obj)
        {
            // safety check
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            if (base.Equals(obj)) // control paramerter to deactivate checking
            {
                return true;
            }

            // Check refferencial
            if (this == obj)
            {
                return true;
            }

            // Default return value
            return false;
        }

        /// <summary>
        /// Returns the hash code of the base class.
        /// </summary>
        /// <returns>Hash value (INT)</returns>
        public override int GetHashCode()
        {
            // The hash is based on object identity. A copy or clone with identical values will, in
            // general, hash differently from its source.
            return base.GetHashCode();
        }

        #endregion Methods
    }
}
