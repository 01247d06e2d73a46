/*
 * Holds one curve's data as an id plus two point arrays, and defines the event arguments passed
 * when a curve editor finishes. The arrays are stored by reference, and Normalize only replaces a
 * null id with an empty string.
 */
using System;
using System.Drawing;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Curve
{
    #region Curve related structures

    public struct CurveData
    {
        /// <summary>
        /// The given arrays are not copied; later changes the caller makes to them show through
        /// Points1 and Points2.
        /// </summary>
        public CurveData(string uniqueId, PointF[] points1, PointF[] points2)
        {
            _UniqueId = uniqueId;
            _Points1 = points1;
            _Points2 = points2;
        }

        private string _UniqueId;
        private PointF[] _Points1;
        private PointF[] _Points2;

        public string UniqueId
        {
            get { return this._UniqueId; }
            set { this._UniqueId = value; }
        }
        public PointF[] Points1
        {
            get { return this._Points1; }
            set { this._Points1 = value; }
        }
        public PointF[] Points2
        {
            get { return this._Points2; }
            set { this._Points2 = value; }
        }
        public void Normalize()
        {
            if (_UniqueId == null) _UniqueId = "";
        }
    }

    /// <summary>
    /// Both values are fixed at construction and can only be read afterwards; Canceled tells
    /// whether editing was dropped.
    /// </summary>
    public class CurveEditingEndedEventArgs : EventArgs
    {
        public CurveEditingEndedEventArgs(CurveEditor editor, bool canceled)
        {
            _Editor = editor;
            _Canceled = canceled;
        }
        protected CurveEditor _Editor;
        protected bool _Canceled;
        public CurveEditor Editor { get { return _Editor; } }
        public bool Canceled { get { return this._Canceled; } }
    }
    #endregion
}
