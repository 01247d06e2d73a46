using System;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel
{
    /// <summary>
    /// Enthält die Datenbeschreibung für die Abbildung eines Shapes in einem DIA-Diagramm.
    /// </summary>
    public class ShapeModel : BaseModelRoot
    {
        ///<summary>
        ///Event: backup ShapeDatas have changed.
        ///</summary>
        private ShapeModelDataChangedHandler s = null;

        /// <summary>Event: backup ShapeModel has changed.</summary>
        public event ShapeModelDataChangedHandler DataChanged
        {
            add
            {
                lock (this)
                {
                    // The lock makes each read-combine-write of the handler chain a single step,
                    // so concurrent add and remove calls cannot drop a subscription.
                    s = s + value;
                }
            }
            remove
            {
                lock (this)
                {
                    s = s - value;
                }
            }
        }

        protected ShapeData[] shapeData;

        public ShapeModel()
        {
            //create initial ShapeData[] of length 0 to avoid the often needed check for its existance
            shapeData = new ShapeData[0];
        }
        /// <summary>
        /// Daten-Array: relative Lage der Shapes im Intervall [0...1]
        /// </summary>
        public ShapeData[] ShapeData
        {
            get
            {
                // Returns the stored array itself, so element edits made through it raise no
                // DataChanged.
                return shapeData;
            }
            set
            {
                // Reference comparison: assigning the same array instance raises no event, even if
                // its elements changed.
                if (value == shapeData)
                {
                    // ignore setting to the equal value
                    return;
                }

                if (value != null)
                {
                    // make a copy of the set area and store it
                    shapeData = new ShapeData[value.Length];
                    // Shallow copy: later slot changes in the caller's array do not reach the
                    // model, but the ShapeData objects are shared.
                    value.CopyTo(shapeData, 0);
                }
                else
                {
                    // remove the current area information
                    shapeData = null;
                }

                // signal that the shape data was modified
                if (s != null) s();
            }
        }
    }
}
