namespace PrireLin.BaseLib.CALTEZO.Diagram.Data
{
	/// <summary>
	/// Defines a struct with the parameters for the tank trace in the generic format. Used to supply the data model
	/// with every received tank trace.
	/// </summary>
	public struct TankTracePoint
	{
		private string _TargetId;
		private float posMm;


		public TankTracePoint(string targetId, float posmm)
		{
			this._TargetId = targetId;
			this.posMm = posmm;
			
			}

		public string TargetId
		{
			get { return (this._TargetId); }
			set { this._TargetId = value; }
		}

		public float PosMm
		{
			get { return (this.posMm); }
			set { this.posMm = value; }
		}

		public void Normalize()
		{
			// Only TargetId is normalized; PosMm is kept as it is. The change applies to the
			// struct copy it is called on.
			if (this._TargetId == null)
			{
				this._TargetId = "";
				}
			}
		}
	}
