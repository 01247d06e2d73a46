using System;
using System.Drawing;
using System.Collections;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
	/// <summary>
	/// Summary description for CurveModel.
	/// </summary>
	public class CurveModel
	{
		// event members
		public event CurveModelChangedHandler Changed;
		// data members
		protected CurveDescriptionModel _Description;
		protected PointF[] _Points1;
		protected PointF[] _Points2;
		protected bool _Edited;

		/// <summary>
		/// Constructor.
		/// </summary>
		public CurveModel(CurveDescriptionModel curveDesc, PointF[] points1, PointF[] points2)
		{
			if ( curveDesc == null )
			{
				throw new ArgumentNullException("curveDesc");
			}

			_Description = curveDesc;
			_Points1 = points1;
			_Points2 = points2;
		}

		/// <summary>
		/// Gets curve description.
		/// </summary>
		public CurveDescriptionModel Description
		{
			get
			{
				return _Description;
			}
		}

		/// <summary>
		/// Gets the points (or the upper points of a band).
		/// </summary>
		public PointF[] Points1
		{
			get
			{
				return _Points1;
			}
		}

		/// <summary>
		/// Gets the lower points of a band (null for all other curves).
		/// </summary>
		public PointF[] Points2
		{
			get
			{
				return _Points2;
			}
		}

		/// <summary>
		/// Gets whether the curve is currently being edited.
		/// </summary>
		public bool IsEdited
		{
			get
			{
				return _Edited;
			}
		}

		/// <summary>
		/// FindPointBefore
		/// </summary>
		/// <returns></returns>
		public int FindPointBefore(float x)
		{
			int tmp1, tmp2;
			
			FindNeighborPoints(x, out tmp1, out tmp2);
			return tmp1;
		}
		
		/// <summary>
		/// FindPointAfter
		/// </summary>
		/// <returns></returns>
		public int FindPointAfter(float x)
		{
			int tmp1, tmp2;
			
			FindNeighborPoints(x, out tmp1, out tmp2);
			return tmp2;
		}
		
		/// <summary>
		/// FindNeighborPoints
		/// </summary>
		/// <returns>
		/// if prevIndex = -1, all points exceed x and value x must be smaller then the first point in points
		/// if nextIndex = points.Length, x must be bigger then the last point's x value</returns>
		public void FindNeighborPoints(float x, out int prevIndex, out int nextIndex)
		{
			// Assumes the points are sorted by ascending X; the search stops at the first X that
			// is greater than or equal to x.
			PointF[] relevantPoints = GetRelevantPointArray();
			
			// assume x exceeds all points
			prevIndex = relevantPoints.Length - 1;
			// find x
			for ( int i = 0; i < relevantPoints.Length; i++ )
			{
				if ( relevantPoints[i].X >= x )
				{
					prevIndex = i - 1;
					break;
				}
			}
			// is x left or right inclusive
			// of a dotted line?
			if ( prevIndex + 1 < relevantPoints.Length
				&& x == relevantPoints[prevIndex + 1].X )
			{
				// When x lands exactly on a point, the two neighbours skip over it. With X values
				// {1,2,3} and x=2, prevIndex is 0 and nextIndex is 2.
				nextIndex = prevIndex + 2;
			} 
			else
			{
				nextIndex = prevIndex + 1;
			}
		}

		/// <summary>
		/// FindNearestPoint
		/// </summary>
		/// <returns>-1 if array is empty</returns>
		public int FindNearestPoint(float x)
		{
			// Returns an index into Points1, or into Points2 when Points1 is empty.
			int before, after;
			PointF[] relevantPoints = GetRelevantPointArray();
		
			// exit if array is empty
			if ( relevantPoints.Length == 0 )
			{
				return -1;
			}
			FindNeighborPoints(x, out before, out after);
			// do I have a part of a dotted line?
			if ( after - before > 1 )
			{
				return before + 1; 
			}
			// is x before the first point?
			if ( before < 0 )
			{
				return after;
			}
			// is x after the last point?
			if ( after >= relevantPoints.Length )
			{
				return before;
			}
			// neither:
			// compare the distances from x to the neighbor points
			return ( x - relevantPoints[before].X < relevantPoints[after].X - x
				? 
				before : after );
		}

		/// <summary>
		/// InsertPoint
		/// </summary>
		public void InsertPoint(int index, PointF point)
		{
			// check whether curve is being edited
			if ( !_Edited )
			{
				throw new System.ApplicationException("Curve is not being edited.");
			}

			// check whether index is valid
			if ( index < 0 || index > _Points1.Length )
			{
				throw new System.ArgumentOutOfRangeException("index", index, "Point index out of range.");
			}

			// create point array 1 of length _Points1.Length + 1

			PointF[] points1 = new PointF[_Points1.Length + 1];

			// copy the old array and insert the new point
			for ( int i = 0; i < points1.Length; i++ )
			{
				if ( i < index )
				{
			    	points1[i] = _Points1[i];
				}
				else if ( i == index )
				{
					points1[i] = point;
				}
				else
				{
					points1[i] = _Points1[i - 1];
				}
			}
			// replace the old array
			_Points1 = points1;

			// fire 'Changed' event
			if ( Changed != null ) 
			{
				Changed(this);
			}
		}

		/// <summary>
		/// RemovePoint
		/// </summary>
		public void RemovePoint(int index)
		{
			// check whether curve is being edited
			if ( !_Edited )
			{
				throw new System.ApplicationException("Curve is not being edited.");
			}
			// check whether index is valid
			if ( index < 0 || index >= _Points1.Length )
			{
				throw new System.ArgumentOutOfRangeException("index", index, "Point index out of range.");
			}

			// create point array 1 of length _Points1.Length - 1

			PointF[] points1 = new PointF[_Points1.Length - 1];

			// copy the old array and remove the point
			for ( int i = 0; i < points1.Length; i++ )
			{
				if ( i < index )
				{
			    	points1[i] = _Points1[i];
				}
				else
				{
					points1[i] = _Points1[i + 1];
				}
			}
			// replace the old array
			_Points1 = points1;

			// fire 'Changed' event
			if ( Changed != null ) 
			{
				Changed(this);
			}
		}
		
		/// <summary>
		/// RemovePoints
		/// </summary>
		public void RemovePoints(ArrayList indexes)
		{
			// check whether curve is being edited
			if ( !_Edited )
			{
				throw new System.ApplicationException("Curve is not being edited.");
			}
		   
			// create point list
			ArrayList list = new ArrayList();
			// loop through all points
			for ( int i = 0; i < _Points1.Length; i++ )
			{
				// if the indexes do not contain an entry for the point
				// we will add it
				if ( !indexes.Contains(i) )
				{
					list.Add(_Points1[i]);
				}
			}

			// replace the old array
			_Points1 = (PointF[])list.ToArray(typeof(System.Drawing.PointF));

			// fire 'Changed' event
			if ( Changed != null ) 
			{
				Changed(this);
			}
		}
		
		/// <summary>
		/// RemoveAllPoints
		/// </summary>
		public void RemoveAllPoints(int newSize)
		{
			// check whether curve is being edited
			if ( !_Edited )
			{
				throw new System.ApplicationException("Curve is not being edited.");
			}
		   
			// create point array 1 of length 'newSize'
			_Points1 = new PointF[newSize];

			// fire 'Changed' event
			if ( Changed != null ) 
			{
				Changed(this);
			}
		}
		
		/// <summary>
		/// ReplacePoint
		/// </summary>
		public void ReplacePoint(int index, PointF newPoint)
		{  
		   	// check whether curve is being edited
			if ( !_Edited )
			{
				throw new System.ApplicationException("Curve is not being edited.");
			}

			// check whether index is valid
			if ( index < 0 || index >= _Points1.Length )
			{
				throw new System.ArgumentOutOfRangeException("index", index, "Point index out of range.");
			}

			// replace
			_Points1[index] = newPoint;

			// fire 'Changed' event
			if ( Changed != null ) 
			{
				Changed(this);
			}
		}
		
		/// <summary>
		/// Shift
		/// </summary>
		public void Shift(float yShift)
		{
			// check whether curve is being edited
			if ( !_Edited )
			{
				throw new System.ApplicationException("Curve is not being edited.");
			}

			// do nothing if shift is zero
			if ( Math.Round(yShift, 4) == 0.0 )
			{
				return;
			}

			// apply
			for ( int i = 0; i < _Points1.Length; i++ )
			{
				_Points1[i].Y += yShift;
			}
			// Points2 is shifted too when present (it is null for all other curves than bands).
			for ( int i = 0; _Points2 != null && i < _Points2.Length; i++ )
			{
				_Points2[i].Y += yShift;
			}
			// fire 'Changed' event
			if ( Changed != null ) 
			{
				Changed(this);
			}
		}

		/// <summary>
		/// Calculate a new y-position from a given x-position.
		/// Returns the unmodified point if it was not possible to
		/// calculate the y-position.
		/// </summary>
		public virtual PointF ComputeCurvePositionByDistanceValue(PointF position)
		{
			int before, after;
			PointF p1, p2;
			PointF[] points;
			float deltaX;

			// get the most revelant array
			points = GetRelevantPointArray();

			// exit if no array is available
			if ( points.Length == 0 )
			{
				return position;
			}
			// find the neighbors of x
			FindNeighborPoints(position.X, out before, out after);
			// do I have a part of a dotted line?
			if ( after - before > 1 )
			{
				// An exact hit, or an x outside the range, returns a copy of a stored point and
				// replaces the caller's X too, not just Y.
				position = points[before + 1]; 
				return position;
			}
			// is x before the first point?
			if ( before < 0 )
			{
				position = points[0]; 
				return position;
			}
			// is x after the last point?
			if ( after >= points.Length )
			{
				position = points[points.Length - 1];
				return position;
			}

			// neither:
			// filter the horizontal neighbor points of x
			p1 = points[before];
			p2 = points[after];
			// calculate y value at x with linear interpolation
			deltaX = (position.X - p1.X) / (p2.X - p1.X);
			position.Y = p1.Y + (p2.Y - p1.Y) * deltaX;

			// return the modified position
			return position;
		}

		// special hard-coded functions - - - - - - - - - - - - - - - - - - - -
		// can/must be removed if additional curve types are available

		/// <summary>
		/// BeginEdit
		/// </summary>
		public void BeginEdit()
		{
			if ( _Edited )
			{
				throw new System.ApplicationException("Curve is already being edited.");
			}
			if ( _Description.IsBand )
			{
				throw new System.ApplicationException("Cannot modify band curves.");
			}

			_Edited = true;
		}
		
		/// <summary>
		/// EndEdit
		/// </summary>
		public void EndEdit()
		{
			if ( !_Edited )
			{
				throw new System.ApplicationException("Curve is not being edited.");
			}

			_Edited = false;
		}

		#region Private methods

		/// <summary>
		/// GetRelevantPointArray
		/// </summary>
		/// <returns>Copy of the first point array if it has items,
		/// otherwise a copy of the second point array</returns>
		private PointF[] GetRelevantPointArray()
		{
			// find the most revelant array
			PointF[] points = (_Points1.Length > 0
				? new PointF[_Points1.Length]
				: (_Points2 != null && _Points2.Length > 0
				? new PointF[_Points2.Length] : new PointF[0]));
			points.Initialize();

			if ( _Points1.Length > 0 )
			{
				_Points1.CopyTo(points, 0);
			}
			else if ( _Points2 != null && _Points2.Length > 0 )
			{
				_Points2.CopyTo(points, 0);
			}

			return points;
		}

		#endregion
	}
}
