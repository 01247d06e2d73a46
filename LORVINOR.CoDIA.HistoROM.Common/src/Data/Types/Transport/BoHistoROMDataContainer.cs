/*
 * Holds the HistoROM state exchanged with the component: curve data, view, event data and event
 * value list, statistic, visible and enabled filters, icons, device data, cursors and a table of
 * device channel elements, most paired with a dirty flag. The default constructor sets up four
 * empty curve entries, empty icons, device data and channel table, leaves the other members null,
 * and clears every flag. The copy constructor builds a deep copy of each member that is present
 * and copies its flag, and Clone relies on it. Dispose releases the nested objects and drops the
 * references. XML serialization goes through the public properties, and the flags and channel
 * table are left out.
 */
using System;
using System.Xml.Serialization;
using LORVINOR.CoDIA.Base.Common.Data.Types.Implementation;
using LORVINOR.CoDIA.Common.Data.Types.Implementation;
using LORVINOR.CoDIA.HistoROM.Common.Enumerations;

namespace LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport
{
	/// <summary>
	/// This data type is used to hold all of the parameters that can be set or 
	/// retrieved from the component that pertain to the HistoROM
	/// </summary>
	[Serializable()]
	public class BoHistoROMDataContainer : BoDataContainerBase, IDisposable
	{
		#region - Constructor(s)
		/// <summary>
		/// Builds an empty container with all dirty flags false, so a new instance reports nothing
		/// as changed.
		/// </summary>
		public BoHistoROMDataContainer () : base()
		{
			// The curve array always starts with exactly four empty entries, so callers can index
			// slots 0 to 3 without a null check.
			histoRomCurveData = new BoHistoROMCurveData[] 
			{
				new BoHistoROMCurveData(), 
				new BoHistoROMCurveData(), 
				new BoHistoROMCurveData(), 
				new BoHistoROMCurveData()
			};
			histoRomCurveDataDirty = false;

			histoRomView = null;
			histoRomViewDirty = false;

			histoRomEventData = null;
			histoRomEventDataDirty = false;

			histoRomEventValueList = null;
			histoRomEventValueListDirty = false;

			histoRomStatistic = null;
			histoRomStatisticDirty = false;

			// Both filter masks start as NoneVisible.
			histoROMFilterVisible = HistoROMFilters.NoneVisible;
			histoROMFilterVisibleDirty = false;

			histoROMFilterEnabled = HistoROMFilters.NoneVisible;
			histoROMFilterEnabledDirty = false;

			histoROMIcons = new BoHistoROMIcons();
			histoROMIconsDirty = false;
			
			newDataFlag = false;

			histoROMDeviceData = new BoHistoROMDeviceData();
			histoROMDeviceDataDirty = false;

			dataLoadedFromFile = false;

			containerReset = false;

			histoROMCursors = null;
			histoROMCursorsDirty = false;

			// Starts as an empty Hashtable rather than null, so the copy constructor and Dispose
			// find a table after default construction.
			deviceChannelElements = new System.Collections.Hashtable();
			deviceChannelElementsDirty = false;
		}

