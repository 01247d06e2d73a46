/*
 * Carries one curve's points, unit, format string, list of selectable units and visibility flag as
 * an XML-serializable transport object. The private fields are marked XmlIgnore, and the public
 * properties carry the XmlArray and XmlElement names, so XmlSerializer reads and writes the data
 * through the properties. The copy constructor builds new containers for the points and the units,
 * and Dispose only drops references.
 */
namespace LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport
{
	using System;
	using System.Collections;
	using System.Drawing;
	using System.Xml.Serialization;

	[Serializable]
	public class BoHistoROMCurveData : IDisposable
	{
		[XmlIgnore]
		private PointF[] curvePoints;
		[XmlIgnore]
		private string curveUnit;
		[XmlIgnore]
		private string formatStringUnit;
		[XmlIgnore]
		private ArrayList possibleUnits;
		[XmlIgnore]
		private bool visible;

		[XmlArray("CurvePoints"), XmlArrayItem("CurvePoint", typeof(PointF))]
		public PointF[] CurvePoints
		{
			get { return curvePoints; }
			set { curvePoints = value; }
		}

		[XmlElement]
		public string CurveUnit
		{
			get { return curveUnit; }
			set { curveUnit = value; }
		}

		[XmlElement]
		public string FormatStringUnit
		{
			get { return formatStringUnit; }
			set { formatStringUnit = value; }
		}

		[XmlArray("PossibleUnits"), XmlArrayItem("PossibleUnit", typeof(string))]
		public ArrayList PossibleUnits
		{
			get { return possibleUnits; }
			set { possibleUnits = value; }
		}

		[XmlElement]
		public bool Visible
		{
			get { return visible; }
			set { visible = value; }
		}

		public BoHistoROMCurveData()
		{
			curvePoints = null;
			curveUnit = string.Empty;
			// A new instance starts with no points and no unit list (both null) and an empty unit,
			// so readers of CurvePoints and PossibleUnits must check for null.
			formatStringUnit = "6.4f";
			possibleUnits = null;
			visible = false;
		}

		public BoHistoROMCurveData(BoHistoROMCurveData copy)
		{
			// If the source has no points, CurvePoints stays null here as well. PointF is a
			// struct, so copying each element copies its value.
			if (copy.CurvePoints != null)
			{
				this.CurvePoints = new PointF[copy.CurvePoints.Length];
				for (int pi = 0; pi < copy.CurvePoints.Length; pi++)
				{
					this.CurvePoints[pi] = copy.CurvePoints[pi];
				}
			}

			this.CurveUnit = copy.CurveUnit;
			this.FormatStringUnit = copy.FormatStringUnit;

			if (copy.PossibleUnits != null)
			{
				this.PossibleUnits = new ArrayList(copy.PossibleUnits.Count);
				// The new list is separate from the source list, but its items are the same
				// objects the source holds.
				foreach (object obj in copy.PossibleUnits)
				{
					this.PossibleUnits.Add(obj);
				}
			}

			this.Visible = copy.Visible;
		}

		/// <summary>
		/// Dispose(false) does nothing, because all of the cleanup sits under the disposing branch.
		/// </summary>
		~BoHistoROMCurveData()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.curvePoints = null;
				this.curveUnit = null;
				this.formatStringUnit = null;

				if (this.possibleUnits != null)
				{
					for (int i = 0; i < this.possibleUnits.Count; i++)
					{
						this.possibleUnits[i] = null;
					}
					this.possibleUnits.Clear();
					this.possibleUnits = null;
				}

			}
		}

		/// <summary>
		/// Base.Equals is Object's reference comparison and == compares references as well, so two
		/// instances are equal only when they are the same object.
		/// </summary>
		public override bool Equals(System.Object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}
			if (base.Equals(obj) == false)
			{
				return false;
			}
			return (this == obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}
