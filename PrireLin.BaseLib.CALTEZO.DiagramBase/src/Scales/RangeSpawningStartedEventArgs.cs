using System;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Scales
{
	/// <summary>
	/// Contains information for ranges spawning started which is raised when the Scales objects start executing their
	/// ZoomIn, ZoomOut or ExcelentialZoom operation
	/// </summary>
    public class RangeSpawningStartedEventArgs : EventArgs
    {
        protected int _StartPos;

        /// <summary>
        /// The start position is stored as given and cannot change afterwards, so every listener
        /// sees the same value.
        /// </summary>
        public RangeSpawningStartedEventArgs(int startPos)
        {
            _StartPos = startPos;
        }
 
        /// <summary>
        /// Returns the start position for the spawning operation
        /// </summary>
        public int StartPos { get {return _StartPos;}}
   }
}