		/// <summary>
		/// Deep copy: each nested object or array element is rebuilt through its own copy
		/// constructor, and each dirty flag is carried over. This constructor does not chain to the
		/// default one, so a member that is null in the source stays null here. For example, a
		/// source with no curve array gives a copy with no curve array, not four empty entries.
		/// </summary>
		public BoHistoROMDataContainer(BoHistoROMDataContainer copy) : base(copy)
		{
			if (copy.HistoROMCurveData != null)
			{
				HistoROMCurveData = new BoHistoROMCurveData[copy.HistoROMCurveData.Length];
				for (int x = 0; x < copy.HistoROMCurveData.Length; x++) 
				{
					HistoROMCurveData[x] = new BoHistoROMCurveData(copy.HistoROMCurveData[x]);
				}
			}
			HistoROMCurveDataDirty = copy.HistoROMCurveDataDirty;

			if (copy.HistoROMView != null)
			{
				HistoROMView = new BoHistoROMView(copy.HistoROMView);	
			}
			HistoRomViewDirty = copy.HistoRomViewDirty;

			// The event data has to be copied before the value list below, because the list is
			// rewired to point at these new entries.
			if (copy.HistoROMEventData != null)
			{
				HistoROMEventData = new BoHistoROMEventData[copy.HistoROMEventData.Length];
				for (int x = 0; x < copy.HistoROMEventData.Length; x++) 
				{
					HistoROMEventData[x] = new BoHistoROMEventData(copy.HistoROMEventData[x]);
				}
			}
			HistoRomEventDataDirty = copy.HistoRomEventDataDirty;

			if (copy.HistoRomEventValueList != null) 
			{
				HistoRomEventValueList = 
					new BoHistoROMEventValueListElement[copy.HistoRomEventValueList.Length];

				// Counts only the elements that carry an event. The nth such element is linked to
				// the nth copied event data entry. For example, with three list elements where
				// only 0 and 2 have events, element 0 gets HistoROMEventData[0] and element 2 gets
				// HistoROMEventData[1]. As a result, the copied list shares event objects with the
				// copied event array, just as the source did.
				int eventDataIndex = 0;
				for (int x = 0; x < copy.HistoRomEventValueList.Length; x++) 
				{
					HistoRomEventValueList[x] = new BoHistoROMEventValueListElement(copy.HistoRomEventValueList[x]);

					if (HistoRomEventValueList[x].HistoRomEvent != null) 
					{
						// Replaces the event copied with the element by the matching entry of the
						// new event array. This keeps both collections in the copy referring to
						// the same objects.
						HistoRomEventValueList[x].HistoRomEvent = HistoROMEventData[eventDataIndex++];
					}
				}
			}
			HistoRomEventValueListDirty = copy.HistoRomEventValueListDirty;

			if (copy.HistoRomStatistic != null)
			{
				HistoRomStatistic = new BoHistoROMStatistic(copy.HistoRomStatistic);
			}
			HistoRomStatisticDirty = copy.HistoRomStatisticDirty;

			HistoROMFilterVisible = copy.HistoROMFilterVisible;
			HistoROMFilterVisibleDirty = copy.HistoROMFilterVisibleDirty;

			HistoROMFilterEnabled = copy.HistoROMFilterEnabled;
			HistoROMFilterEnabledDirty = copy.HistoROMFilterEnabledDirty;

			if (copy.HistoROMIcons != null) 
			{
				HistoROMIcons = new BoHistoROMIcons(copy.HistoROMIcons);
			}
			HistoROMIconsDirty = copy.HistoROMIconsDirty;

			// DataLoadedFromFile is not carried over here, so a copy starts with it false.
			NewDataFlag = copy.NewDataFlag;

			if (copy.HistoROMDeviceData != null) 
			{
				HistoROMDeviceData = new BoHistoROMDeviceData(copy.HistoROMDeviceData);
			}
			HistoROMDeviceDataDirty = copy.HistoROMDeviceDataDirty;

			ContainerReset = copy.ContainerReset;

			if (copy.HistoROMCursors != null) 
			{
				histoROMCursors = new BoHistoROMCursors[copy.histoROMCursors.Length];

				for (int i=0; i<copy.histoROMCursors.Length; i++)
				{
					histoROMCursors[i] = new BoHistoROMCursors(copy.histoROMCursors[i]);
				}
			}
			else 
			{
				// Explicitly keeps a null cursor array null in the copy.
				HistoROMCursors = null;
			}
            HistoROMCursorsDirty = copy.HistoROMCursorsDirty;

            // Keys are reused as they are. Each value is cast to BoDeviceDataElement and copied,
            // so the new table holds separate element objects under the same keys.
            if (copy.deviceChannelElements != null)
            {
                deviceChannelElements = new System.Collections.Hashtable();

                foreach (System.Collections.DictionaryEntry entry in copy.deviceChannelElements)
                {
                    deviceChannelElements.Add(entry.Key, new BoDeviceDataElement(entry.Value as BoDeviceDataElement));
                }
            }
            deviceChannelElementsDirty = copy.deviceChannelElementsDirty;
		}

