/*
 * Carries one tank trace for a target as a value type: an offset and slope, the trace points, a
 * second offset, slope and entry count, a millimetre position range and an entry count. Normalize
 * replaces null references before use.
 */
namespace PrireLin.BaseLib.CALTEZO.Diagram.Data
{
	using PointF = System.Drawing.PointF;

	
	/// <summary>
	/// Defines a struct with the parameters for the tank trace in the generic format. Used to supply the data model
	/// with every received tank trace.
	/// </summary>
	public struct TankTraceData
	{
		private string _TargetId;
		private float _Offset; 
		private float _Slope; 
		private PointF[] _Points;
		//***************courbe accordéon******
		private float stOffset;
		private float stSlope;
		private float maxPosMm;
		private float minPosMm;
		private ushort entryCount;
		private ushort stEntryCount;



		/// <summary>
		/// The points array is stored as given, not copied, so the caller and every copy of this
		/// struct share the same array and see changes to its elements.
		/// </summary>
		public TankTraceData(string targetId, float offset, float slope, PointF[] points, 
		  float sOffset, float sSlope, float maxPosmm,float minPosmm, ushort entrycount, ushort sEntryCount)
		{
			this._TargetId = targetId;
			this._Offset = offset;
			this._Slope = slope;
			this._Points = points;
			this.stOffset = sOffset;
			this.stSlope = sSlope;
			this.maxPosMm = maxPosmm;
			this.minPosMm = minPosmm;
			this.entryCount = entrycount;
			this.stEntryCount = sEntryCount;

			}

		public string TargetId
		{
			get { return (this._TargetId); }
			set { this._TargetId = value; }
		}

		public float Offset
		{
			get { return (this._Offset); }
			set { this._Offset = value; }
		}

		public float Slope
		{
			get { return (this._Slope); }
			set { this._Slope = value; }
		}

		public PointF[] Points
		{
			get { return (this._Points); }
			set { this._Points = value; }
		}

		//*********** courbes accordéon**************
		public float StOffset
		{
			get { return (this.stOffset); }
			set { this.stOffset = value; }
		}

		public float StSlope
		{
			get { return (this.stSlope); }
			set { this.stSlope = value; }
		}

		public float MaxPosMm
		{
			get { return (this.maxPosMm); }
			set { this.maxPosMm = value; }
		}

		public float MinPosMm
		{
			get { return (this.minPosMm); }
			set { this.minPosMm = value; }
		}

		public ushort EntryCount
		{
			get { return (this.entryCount); }
			set { this.entryCount = value; }
		}

		public ushort StEntryCount
		{
			get { return (this.stEntryCount); }
			set { this.stEntryCount = value; }
		}
		//***************************************************
		public void Normalize()
		{
			// Because this is a struct, Normalize changes only the instance it is called on. A
			// null target ID becomes an empty string and null points become a zero-length array,
			// so readers can iterate Points without a null check.
			if (this._TargetId == null)
			{
				this._TargetId = "";
				}
			if (this._Points == null)
			{
				this._Points = new PointF[0];
				}

			}
		}
	}
