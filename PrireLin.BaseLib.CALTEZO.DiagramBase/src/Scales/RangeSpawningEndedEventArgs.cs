using System;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Scales
{
	/// <summary>
	/// Contains information for range spawning ended which is raised when the Scales objects end executing
	/// their ZoomIn, ZoomOut or ExcelentialZoom operation
	/// </summary>
    public class RangeSpawningEndedEventArgs : EventArgs
    {
        protected bool _Canceled;
        protected int _StartPos;
        protected int _EndPos;

        /// <summary>
        /// The parameterless form always marks the operation canceled and sets both positions to
        /// zero, so read StartPos and EndPos only when IsCanceled is false.
        /// </summary>
        public RangeSpawningEndedEventArgs()
        {
            _Canceled = true;
            _StartPos = 0;
            _EndPos = 0;
        }

        /// <summary>
        /// Only this form reports a completed operation; the positions are stored as given, with no
        /// ordering check between start and end.
        /// </summary>
        public RangeSpawningEndedEventArgs(int startPos,int endPos)
        {
            _Canceled = false;
            _StartPos = startPos;
            _EndPos = endPos;
        }

        /// <summary>
        /// Indicates whether the last Scale object's operation was canceled after its RangeSpawningStarted event was raised
        /// </summary>
        public bool IsCanceled { get {return _Canceled;}}

        /// <summary>
        /// Returns the start position for the spawning operation
        /// </summary>
        public int StartPos { get {return _StartPos;}}

        /// <summary>
        /// Returns the end position for the spawning operation
        /// </summary>
        public int EndPos { get {return _EndPos;}}
    }
}