		/// <summary>
		/// Returns a deep copy built by the copy constructor above, typed as object to match the
		/// base override.
		/// </summary>
		public override object Clone() 
		{
			BoHistoROMDataContainer clone = new BoHistoROMDataContainer(this);
			return clone;
		}

		/// <summary>
		/// When disposing is true, each nested collection has every element disposed and its slot
		/// nulled before the array itself is dropped. This leaves the container with null members
		/// afterwards.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) 
			{
				if (histoRomCurveData != null) 
				{
					for (int i=0; i<histoRomCurveData.Length; i++) 
					{
						histoRomCurveData[i].Dispose();
						histoRomCurveData[i] = null;
					}
					histoRomCurveData = null;
				}

				// The view is only released, not disposed.
				histoRomView = null;

				if (histoRomEventData != null) 
				{
					for (int i=0; i<histoRomEventData.Length; i++) 
					{
						histoRomEventData[i].Dispose();
						histoRomEventData[i] = null;
					}
					histoRomEventData = null;
				}

				if (histoRomEventValueList != null) 
				{					
					for (int i=0; i<histoRomEventValueList.Length; i++) 
					{
						histoRomEventValueList[i].Dispose();
						histoRomEventValueList[i] = null;
					}				
					histoRomEventValueList = null;
				}

				if (histoRomStatistic != null) 
				{
					histoRomStatistic.Dispose();
					histoRomStatistic = null;
				}

				if (histoROMIcons != null) 
				{
					histoROMIcons.Dispose();
					histoROMIcons = null;
				}

				if (histoROMDeviceData != null) 
				{
					histoROMDeviceData.Dispose();
					histoROMDeviceData = null;
				}

				if (histoROMCursors != null) 
				{
					for (int i=0; i<histoROMCursors.Length; i++) 
					{
						histoROMCursors[i].Dispose();
						histoROMCursors[i] = null;
					}
					histoROMCursors = null;
				}

                if (deviceChannelElements != null)
                {
                    // Clearing the table drops its entries without disposing the element objects
                    // they hold.
                    deviceChannelElements.Clear();
                    deviceChannelElements = null;
                }
			}
			
			// The base class is always disposed, whether or not disposing is true.
			base.Dispose (disposing);
		}
		#endregion


		#region - Public Methods & Properties


        /// <summary>
        /// Serialized as a HistoROMCurveDatas wrapper element holding one HistoROMCurveData element
        /// per entry.
        /// </summary>
        [XmlArray("HistoROMCurveDatas"), XmlArrayItem("HistoROMCurveData", typeof(BoHistoROMCurveData))]
		public BoHistoROMCurveData[] HistoROMCurveData
		{
			get { return histoRomCurveData; }
			set	{ histoRomCurveData	= value; }
		}

		/// <summary>
		/// Each dirty flag is kept out of XML, so a deserialized container starts with all of them
		/// false.
		/// </summary>
		[XmlIgnore()]
		public bool HistoROMCurveDataDirty
		{
			get { return histoRomCurveDataDirty; }
			set { histoRomCurveDataDirty = value; }
		}

        [XmlElement()]
		public BoHistoROMView HistoROMView
		{
			get { return histoRomView; }
			set	{ histoRomView	= value; }
		}

		[XmlIgnore()]
		public bool HistoRomViewDirty
		{
			get { return histoRomViewDirty; }
			set { histoRomViewDirty = value; }
		}

