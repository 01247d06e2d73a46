namespace PrireLin.BaseLib.CALTEZO.Diagram.Data
{
	using Point = System.Drawing.PointF;
	
	/// <summary>
	/// Defines a struct with the parameters for a marker data. Used to supply the data model
	/// with every received marker information.
	/// </summary>
	public struct MarkerData
	{
		private string _UniqueId;
		private Point _Value;
		private float _GateWidth;
		private float _GateHeight;

		public MarkerData(string uniqueId, Point value, float gateWidth, float gateHeight)
		{
			this._UniqueId = uniqueId;
			this._Value = value;
			this._GateWidth = gateWidth;
			this._GateHeight = gateHeight;
			}

		public string UniqueId
		{
			get { return (this._UniqueId); }
			set { this._UniqueId = value; }
		}

		public Point Value
		{
			get { return (this._Value); }
			set { this._Value = value; }
		}

		public float GateWidth
		{
			get { return (this._GateWidth); }
			set { this._GateWidth = value; }
		}

		public float GateHeight
		{
			get { return (this._GateHeight); }
			set { this._GateHeight = value; }
		}

		/// <summary>
		/// Replaces a null UniqueId with an empty string and leaves the other fields alone. On a
		/// struct this changes only the copy it is called on, so call it on a variable or array
		/// element, not on a property result.
		/// </summary>
		public void Normalize()
		{
			if (this._UniqueId == null)
			{
				this._UniqueId = "";
				}
			}
		}
	}
