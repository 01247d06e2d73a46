using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Drawing;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation
{
	#region DiagramData
	/// <summary>
	/// this class implements the buildingblock of DiagramItems.
	/// with this class you have a complete piece of a diagram.
	/// it atomizes the minimum requirements of ranges. because you can have more than one range in a diagram.
	/// </summary>
	[Serializable]
	public class DiagramData : IBaseDiagramData, IConvertible, IBaseContainerInterface, IDisposable
	{
		#region member

		/// <summary>
		/// holds the real id for this diagramData object
		/// </summary>
		[XmlIgnore]
		protected int			id;
		/// <summary>
		/// holds the max value for the range
		/// </summary>
		[XmlIgnore]
		protected float			rangeMaxX;

		/// <summary>
		/// variable for saving the visibility of a curve
		/// </summary>
		[XmlIgnore]
		protected bool			visibility;
		/// <summary>
		/// variable for saving the visibility of a curve
		/// </summary>
		[XmlIgnore]
		protected bool			visibilityMin;
		/// <summary>
		/// variable for saving the visibility of a curve
		/// </summary>
		[XmlIgnore]
		protected bool			visibilityMax;

		/// <summary>
		/// holds the min value for the range
		/// </summary>
		[XmlIgnore]
		protected float			rangeMinX;
		/// <summary>
		/// holds the max value for the range
		/// </summary>
		[XmlIgnore]
		protected float			rangeMaxY;
		/// <summary>
		/// holds the min value for the range
		/// </summary>
		[XmlIgnore]
		protected float			rangeMinY;
		/// <summary>
		/// the color of a curve
		/// </summary>
		[XmlIgnore]
		private Color			colorMin;
		/// <summary>
		/// the color of a curve
		/// </summary>
		[XmlIgnore]
		private Color			colorMax;
		/// <summary>
		/// the color of a curve
		/// </summary>
		[XmlIgnore]
		private Color			color;
		
		/// <summary>
		/// this is for knowing if the diagram have the newest data
		/// if it have no new data it will not be drawed every time f.g. if a window is resized
		/// </summary>
		[XmlIgnore]
		protected bool			dirty;
		/// <summary>
		/// holds the pointf array of the curve min
		/// </summary>
		[XmlIgnore]
		protected PointF[]	curveDataMin;
		/// <summary>
		/// holds the pointf array of the curve max
		/// </summary>
		[XmlIgnore]
		protected PointF[]	curveDataMax;
		/// <summary>
		/// holds the pointf array of the curve avg
		/// </summary>
		[XmlIgnore]
		protected PointF[]	curveData;
		/// <summary>
		/// holds the stringbuffer for the curve unit x
		/// </summary>
		[XmlIgnore]
		protected string		curveUnitXAxse;
		/// <summary>
		/// holds the stringbuffer for the curve unit y
		/// </summary>
		[XmlIgnore]
		protected string		curveUnitYAxse;

		/// <summary>
		/// <para>holds the viskosity possible units</para>
		/// <para>this value is not serialized and not a part of the default functionality</para> 
		/// needs to be set manually by the programmer
		/// </summary>
		[XmlIgnore]
		protected ArrayList possibleUnits;

		#endregion

		#region constructors
		/// <summary>
		/// holds the default constructor of the DiagramData class
		/// </summary>
		public DiagramData()
		{
			// Defaults for a new curve: units °C over Pa*s, X range 10 to 80, Y range 0 to 0.5,
			// blue average with red minimum and green maximum. It starts dirty so the first draw
			// is never skipped.
			Log.Notice(this, "MethodEnter: DiagramData");
			curveUnitXAxse = "°C";
			curveUnitYAxse = "Pa*s";
			possibleUnits = null;

			color = Color.Blue;
			colorMin = Color.Red;
			colorMax = Color.Green;

			rangeMaxX = 80;
			rangeMinX = 10;
			rangeMaxY = 0.5f;
			rangeMinY = 0.0f;

			dirty = true;

			// All three curves start hidden. In this class only the CurveDataMax setter turns them
			// on.
			visibility = visibilityMin = visibilityMax = false;
		}

		/// <summary>
		/// constructor for copy purposes
		/// copy constructor
		/// </summary>
		public DiagramData(DiagramData copy)
		{
			// The copy takes over the value fields, but the point arrays are shared by reference
			// with the source, so changing an element in one object shows in the other.
			Log.Notice(this, "MethodEnter: DiagramData");

			// PossibleUnits is not taken over, so the copy starts with none. Equals therefore
			// fails against a source that has units.
			possibleUnits = null;

			/// <!--- set all fields -->
			curveDataMax = copy.curveDataMax;
			colorMax = copy.colorMax;
			colorMin = copy.colorMin;
			color = copy.color;

			rangeMaxX = copy.rangeMaxX;
			rangeMaxY = copy.rangeMaxY;
			rangeMinX = copy.rangeMinX;
			rangeMinY = copy.rangeMinY;

			curveDataMax = copy.curveDataMax;
			curveDataMin = copy.curveDataMin;
			curveData = copy.curveData;

			visibility = copy.visibility;
			visibilityMax = copy.visibilityMax;
			visibilityMin = copy.visibilityMin;

			curveUnitXAxse = copy.curveUnitXAxse;
			curveUnitYAxse = copy.curveUnitYAxse;

			IsDirty = copy.IsDirty;
			// Whatever the source's state, a copy always ends up dirty, so it is drawn on first
			// use.
			dirty = true;
		}

		/// <summary>
		/// standard clone method for copy purposes
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			Log.Notice(this, "MethodEnter: Clone");
			// Goes through the copy constructor, so the clone shares the point arrays and has no
			// PossibleUnits.
			return new DiagramData(this);
		}
		#endregion

		#region properties
		/// <summary>
		/// Holds the real id for this diagramData object
		/// </summary>
		[XmlElement]
		public int ID
		{
			get
			{
				return this.id;
			}
			set 
			{
				this.id = value;
			}
		}
		/// <summary>
		/// for saving the max value of the range on xAxse
		/// </summary>
		[XmlElement]
		public float RangeMaxX
		{
			get
			{
				return rangeMaxX;
			}
			set
			{
				rangeMaxX = value;
			}
		}
		/// <summary>
		/// for saving the min value of the range on xAxse
		/// </summary>
		[XmlElement]
		public float RangeMinX
		{
			get
			{
				return rangeMinX;
			}
			set
			{
				rangeMinX = value;
			}
		}
		/// <summary>
		/// for saving the max value of the range on yAxse
		/// </summary>
		[XmlElement]
		public float RangeMaxY
		{
			get
			{
				return rangeMaxY;
			}
			set
			{
				rangeMaxY = value;
			}
		}
		/// <summary>
		/// for saving the min value of the range on yAxse
		/// </summary>
		[XmlElement]
		public float RangeMinY
		{
			get
			{
				return rangeMinY;
			}
			set
			{
				rangeMinY = value;
			}
		}
		/// <summary>
		/// property for the color of the curve min
		/// </summary>
		[XmlIgnore]
		public Color ColorMin
		{
			get
			{
				return colorMin;
			}
			set
			{
				colorMin = value;
			}
		}
		
		/// <summary>
		/// property for the color of the curve max
		/// </summary>
		[XmlIgnore]
		public Color ColorMax
		{
			get
			{
				return colorMax;
			}
			set
			{
				colorMax = value;
			}
		}
		/// <summary>
		/// property for the color of the curve avg
		/// </summary>
		[XmlIgnore]
		public Color Color
		{
			get
			{
				return color;
			}
			set
			{
				// Only the average colour marks the data dirty. The ColorMin and ColorMax setters
				// change the colour without doing so.
				IsDirty = true;
				color = value;
			}
		}

		/// <summary>
		/// property for the visibility of the curve
		/// </summary>
		[XmlElement]
		public bool VisibilityMin
		{
			get
			{
				return visibilityMin;
			}
			set
			{
			}
		}
		/// <summary>
		/// property for the visibility of the curve
		/// </summary>
		[XmlElement]
		public bool VisibilityMax
		{
			get
			{
				return visibilityMax;
			}
			set
			{
			}
		}
		/// <summary>
		/// property for the visibility of the curve
		/// </summary>
		[XmlElement]
		public bool Visibility
		{
			get
			{
				return visibility;
			}
			set
			{
			}
		}
		/// <summary>
		/// getter / setter for saving the dirty mode of the diagram
		/// </summary>
		[XmlIgnore]
		public bool IsDirty
		{
			get
			{
				return dirty;
			}
			set
			{
				dirty = value;
			}
		}
		/// <summary>
		/// Avg value of the kurve
		/// </summary>
		[XmlArray("CurveData"), XmlArrayItem("Point", typeof(PointF))]
		public PointF[] CurveData
		{
			get
			{
				return this.curveData;
			}
			set 
			{
				// This is a reference comparison. Editing elements of the current array, or
				// assigning the same array again, leaves the dirty flag unchanged.
				if (curveData != value)
				{
					IsDirty = true;
					curveData = value;
				}
			}
		}
		/// <summary>
		/// Min value of the kurve
		/// </summary>
		[XmlArray("CurveDataMin"), XmlArrayItem("Point", typeof(PointF))]
		public PointF[] CurveDataMin
		{
			get
			{
				return this.curveDataMin;
			}
			set 
			{
				if (curveDataMin != value)
				{
					this.dirty = true;
					this.curveDataMin = value;
				}
			}
		}
		/// <summary>
		/// Max value of the kurve
		/// </summary>
		[XmlArray("CurveDataMax"), XmlArrayItem("Point", typeof(PointF))]
		public PointF[] CurveDataMax
		{
			get
			{
				return this.curveDataMax;
			}
			set 
			{
				if (curveDataMax != value)
				{
					IsDirty = true;
					// Any change of the max array, including setting it to null, makes all three
					// curves visible. XML loading and Dispose go through this setter as well.
					visibility = visibilityMin = visibilityMax = true;
					curveDataMax = value;
				}
			}
		}
		/// <summary>
		/// Unit for the output x
		/// </summary>
		[XmlElement]
		public string CurveUnitXAxse
		{
			get
			{
				return curveUnitXAxse;
			}
			set
			{
				curveUnitXAxse = value;
			}
		}
		/// <summary>
		/// Unit for the output y
		/// </summary>
		[XmlElement]
		public string CurveUnitYAxse
		{
			get
			{
				return curveUnitYAxse;
			}
			set
			{
				curveUnitYAxse = value;
			}
		}

		/// <summary>
		/// <para>holds the convertable units for the viskosity</para>
		/// the array must contain a unit string that can be converted (e.g PaS, mPaS1000 ...)
		/// </summary>
		[XmlArray("PossibleUnits"), XmlArrayItem("Unit", typeof(string))]
		public ArrayList PossibleUnits
		{
			get
			{
				return possibleUnits;
			}
			set
			{
				possibleUnits = value;
			}
		}

		/// <summary>
		/// <para>also overwritten equals method for comparing the data in a hole</para>
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{		
			Log.Notice(this, "MethodEnter: Equals");
			// Compares every value field, the three arrays element by element, and the units in
			// order. The dirty flag is not compared. Colours use Color equality, which also checks
			// whether a colour is a named one, so Color.Blue and the same ARGB read back through
			// ColorItem are not equal.
			DiagramData buffer = obj as DiagramData;
			bool stillEqual = (buffer != null);

			stillEqual = stillEqual && (buffer.id == id);
			stillEqual = stillEqual && (buffer.rangeMaxX == rangeMaxX);
			stillEqual = stillEqual && (buffer.visibility == visibility);
			stillEqual = stillEqual && (buffer.visibilityMin == visibilityMin);
			stillEqual = stillEqual && (buffer.visibilityMax == visibilityMax);
			stillEqual = stillEqual && (buffer.rangeMinX == rangeMinX);
			stillEqual = stillEqual && (buffer.rangeMaxY == rangeMaxY);
			stillEqual = stillEqual && (buffer.rangeMinY == rangeMinY);
			stillEqual = stillEqual && (buffer.colorMin == colorMin);
			stillEqual = stillEqual && (buffer.colorMax == colorMax);
			stillEqual = stillEqual && (buffer.color == color);
			stillEqual = stillEqual && (buffer.curveUnitXAxse == curveUnitXAxse);
			stillEqual = stillEqual && (buffer.curveUnitYAxse == curveUnitYAxse);
			stillEqual = stillEqual && (comparePointFArray(buffer.curveDataMin, curveDataMin));
			stillEqual = stillEqual && (comparePointFArray(buffer.curveDataMax, curveDataMax));
			stillEqual = stillEqual && (comparePointFArray(buffer.curveData, curveData));
			if (stillEqual)
			{
				// Two null unit lists count as equal, and null against a list never does, even an
				// empty one.
				if ((buffer.possibleUnits != null)&&(possibleUnits != null))
				{
					if (buffer.possibleUnits.Count == possibleUnits.Count)
					{
						for (int i=0;i<possibleUnits.Count;i++)
						{
							// object.Equals is used so that null entries at the same index also
							// count as equal.
							if (!object.Equals(buffer.possibleUnits[i], possibleUnits[i]))
							{
								stillEqual = false;
								break;
							}
						}
					}
					else
					{
						stillEqual = false;
					}
				}
				else
				{
					stillEqual = (buffer.possibleUnits == null);
					stillEqual = stillEqual && (possibleUnits == null);
				}
			}
			return stillEqual;
		}
		/// <summary>
		/// see base method
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}
		#region iconvertable
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public UInt64 ToUInt64(IFormatProvider provider)
		{
			return 0;
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public SByte ToSByte(IFormatProvider provider)
		{
			return 0;
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public Double ToDouble(IFormatProvider provider)
		{
			return 0;
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public DateTime ToDateTime(IFormatProvider provider)
		{
			return new DateTime();
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public Single ToSingle(IFormatProvider provider)
		{
			return 0;
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public Boolean ToBoolean(IFormatProvider provider)
		{
			return false;
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public Int32 ToInt32(IFormatProvider provider)
		{
			return 0;
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public UInt16 ToUInt16(IFormatProvider provider)
		{
			return 0;
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public Int16 ToInt16(IFormatProvider provider)
		{
			return 0;
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public String ToString(IFormatProvider provider)
		{
			return null;
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public Byte ToByte(IFormatProvider provider)
		{
			return 0;
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public Char ToChar(IFormatProvider provider)
		{
			return '\0';
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public Int64 ToInt64(IFormatProvider provider)
		{
			return 0;
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <returns></returns>
		public TypeCode GetTypeCode()
		{
			return TypeCode.Empty;
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public Decimal ToDecimal(IFormatProvider provider)
		{
			return 0;
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public Object ToType(Type conversionType, IFormatProvider provider)
		{
			return (Object)this;
		}
		/// <summary>
		/// for the interface
		/// </summary>
		/// <param name="provider"></param>
		/// <returns></returns>
		public UInt32 ToUInt32(IFormatProvider provider)
		{
			return 0;
		}
		#endregion
		#endregion

		#region IDisposable Members
		public void Dispose() 
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		protected virtual void Dispose(bool disposing) 
		{
			// Runs for both Dispose and the finalizer. Only the disposing path touches the arrays.
			LogTrace.Method.Disposing(this);
			/// <!--- if disposing we can clean up the managed objects here -->
			if(disposing) 
			{
				// Clearing goes through the properties, so the object ends up dirty, and a
				// non-null max array also switches all curves to visible.
				CurveDataMax = null;
				CurveDataMin = null;
				CurveData = null;

			}
		}
		~DiagramData()
		{
			Log.Notice(this, "MethodEnter: ~DiagrammDataContainer");
			// The finalizer passes false, so no managed state is touched from the finalizer
			// thread.
			Dispose(false);
		}
		#endregion

			#region access methods
		/// <summary>
		/// for serializing and outcomming the ColorMin property
		/// </summary>
		[XmlElement]
		public int ColorMinItem
		{
			get
			{
				// Color.Empty is written as 0, because an int element cannot hold "no colour"; no
				// opaque colour has that ARGB value (opaque white is -1).
				if (ColorMin != Color.Empty)
					return ColorMin.ToArgb();
				else
					return 0;
			}
			set
			{
				// The value 0 is read back as Color.Empty and every other value as ARGB. A colour
				// loaded this way is never a named colour.
				if (value != 0)
					ColorMin = Color.FromArgb(value);
				else
					ColorMin = Color.Empty;
			}
		}
		/// <summary>
		/// for serializing and outcomming the ColorMax property
		/// </summary>
		[XmlElement]
		public int ColorMaxItem
		{
			get
			{
				if (ColorMax != Color.Empty)
					return ColorMax.ToArgb();
				else
					return 0;
			}
			set
			{
				if (value != 0)
					ColorMax = Color.FromArgb(value);
				else
					ColorMax = Color.Empty;
			}
		}
		/// <summary>
		/// for serializing and outcomming the Color property
		/// </summary>
		[XmlElement]
		public int ColorItem
		{
			get
			{
				if (Color != Color.Empty)
					return Color.ToArgb();
				else
					return 0;
			}
			set
			{
				// This goes through the Color property, so loading ColorItem from XML marks the
				// data dirty.
				if (value != 0)
					Color = Color.FromArgb(value);
				else
					Color = Color.Empty;
			}
		}
		#endregion

		#region private
		/// <summary>
		/// for comapring 2x PointF Arrays
		/// </summary>
		/// <param name="firstArray"></param>
		/// <param name="secondArray"></param>
		/// <returns></returns>
		private bool comparePointFArray(PointF[] firstArray, PointF[] secondArray)
		{
			// Two null arrays are equal, and a null array never equals a non-null one. Two empty
			// arrays are equal. Points are compared with exact float equality, with no tolerance.
			bool stillEqual = false;

			if ((firstArray != null)&&(secondArray != null))
			{
				if (firstArray.Length == secondArray.Length)
				{
					stillEqual = true;
					// Stops at the first differing point, so a length match alone is not enough.
					for (int i=0;i<firstArray.Length;i++)
					{
						if (!firstArray[i].Equals(secondArray[i]))
						{
							stillEqual = false;
							break;
						}
					}
				}
			}
			else
			{
				stillEqual = (firstArray == null);
				stillEqual = stillEqual && (secondArray == null);
			}
			return stillEqual;
		}
		#endregion
	}
	#endregion
}
