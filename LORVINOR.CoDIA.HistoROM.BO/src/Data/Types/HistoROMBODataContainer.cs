/*
 * A data container that XML serialization can write and read. It carries a loaded curve, a default
 * view and the current view window. Its per-channel unit lists, base units, offset factors and
 * device event filter are held in memory only. The constructor sets the defaults, and Dispose
 * drops the held references.
 */
using CoDIA.Extension.EDDDataTypes.List;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.HistoROM.Common.Enumerations;
using PrireLin.DataTypes.Implementations;
using System;
using System.Xml.Serialization;

namespace LORVINOR.CoDIA.HistoROM.BO.Data.Types
{
	/// <summary>
	/// Lets XmlSerializer write an instance of this class as the root element of a document.
	/// </summary>
	[XmlRootAttribute]
	public class HistoROMBODataContainer : BoHistoROMDataContainer
	{
		#region private fields
		[XmlIgnoreAttribute]
		private CaHistoRomData originalCurveData;
		[XmlIgnoreAttribute]
		private BoHistoROMView defaultViewData;
		[XmlIgnoreAttribute]
		private bool updateViewRangeMaxX;
		[XmlIgnoreAttribute]
		private bool updateViewRangeMinX;
		[XmlIgnoreAttribute]
		private DateTime viewStartTime;
		[XmlIgnoreAttribute]
		private DateTime viewEndTime;
		[XmlIgnoreAttribute]
		private float viewRangeMinX;
		[XmlIgnoreAttribute]
		private EnumItemsList trendUnitInformationsChannelOne;
		[XmlIgnoreAttribute]
		private EnumItemsList trendUnitInformationsChannelTwo;
		[XmlIgnoreAttribute]
		private EnumItemsList trendUnitInformationsChannelThree;
		[XmlIgnoreAttribute]
		private EnumItemsList trendUnitInformationsChannelFour;
		[XmlIgnoreAttribute]
		private string[] baseUnits;
		[XmlIgnoreAttribute]
		private HistoROMFilters histoROMFilterVisibleOld;
		[XmlIgnoreAttribute]
		private float[] offsetsFactors;
		[XmlIgnoreAttribute]
		private Int32 offsetsFactorsIndex;
		[XmlIgnoreAttribute]
		private EnumItemsList deviceEventFilter;
		#endregion

		#region public properties
		/// <summary>
		/// Written as a child element; it stays null until a caller assigns it, because the
		/// constructor clears it.
		/// </summary>
		[XmlElement]
		public CaHistoRomData OriginalCurveData
		{
			get { return originalCurveData; }
			set { originalCurveData = value; }
		}

		[XmlElement]
		public BoHistoROMView DefaultViewData
		{
			get { return defaultViewData; }
			set { defaultViewData = value; }
		}

		/// <summary>
		/// This flag and the next one are plain booleans that serialize with the view times and the
		/// minimum X value; this class does not read them.
		/// </summary>
		[XmlElement]
		public bool UpdateViewRangeMaxX
		{
			get { return updateViewRangeMaxX; }
			set { updateViewRangeMaxX = value; }
		}

		[XmlElement]
		public bool UpdateViewRangeMinX
		{
			get { return updateViewRangeMinX; }
			set { updateViewRangeMinX = value; }
		}

		[XmlElement]
		public DateTime ViewStartTime
		{
			get { return viewStartTime; }
			set { viewStartTime = value; }
		}

		[XmlElement]
		public DateTime ViewEndTime
		{
			get { return viewEndTime; }
			set { viewEndTime = value; }
		}

		[XmlElement]
		public float ViewRangeMinX
		{
			get { return viewRangeMinX; }
			set { viewRangeMinX = value; }
		}

		/// <summary>
		/// This property and the others marked XmlIgnore are skipped by XmlSerializer, so an
		/// instance read back from XML holds the constructor defaults for them.
		/// </summary>
		[XmlIgnoreAttribute]
		public EnumItemsList TrendUnitDataOne
		{
			get { return trendUnitInformationsChannelOne; }
			set { trendUnitInformationsChannelOne = value; }
		}

		[XmlIgnoreAttribute]
		public EnumItemsList TrendUnitDataTwo
		{
			get { return trendUnitInformationsChannelTwo; }
			set { trendUnitInformationsChannelTwo = value; }
		}

		[XmlIgnoreAttribute]
		public EnumItemsList TrendUnitDataThree
		{
			get { return trendUnitInformationsChannelThree; }
			set { trendUnitInformationsChannelThree = value; }
		}

		[XmlIgnoreAttribute]
		public EnumItemsList TrendUnitDataFour
		{
			get { return trendUnitInformationsChannelFour; }
			set { trendUnitInformationsChannelFour = value; }
		}

		[XmlIgnoreAttribute]
		public string[] BaseUnits
		{
			get { return baseUnits; }
			set { baseUnits = value; }
		}

		/// <summary>
		/// The enum form is hidden from XML; the integer property below stands in for it when
		/// serializing.
		/// </summary>
		[XmlIgnoreAttribute]
		public HistoROMFilters HistoROMFilterVisibleOld
		{
			get { return histoROMFilterVisibleOld; }
			set { histoROMFilterVisibleOld = value; }
		}

		/// <summary>
		/// Carries the filter through XML as an Int32. The setter casts any integer to
		/// HistoROMFilters without checking that it names a defined member.
		/// </summary>
		[XmlElement]
		public Int32 HistoROMFilterVisibleOldXML
		{
			get { return (Int32)histoROMFilterVisibleOld; }
			set { histoROMFilterVisibleOld = (HistoROMFilters)value; }
		}

		[XmlIgnoreAttribute]
		public float[] OffsetsFactors
		{
			get { return offsetsFactors; }
			set { offsetsFactors = value; }
		}

		[XmlIgnoreAttribute]
		public Int32 OffsetsFactorsIndex
		{
			get { return offsetsFactorsIndex; }
			set { offsetsFactorsIndex = value; }
		}

		[XmlIgnoreAttribute]
		public EnumItemsList DeviceEventFilter
		{
			get { return deviceEventFilter; }
			set { deviceEventFilter = value; }
		}
		#endregion

		#region ctor/dtor
		public HistoROMBODataContainer()
			: base()
		{
			originalCurveData = null;
			defaultViewData = null;

			// Four empty strings, so indexes 0 to 3 read as empty rather than null until units are
			// assigned.
			baseUnits = new string[] { string.Empty, string.Empty, string.Empty, string.Empty };
			histoROMFilterVisibleOld = HistoROMFilters.None;
			trendUnitInformationsChannelOne = null;
			trendUnitInformationsChannelTwo = null;
			trendUnitInformationsChannelThree = null;
			trendUnitInformationsChannelFour = null;
			offsetsFactors = null;
			// -1 lies outside any array's range, so it reads as no selected entry while
			// offsetsFactors is still null.
			offsetsFactorsIndex = -1;
			deviceEventFilter = null;
		}

		/// <summary>
		/// Clears references only on the disposing path and always calls the base. Value fields and
		/// the filter keep their values. After disposal, BaseUnits returns null, whereas a new
		/// instance returns four empty strings.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				originalCurveData = null;
				defaultViewData = null;
				trendUnitInformationsChannelOne = null;
				trendUnitInformationsChannelTwo = null;
				trendUnitInformationsChannelThree = null;
				trendUnitInformationsChannelFour = null;
				baseUnits = null;
				offsetsFactors = null;
				deviceEventFilter = null;
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
