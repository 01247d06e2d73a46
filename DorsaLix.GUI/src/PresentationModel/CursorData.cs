/*
 * Holds one cursor's number, curve, position and flags; Adapt assigns curve and position and sets
 * IsFree exactly when the curve ID is empty.
 */
using System;
using System.Drawing;

namespace DorsaLix.GUI.PresentationModel
{
    public class CursorData
    {
        public int CursorNumber;
        public String CurveID;
        public bool IsFree;
        public PointF Position;
        public bool IsVisible;
        public bool IsActive;

        public void Adapt(string curveId, PointF pos)
        {
            IsFree = (curveId.Length == 0);
            CurveID = curveId;
            Position = pos;
        }
    }
}
