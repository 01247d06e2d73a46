using System;
using System.Collections;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Scales
{
	/// <summary>
	/// Contains information for scales changed event which is raised when Scales objects
	/// changed their attributes like Range, Grid and Unit
	/// </summary>
	public class ScalesChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The table is kept by reference, so the ScaleChanges getter copies it and each call
        /// returns a new shallow copy that listeners can change without touching this table.
        /// </summary>
        protected Hashtable _ScaleChanges;

        public ScalesChangedEventArgs (Hashtable scaleChanges)
        {
            _ScaleChanges = scaleChanges;
        }

        /// <summary>
        /// Returns the collection of changed scale objects with their old and new ranges, grids and units
        /// </summary>
        public Hashtable ScaleChanges { get { return new Hashtable(_ScaleChanges); } }
    }
}
