using System;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel
{
    /// <summary>
    /// Diese Klasse beschreibt die Datenelemente, die pro Shape zu speichern sind.
    /// In einer ShapeData-Instanz können aber jeweils Informationen für mehrere Shapes gespeichert werden.
    /// </summary> 
    public class ShapeData
    {
        /// <summary>
        /// float: Relative Lage des Shapes im Intervall [0..1] - mit den Punkten im Intervall [0.0...1.0]
        /// </summary>
        protected float shapePosition;
        /// <summary>
        /// bool: Merker, ob das Shape sichtbar ist oder nicht
        /// </summary>
        protected bool isVisible;
        /// <summary>
        /// bool: Merker, ob das Shape hervorgehoben dargestellt ist oder nicht.
        /// </summary>
        protected bool isSelected;
        /// <summary>
        /// Tag-Property für die Ablage zusätzlicher Informationen zu jedem Shape.
        /// </summary>
        protected object tag;

        /// <summary>
        /// Values are stored without checks, so a position outside 0 to 1 is kept as passed in.
        /// </summary>
        public ShapeData(float shapePosition, bool isVisible, bool isSelected, object tag)
        {
            this.shapePosition = shapePosition;
            this.isVisible = isVisible;
            this.isSelected = isSelected;
            this.tag = tag;
        }
        /// <summary>
        /// Relative Lage des Shapes im Intervall [0...1].
        /// </summary>
        public float ShapePosition
        {
            get { return shapePosition; }
            set
            {
                // No clamping here: callers must keep the value within 0 to 1, e.g. 0.5 for the
                // middle of the range.
                shapePosition = value;
            }
        }

        /// <summary>
        /// Boolean-Merker, ob das Shape im Viewer sichtbar ist oder nicht.
        /// </summary>
        public bool IsVisible
        {
            get { return isVisible; }
            // Changing a flag here raises no notification; only replacing the whole array in
            // ShapeModel signals DataChanged.
            set { isVisible = value; }
        }
        /// <summary>
        /// Boolean - Merker, ob das Shape im Viewer hervorgehoben dargestellt werden soll oder nicht.
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }

        /// <summary>
        /// Kann zur Speicherung zusätzlicher Informationen zu jedem Shape genutzt werden (z.B. zusätzlich 
        /// verwendete Merker, spezifische Shape-Bezeichnung oder sonstiges).
        /// </summary>
        public object Tag
        {
            // Any object or null is accepted and kept as assigned.
            get { return tag; }
            set { tag = value; }
        }
    }
}
