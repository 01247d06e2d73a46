/*
 * Event data naming a cursor and one of its properties; the constructor stores both values, and
 * the two properties return them without setters.
 */
using System;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors
{
    public class CursorModifiedEventArgs : EventArgs
    {
        protected string _CursorId;
        protected string _Property;
        /// <summary>
        /// Arguments are stored as given, with no null or empty check.
        /// </summary>
        public CursorModifiedEventArgs(string cursorId, string property)
        {
            this._CursorId = cursorId;
            this._Property = property;
        }

        public string CursorId
        {
            get { return _CursorId; }
        }

        public string Property
        {
            get { return _Property; }
        }
    }
}
