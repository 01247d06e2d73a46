using System;
using System.Drawing;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Common
{
    /// <summary>
    /// Hilfsklasse für allgemeine Berechnungen
    /// </summary>
    public class Util
    {
        /// <summary>
        /// Berechnet automatisch bestmögliche Rundungswerte für einen beliebigen Wertebereich. Falls ein "nice" Wert nicht gefunden werden kann,
        /// werden zusätzlicher kleinere Anzahl (maxStepCount)  verwendet.
        /// </summary>
        /// <param name="minValue">Min. Wert</param>
        /// <param name="maxValue">Max. Wert</param>
        /// <param name="maxStepCount">Maximal gewünschte Schritte</param>
        /// <param name="lower">Gerundeter Wert für den unteren Bereich</param>
        /// <param name="upper">Gerundeter Wert für den oberen Bereich</param>
        /// <param name="step">Bestimmter "Nice" Schritt</param>
        public static void CalculateStandardScaling(float minValue, float maxValue, uint maxStepCount, out float lower, out float upper, out float step)
        {
            // Ranges that cross zero use the zero-based variant; every other range uses best-range
            // scaling.
            if (minValue<0 && maxValue>0)
                CalculateZeroBasedScaling(minValue, maxValue, maxStepCount, out lower, out upper, out step);
            else
                CalculateBestRangeScaling(minValue, maxValue, maxStepCount, out lower, out upper, out step);
        }


        /// <summary>
        /// Berechnet automatisch bestmögliche Rundungswerte für einen beliebigen Wertebereich. Falls ein "nice" Wert nicht gefunden werden kann,
        /// werden zusätzlicher kleinere Anzahl (maxStepCount)  verwendet.
        /// </summary>
        /// <param name="minValue">Min. Wert</param>
        /// <param name="maxValue">Max. Wert</param>
        /// <param name="maxStepCount">Maximal gewünschte Schritte</param>
        /// <param name="lower">Unterer gerundeter Wert</param>
        /// <param name="upper">Oberer gerundeter Wert</param>
        /// <param name="step">Bestimmter "Nice" Schritt</param>
        public static void CalculateBestRangeScaling(float minValue, float maxValue, uint maxStepCount, out float lower, out float upper, out float step)
        {
            float mantissa, exponent;
            uint roundValue;
            bool found;
            float swap;

            // The swap lets callers pass the bounds in either order; everything below relies on
            // minValue <= maxValue.
            if (minValue > maxValue)
            {
                //Swap
                swap = minValue;
                minValue = maxValue;
                maxValue = swap;
            }

            int decRound = 6;
            // A range that is empty at 6 decimals is widened to reach zero, and 0..0 becomes 0..1,
            // so a step is never derived from a zero-size range. Example: 5..5 becomes 0..5.
            if (Math.Round(minValue, decRound) == Math.Round(maxValue, decRound))
            {
                //Bereich auf Gesamtbereich ausdehnen
                if (minValue > 0)
                    minValue = 0;
                else if (maxValue < 0)
                    maxValue = 0;

                if (minValue == 0 && Math.Round(maxValue, 6) == 0)
                    maxValue = 1;
            }

            //Größte Konstante der Steps ermitteln
            //Skalierungswerte angleichen
            SplitNumber(Math.Max(Math.Abs(minValue), Math.Abs(maxValue)), out mantissa, out exponent, out roundValue);
            // SplitNumber rounds the mantissa up to 1, 2, 5 or 10; a 10 is rewritten as 1 of the
            // next decade. Example: 730 gives 7.3 and 10, so the first candidate step is 1000.
            if (roundValue == 10)
            {//Auf Wert 1 aufrunden
                exponent++;
                roundValue = 1;
            }

            found = true;
            // Walks down the 1-2-5 sequence (1000, 500, 200, 100, 50, ...) until a step needs more
            // than maxStepCount cells. Example: 0..730 with max 10 needs 1, 2, 4, 8, then 15 cells
            // at step 50, so the loop stops there.
            while (true)
            {
                step = roundValue * (float)Math.Pow(10, exponent);


                uint steps;
                // Counts grid cells between the snapped bounds; a negative range is mirrored and a
                // mixed range adds the cells on each side of zero. The ceiling is never below the
                // floor, so the uint subtraction stays non-negative.
                if (minValue > 0)
                    steps = ((uint)Math.Ceiling(maxValue / step)) - ((uint)Math.Floor(minValue / step));
                else if (maxValue < 0)
                    steps = ((uint)Math.Ceiling(-minValue / step)) - ((uint)Math.Floor(-maxValue / step));
                else
                    steps = ((uint)Math.Ceiling(Math.Abs(minValue) / step)) + ((uint)Math.Ceiling(Math.Abs(maxValue) / step));

                if (steps > maxStepCount)
                    break;

                if (roundValue == 5)
                {
                    roundValue = 2;
                }
                else if (roundValue == 2)
                {
                    roundValue = 1;
                }
                else
                {
                    roundValue = 5;
                    exponent--;
                }
                // Cleared once any candidate has fitted within maxStepCount.
                found = false;
            }

            // Undo the last move (1 to 2, 2 to 5, 5 to 1 of the next decade) to get back the
            // smallest step that still fitted. In the 0..730 example, 50 goes back to 100. If the
            // first candidate already exceeded the limit, found stays true and that step is kept.
            if (!found)
            {
                if (roundValue == 1)
                {
                    roundValue = 2;
                }
                else if (roundValue == 2)
                {
                    roundValue = 5;
                }
                else
                {
                    roundValue = 1;
                    exponent++;
                }

                step = roundValue * (float)Math.Pow(10, exponent);
            }


            // Bounds snap outward to multiples of step. Example: 0..730 with step 100 gives
            // 0..800.
            lower = ((float)Math.Floor(minValue / step)) * step;
            upper = (float)Math.Ceiling(maxValue / step) * step;
        }

        /// <summary>
        /// Berechnet automatisch bestmögliche Rundungswerte für einen beliebigen Wertebereich zumindest 0 enthält. Falls ein "nice" Wert nicht gefunden werden kann,
        /// werden zusätzlicher kleinere Anzahl (maxStepCount)  verwendet.
        /// </summary>
        public static void CalculateZeroBasedScaling(float minValue, float maxValue, uint maxStepCount, out float lower, out float upper, out float step)
        {
            float mantissa, exponent;
            uint roundValue;
            bool found;
            float swap;

            if (minValue > maxValue)
            {
                //Swap
                swap = minValue;
                minValue = maxValue;
                maxValue = swap;
            }

            // Uses 3 decimals here, a coarser test for an empty range than the 6 used in
            // best-range scaling.
            int decRound = 3;
            if (Math.Round(minValue, decRound) == Math.Round(maxValue, decRound))
            {
                //Bereich auf Gesamtbereich ausdehnen
                if (minValue > 0)
                    minValue = 0;
                else if (maxValue < 0)
                    maxValue = 0;

                if (minValue == 0 && Math.Round(maxValue, decRound) == 0)
                    maxValue = 1;
            }

            //Größte Konstante der Steps ermitteln
            //Skalierungswerte angleichen
            SplitNumber(Math.Max(Math.Abs(minValue), Math.Abs(maxValue)), out mantissa, out exponent, out roundValue);
            if (roundValue == 10)
            {//Auf Wert 1 aufrunden
                exponent++;
                roundValue = 1;
            }

            found = true;
            while (true)
            {
                uint steps = 0;
                step = roundValue * (float)Math.Pow(10, exponent);

                // Cells are counted from zero on each side, so a positive range is sized as if it
                // started at 0.
                if (minValue < 0)
                    steps += ((uint)Math.Ceiling(Math.Abs(minValue) / step));
                if (maxValue > 0)
                    steps += ((uint)Math.Ceiling(maxValue / step));

                if (steps > maxStepCount)
                    break;

                if (roundValue == 5)
                {
                    roundValue = 2;
                }
                else if (roundValue == 2)
                {
                    roundValue = 1;
                }
                else
                {
                    roundValue = 5;
                    exponent--;
                }
                found = false;
            }

            if (!found)
            {
                if (roundValue == 1)
                {
                    roundValue = 2;
                }
                else if (roundValue == 2)
                {
                    roundValue = 5;
                }
                else
                {
                    roundValue = 1;
                    exponent++;
                }

                step = roundValue * (float)Math.Pow(10, exponent);
            }


            // Each bound is clamped to zero on its own side, so the axis always contains zero.
            // Example: 20..73 with step 10 gives 0..80.
            if (minValue > 0)
                lower = 0;
            else
                lower = ((float)Math.Floor(minValue / step)) * step;
            
            if (maxValue < 0)
                upper = 0;
            else
                upper = (float)Math.Ceiling(maxValue / step) * step;
        }

        /// <summary>
        /// Trennt den gewünschten Wert in Mantisse, Exponenten und aufrundbar Wert
        /// </summary>
        /// <param name="value">zu trennender Wert</param>
        /// <param name="mantissa">Mantisse</param>
        /// <param name="exponent">Exponent</param>
        /// <param name="ceilValue">aufrundbaren Wert</param>
        public static void SplitNumber(float value, out float mantissa, out float exponent, out uint ceilValue)
        {
            // A zero value gives 0 for all three outputs.
            if (value == 0)
            {
                mantissa = 0;
                exponent = 0;
                ceilValue = 0;
            }
            else
            {
                // Normalises the mantissa into [1, 10) by counting powers of ten. Examples: 730
                // gives 7.3 with exponent 2; 0.04 gives 4 with exponent -2. Callers pass an
                // absolute value.
                mantissa = value;
                exponent = 0;
                if (mantissa >= 10)
                {
                    do
                    {
                        exponent++;
                        mantissa /= 10;
                    } while (mantissa >= 10);
                }
                else if (mantissa < 1)
                {
                    do
                    {
                        exponent--;
                        mantissa *= 10;
                    } while (mantissa < 1);
                }

                // Rounds the mantissa up to the next of 1, 2, 5, 10. Examples: 7.3 gives 10, 4
                // gives 5, 1.5 gives 2, and exactly 1 gives 1.
                if (mantissa > 5)
                    ceilValue = 10;
                else if (mantissa > 2)
                    ceilValue = 5;
                else if (mantissa > 1)
                    ceilValue = 2;
                else
                    ceilValue = 1;
            }
        }

        /// <summary>
        /// Berechnet aus dem bekannten y-Wert und zwei x-Punkten den zweiten x-Wert auf der Funktionsgrade
        /// </summary>
        /// <param name="yValue">y-Wert auf der Linie</param>
        /// <param name="p1">Punkt 1</param>
        /// <param name="p2">Punkt 2</param>
        /// <returns>Den zugehörenden x-Wert</returns>
        public static float IntermediatePointX(float yValue, PointF p1, PointF p2)
        {
            // On a vertical line every point has x = p1.X.
            if (p1.X == p2.X)
                return p1.X;
            if (p1.Y == p2.Y)
                return p1.Y;

            // x = (y - y1) / m + x1. Example: p1(0,0), p2(2,4), y = 2 gives m = 2 and x = 1.
            float m = (p2.Y - p1.Y) / (p2.X - p1.X);
            return ((yValue - p1.Y) / m) + p1.X;
        }

        /// <summary>
        /// Berechnet aus dem bekannten x-Wert und zwei Punkten auf der gedachten Funktionsgraden den zugehörenden y-Wert
        /// </summary>
        /// <param name="xValue">X-Wert auf der gedachten Graden</param>
        /// <param name="p1">Punkt 1</param>
        /// <param name="p2">Punkt 2</param>
        /// <returns>y-Wert des x-Wertes</returns>
        public static float IntermediatePointY(float xValue, PointF p1, PointF p2)
        {
            if (p1.X == p2.X)
                return p1.X;
            // On a horizontal line every point has y = p1.Y.
            if (p1.Y == p2.Y)
                return p1.Y;

            float m = (p2.Y - p1.Y) / (p2.X - p1.X);
            // y = m * (x - x1) + y1. Example: p1(0,0), p2(2,4), x = 3 gives y = 6.
            return (m * (xValue - p1.X)) + p1.Y;
        }

        /// <summary>
        /// Ermittelt den Punkt welcher nach "oben links" am nächsten liegt.
        /// </summary>
        /// <param name="p1">Punkt 1</param>
        /// <param name="p2">Punkt 2</param>
        /// <returns>Punkt 1 oder 2 welcher weiter nach "oben links" liegt</returns>
        /// <remarks>Wenn beide Punkte am selben Fleck liegen, wird Punkt 1 zurückgegeben</remarks>
        public static Point TopLeftPoint(Point p1, Point p2)
        {
            if (p1 == p2)
                return p1;

            if (p1.X == p2.X)
            //Weil: Nenner Null sonst im 4. Schritt
            {
                if (p1.Y >= p2.Y)
                    return p2;
                else
                    return p1;
            }

            if (p1.Y == p2.Y)
            //Weil: Nenner Null sonst im 4. Schritt
            {
                if (p1.X >= p2.X)
                    return p2;
                else
                    return p1;
            }

            // Each value is the sign of the coordinate difference, +1 or -1. Both differences are
            // non-zero after the checks above.
            int xSlope = (p1.X - p2.X) / (Convert.ToInt32(Math.Abs(p1.X - p2.X)));
            int ySlope = (p1.Y - p2.Y) / (Convert.ToInt32(Math.Abs(p1.Y - p2.Y)));

            // Equal signs mean one point has both the smaller X and the smaller Y, so that point
            // is returned.
            if (xSlope == ySlope)
                //Wenn der Anstieg vom p2 nach p1 positiv ist, ist p1.x kleiner p2.X bzw p1.y kleiner p2.y => alle Größer gleich 0 = oberhalb
            {
                if (p1.X >= p2.X)
                    return p2;
                else
                    return p1;
            }
            // Neither point is smaller in both X and Y, so a new point from the smaller X and
            // smaller Y is returned, which is neither input. Example: (0,5) and (5,0) give (0,0).
            return new Point(p1.X < p2.X ? p1.X : p2.X, p1.Y < p2.Y ? p1.Y : p2.Y);
        }

        /// <summary>
        /// Zeichnet ein Marker-Symbol: centred on position, reaching extent pixels to each side, in
        /// the pen's colour and clipped to clipArea, so a marker on an edge of the area shows only
        /// its inner half. The marker type does not change the shape. With filled set, closed
        /// shapes are filled with the pen's colour.
        /// </summary>
        public static void DrawMarkerShape(Graphics pad, Rectangle clipArea, Pen pen, Point position,
            int extent, SymbolShape shape, MarkerType type, bool filled)
        {
            if (shape == SymbolShape.None || extent <= 0)
                return;

            Rectangle r = new Rectangle(position.X - extent, position.Y - extent, 2 * extent, 2 * extent);
            int cx = position.X;
            int cy = position.Y;

            System.Drawing.Drawing2D.GraphicsState state = pad.Save();
            try
            {
                pad.SetClip(clipArea, System.Drawing.Drawing2D.CombineMode.Intersect);
                using (Brush brush = new SolidBrush(pen.Color))
                {
                    Point[] polygon = null;
                    switch (shape)
                    {
                        case SymbolShape.Plus:
                        case SymbolShape.PunchedPlus:
                            pad.DrawLine(pen, cx, r.Top, cx, r.Bottom);
                            pad.DrawLine(pen, r.Left, cy, r.Right, cy);
                            break;
                        case SymbolShape.Cross:
                        case SymbolShape.PunchedCross:
                            pad.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                            pad.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top);
                            break;
                        case SymbolShape.Star:
                            pad.DrawLine(pen, cx, r.Top, cx, r.Bottom);
                            pad.DrawLine(pen, r.Left, cy, r.Right, cy);
                            pad.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                            pad.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top);
                            break;
                        case SymbolShape.TriangleUp:
                            polygon = new Point[] { new Point(cx, r.Top), new Point(r.Right, r.Bottom), new Point(r.Left, r.Bottom) };
                            break;
                        case SymbolShape.TriangleDown:
                            polygon = new Point[] { new Point(r.Left, r.Top), new Point(r.Right, r.Top), new Point(cx, r.Bottom) };
                            break;
                        case SymbolShape.Square:
                            polygon = new Point[] { new Point(cx, r.Top), new Point(r.Right, cy), new Point(cx, r.Bottom), new Point(r.Left, cy) };
                            break;
                        case SymbolShape.Rhomb:
                            polygon = new Point[] { new Point(cx, r.Top), new Point(cx + extent / 2, cy), new Point(cx, r.Bottom), new Point(cx - extent / 2, cy) };
                            break;
                        case SymbolShape.VertRect:
                            polygon = new Point[] { new Point(cx - extent / 2, r.Top), new Point(cx + extent / 2, r.Top), new Point(cx + extent / 2, r.Bottom), new Point(cx - extent / 2, r.Bottom) };
                            break;
                        case SymbolShape.HorzRect:
                            polygon = new Point[] { new Point(r.Left, cy - extent / 2), new Point(r.Right, cy - extent / 2), new Point(r.Right, cy + extent / 2), new Point(r.Left, cy + extent / 2) };
                            break;
                        case SymbolShape.Circle:
                            if (filled)
                                pad.FillEllipse(brush, r);
                            pad.DrawEllipse(pen, r);
                            break;
                        case SymbolShape.Dot:
                            pad.FillEllipse(brush, cx - extent / 2, cy - extent / 2, extent, extent);
                            break;
                        // the symbols of the envelope curve descriptions: Solid* filled, Hollow* outlined
                        case SymbolShape.SolidCircle:
                        case SymbolShape.HollowCircle:
                            if (shape == SymbolShape.SolidCircle)
                                pad.FillEllipse(brush, r);
                            pad.DrawEllipse(pen, r);
                            break;
                        case SymbolShape.SolidSquare:
                        case SymbolShape.HollowSquare:
                            filled = shape == SymbolShape.SolidSquare;
                            polygon = new Point[] { new Point(r.Left, r.Top), new Point(r.Right, r.Top), new Point(r.Right, r.Bottom), new Point(r.Left, r.Bottom) };
                            break;
                        case SymbolShape.SolidTriangleUp:
                        case SymbolShape.HollowTriangleUp:
                            filled = shape == SymbolShape.SolidTriangleUp;
                            polygon = new Point[] { new Point(cx, r.Top), new Point(r.Right, r.Bottom), new Point(r.Left, r.Bottom) };
                            break;
                        case SymbolShape.SolidTriangleDown:
                        case SymbolShape.HollowTriangleDown:
                            filled = shape == SymbolShape.SolidTriangleDown;
                            polygon = new Point[] { new Point(r.Left, r.Top), new Point(r.Right, r.Top), new Point(cx, r.Bottom) };
                            break;
                        case SymbolShape.HorizontalCrossLine:
                            pad.DrawLine(pen, r.Left, cy, r.Right, cy);
                            pad.DrawLine(pen, cx, cy - extent / 2, cx, cy + extent / 2);
                            break;
                        case SymbolShape.SimpleCross:
                            pad.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                            pad.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top);
                            break;
                        case SymbolShape.SimpleWindowCross:
                            pad.DrawRectangle(pen, r);
                            pad.DrawLine(pen, cx, r.Top, cx, r.Bottom);
                            pad.DrawLine(pen, r.Left, cy, r.Right, cy);
                            break;
                        case SymbolShape.Cursor:
                            pad.DrawLine(pen, r.Left, r.Top, cx, cy);
                            pad.DrawLine(pen, r.Right, r.Top, cx, cy);
                            pad.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                            break;
                        default:
                            // Generic: a dot of the full extent.
                            pad.FillEllipse(brush, r);
                            break;
                    }

                    if (polygon != null)
                    {
                        if (filled)
                            pad.FillPolygon(brush, polygon);
                        pad.DrawPolygon(pen, polygon);
                    }

                    // Punched shapes get a white hole in the middle.
                    if (shape == SymbolShape.PunchedPlus || shape == SymbolShape.PunchedCross)
                    {
                        int hole = Math.Max(extent / 3, 1);
                        pad.FillRectangle(Brushes.White, cx - hole / 2, cy - hole / 2, hole, hole);
                    }
                }
            }
            finally
            {
                pad.Restore(state);
            }
        }
    }

    /// <summary>
    /// Eventargs für das Ende der Selektion eines Zoom- Auswahlrechtecks
    /// </summary>
    public class ZoomRectSpawningEndedEventArgs : EventArgs
    {
        /// <summary>
        /// Zusätzliches Feld welches die Abbruchstatus des Zoom- Auswahlrechtecks festlegt 
        /// </summary>
        protected bool _Canceled;
        /// <summary>
        /// Zusätzliches Feld für das vom Benutzter selektierte Zoom- Auswahlrechteck
        /// </summary>
        protected Rectangle _Rect;
        /// <summary>
        /// Definiert einen Standard- Event- Ziel welches "Canceled" ist
        /// </summary>
        public ZoomRectSpawningEndedEventArgs()
            : base()
        {
            // The parameterless form signals a cancelled selection with an empty rectangle.
            this._Canceled = true;
            this._Rect = Rectangle.Empty;
        }

        /// <summary>
        /// Überladener Konstruktor welches ein gegebenes Rechteck in sich aufnimmt
        /// </summary>
        /// <param name="rect">gegebenes Rechteck</param>
        public ZoomRectSpawningEndedEventArgs(Rectangle rect)
            : base()
        {
            // Supplying a rectangle marks the selection as completed, not cancelled.
            this._Canceled = false;
            this._Rect = rect;
        }

        /// <summary>
        /// Property welche die Canceled- Felder widerspiegelt
        /// </summary>
        public bool IsCanceled
        {
            get { return _Canceled; }
        }

        /// <summary>
        /// Property welche das Rechteck widerspiegelt
        /// </summary>
        public Rectangle Rect
        {
            get { return _Rect; }
        }
    }

    /// <summary>
    /// Event welches die Eventargs initialisiert wenn die Selektion eines Zoom- Auswahlrechtecks startet
    /// </summary>
    public class ZoomRectSpawningStartedEventArgs : EventArgs
    {
        /// <summary>
        /// Zusätzliches Feld für die Startposition des Zoom- Auswahlrechtecks
        /// </summary>
        protected Point _StartPos;

        /// <summary>
        /// Konstruktor welcher die <see cref="_StartPos">Startposition</see> des Zoom- Auswahlrechtecks initialisiert
        /// </summary>
        public ZoomRectSpawningStartedEventArgs(Point startPos)
            : base()
        {
            this._StartPos = startPos;
        }

        /// <summary>
        /// Property welches die zusätzliche <see cref="_StartPos">Startposition</see> widerspiegelt
        /// </summary>
        public Point StartPos
        {
            get { return _StartPos; }
        }
    }
}