        [XmlArray("HistoROMEventDatas"), XmlArrayItem("HistoROMEventData", typeof(BoHistoROMEventData))]
		public BoHistoROMEventData[] HistoROMEventData
		{
			get { return histoRomEventData; }
			set	{ histoRomEventData	= value; }
		}

		[XmlIgnore()]
		public bool HistoRomEventDataDirty
		{
			get { return histoRomEventDataDirty; }
			set { histoRomEventDataDirty = value; }
		}

        [XmlArray("HistoRomEventValueList"), XmlArrayItem("HistoROMEventValueListElement", typeof(BoHistoROMEventValueListElement))]
		public BoHistoROMEventValueListElement[] HistoRomEventValueList
		{
			get { return histoRomEventValueList; }
			set	{ histoRomEventValueList = value; }
		}

		[XmlIgnore()]
		public bool HistoRomEventValueListDirty
		{
			get { return histoRomEventValueListDirty; }
			set { histoRomEventValueListDirty = value; }
		}

        [XmlElement()]
		public BoHistoROMStatistic HistoRomStatistic
		{
			get { return histoRomStatistic; }
			set	{ histoRomStatistic	= value; }
		}

		[XmlIgnore()]
		public bool HistoRomStatisticDirty
		{
			get { return histoRomStatisticDirty; }
			set { histoRomStatisticDirty = value; }
		}

		/// <summary>
		/// The enum itself is excluded from XML. HistoROMFilterVisibleXML below carries the value
		/// as an int instead.
		/// </summary>
		[XmlIgnore()]
		public HistoROMFilters HistoROMFilterVisible
		{
			get { return histoROMFilterVisible; }
			set	{ histoROMFilterVisible	= value; }
		}

        /// <summary>
        /// Integer view of the visible filter for XML. Reading casts the enum to int, and writing
        /// casts the int back to HistoROMFilters without range checking.
        /// </summary>
        [XmlElement()]
		public int HistoROMFilterVisibleXML
		{
			get { return (int)histoROMFilterVisible; }
			set { histoROMFilterVisible = (HistoROMFilters)value; }
		}

		[XmlIgnore()]
		public bool HistoROMFilterVisibleDirty
		{
			get { return histoROMFilterVisibleDirty; }
			set { histoROMFilterVisibleDirty = value; }
		}

		/// <summary>
		/// Unlike the visible filter, this mask has no integer counterpart, so it is never written
		/// to or read from XML.
		/// </summary>
		[XmlIgnore()]
		public HistoROMFilters HistoROMFilterEnabled
		{
			get { return histoROMFilterEnabled; }
			set	{ histoROMFilterEnabled	= value; }
		}

		[XmlIgnore()]
		public bool HistoROMFilterEnabledDirty
		{
			get { return histoROMFilterEnabledDirty; }
			set { histoROMFilterEnabledDirty = value; }
		}

        [XmlElement()]
		public BoHistoROMIcons HistoROMIcons
		{
			get { return histoROMIcons; }
			set	{ histoROMIcons	= value; }
		}

		[XmlIgnore()]
		public bool HistoROMIconsDirty
		{
			get { return histoROMIconsDirty; }
			set { histoROMIconsDirty = value; }
		}

		/// <summary>
		/// Not serialized and not tied to any member. It is copied by the copy constructor but
		/// otherwise set and read only by callers.
		/// </summary>
		[XmlIgnore()]
		public bool NewDataFlag
		{
			get { return newDataFlag; }
			set { newDataFlag = value; }
		}

        [XmlElement()]
		public BoHistoROMDeviceData HistoROMDeviceData
		{
			get { return histoROMDeviceData; }
			set	{ histoROMDeviceData = value; }
		}

		[XmlIgnore()]
		public bool HistoROMDeviceDataDirty
		{
			get { return histoROMDeviceDataDirty; }
			set { histoROMDeviceDataDirty = value; }
		}

