/*
 * A diagram scale that adds an operation hour and a tick text format to the base scale, and
 * derives the decimal digit count for tick labels from that format.
 */
using System;

namespace LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.Scales
{
	public class Scale : PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale
	{
		#region Private Data
		private bool     disposed = false;
		protected string operationHour = string.Empty;
		protected string tickTextFormat = "6.6f";
		#endregion

		#region Public Constructors
		public Scale(string uniqueId): base(uniqueId)
		{
		}
		#endregion

		#region Finalize / Dispose Methods
		~Scale()
		{
			Dispose(false);
		}

		/// <summary>
		/// Only records that the instance is disposed; the finalizer calls this with false.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Check to see if Dispose has already been called.
			if (!this.disposed) 
			{
			}
			this.disposed = true;
		}
		#endregion

		#region Public Properties
		public string OperationHour
		{
			get
			{
				return this.operationHour;
			}
			set
			{
				this.operationHour = value;
			}
		}
		public string TickTextFormat
		{
			get
			{
				return this.tickTextFormat;
			}
			set
			{
				this.tickTextFormat = value;
			}
		}
		#endregion

		#region Public Operations
		/// <summary>
		/// For a format ending in 'f', takes the part after the dot, so the default "6.6f" becomes
		/// "6.6", splits into "6" and "6", and returns 6.
		/// </summary>
		public int GetTickTextFormatDigits()
		{
			if (this.tickTextFormat.Length > 0)
			{
				if (this.tickTextFormat[this.tickTextFormat.Length-1] == 'f')
				{
					string s = this.tickTextFormat.Substring(0, this.tickTextFormat.Length-1);
					//Splits the Format String when we find a dot
					string[] splitting = s.Split('.');
					return int.Parse(splitting[1].ToString());
				}
			}
		
			// An empty format, or one not ending in 'f', falls back to two digits.
			return 2;
		}
		#endregion
	}
}