		/// <summary>
		/// Excluded from XML and not copied by the copy constructor.
		/// </summary>
		[XmlIgnore()]
		public bool DataLoadedFromFile
		{
			get { return dataLoadedFromFile; }
			set { dataLoadedFromFile = value; }
		}

		[XmlIgnore()]
		public bool ContainerReset
		{
			get { return containerReset; }
			set { containerReset = value; }
		}

        /// <summary>
        /// Marked XmlElement on an array, so each cursor is written as a repeated HistoROMCursors
        /// element with no enclosing wrapper.
        /// </summary>
        [XmlElement()]
		public BoHistoROMCursors[] HistoROMCursors
		{
			get { return histoROMCursors; }
			set	{ histoROMCursors = value; }
		}

		[XmlIgnore()]
		public bool HistoROMCursorsDirty
		{
			get { return histoROMCursorsDirty; }
			set { histoROMCursorsDirty = value; }
		}

        /// <summary>
        /// Exposed as a non-generic IDictionary and excluded from XML, since XmlSerializer cannot
        /// serialize dictionaries. The setter accepts any IDictionary, while the copy constructor
        /// always rebuilds it as a Hashtable.
        /// </summary>
        [XmlIgnore()]
        public System.Collections.IDictionary DeviceChannelElements
        {
            get { return deviceChannelElements; }
            set { deviceChannelElements = value; }
        }

        [XmlIgnore()]
        public bool DeviceChannelElementsDirty
        {
            get { return deviceChannelElementsDirty; }
            set { deviceChannelElementsDirty = value; }
        }

		#endregion


		#region - Private Members


		/// <summary>
		/// The backing fields are private, so XmlSerializer only reaches them through the public
		/// properties above. The XmlIgnore marks on these fields have no further effect.
		/// </summary>
		[XmlIgnore()]
		private BoHistoROMCurveData [] histoRomCurveData;
		[XmlIgnore()]
		private bool histoRomCurveDataDirty;

		[XmlIgnore()]
		private BoHistoROMView histoRomView;
		[XmlIgnore()]
		private bool histoRomViewDirty;

		[XmlIgnore()]
		private BoHistoROMEventData [] histoRomEventData;
		[XmlIgnore()]
		private bool histoRomEventDataDirty;

		[XmlIgnore()]
		private BoHistoROMEventValueListElement[] histoRomEventValueList;
		[XmlIgnore()]
		private bool histoRomEventValueListDirty;

		[XmlIgnore()]
        private BoHistoROMStatistic histoRomStatistic;
		[XmlIgnore()]
		private bool histoRomStatisticDirty;

		[XmlIgnore()]
		private HistoROMFilters histoROMFilterVisible;
		[XmlIgnore()]
		private bool histoROMFilterVisibleDirty;

		[XmlIgnore()]
		private HistoROMFilters histoROMFilterEnabled;
		[XmlIgnore()]
		private bool histoROMFilterEnabledDirty;

		[XmlIgnore()]
		private BoHistoROMIcons histoROMIcons;
		[XmlIgnore()]
		private bool histoROMIconsDirty;

		[XmlIgnore()]
		private bool newDataFlag;

		[XmlIgnore()]
		private BoHistoROMDeviceData histoROMDeviceData;
		[XmlIgnore()]
		private bool histoROMDeviceDataDirty;

		[XmlIgnore()]
		private bool dataLoadedFromFile;

		[XmlIgnore()]
		private bool containerReset;

		[XmlIgnore()]
		private BoHistoROMCursors [] histoROMCursors;
		[XmlIgnore()]
		private bool histoROMCursorsDirty;

        /// <summary>
        /// Typed as IDictionary so the setter can store any dictionary. Dispose clears it and then
        /// nulls it.
        /// </summary>
        [XmlIgnore()]
        private System.Collections.IDictionary deviceChannelElements;
        [XmlIgnore()]
        private bool deviceChannelElementsDirty;


		#endregion

	}
}
