using System;
using System.Collections;
using System.Xml.Serialization;

namespace LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport
{
    /// <summary> BoHistoROMStatistic - represents a calculated statistic.</summary>
    /// <remarks> This class is Serializable and Disposable.</remarks>
    [Serializable]
    public class BoHistoROMStatistic  : IDisposable
    {
        /// <summary> The number of calculated values.</summary>
        [XmlIgnore]
        private string numberOfValues;
        /// <summary> The logging interval.</summary>
        [XmlIgnore]
        private string loggingInterval;
        /// <summary> Time of the first value.</summary>
        [XmlIgnore]
        private string timeFirstValue;
        /// <summary> Time of the last value.</summary>
        [XmlIgnore]
        private string timeLastValue;
        /// <summary> Collection of the mean values.</summary>
        [XmlIgnore]
        private ArrayList meanValues;
        /// <summary> Collection of the standard deviations.</summary>
        [XmlIgnore]
        private ArrayList standardDeviations;
        /// <summary> Collection of the minimum values.</summary>
        [XmlIgnore]
        private ArrayList minimum;
        /// <summary> Collection of the maximum values.</summary>
        [XmlIgnore]
        private ArrayList maximum;
        /// <summary> Collection of the different ranges.</summary>
        [XmlIgnore]
        private ArrayList range;  

        /// <summary> The number of calculated values as xml-encoded string.</summary>
        [XmlElement]
        public string NumberOfValues 
        {
            get
            {
                return numberOfValues;
            }
            set	
            {
                numberOfValues = value;
            }
        }

        /// <summary> The logging interval as xml-encoded string.</summary>
        [XmlElement]
        public string LoggingInterval
        {
            get
            {
                return loggingInterval;
            }
            set	
            {
                loggingInterval = value;
            }
        }
        
        /// <summary> Time of the first value as xml-encoded string.</summary>
        [XmlElement]
        public string TimeFirstValue 
        {
            get
            {
                return timeFirstValue;
            }
            set	
            {
                timeFirstValue = value;
            }
        }

        /// <summary> Time of the last value as xml-encoded string.</summary>
        [XmlElement()]
        public string TimeLastValue
        {
            get
            {
                return timeLastValue;
            }
            set	
            {
                timeLastValue = value;
            }
        }

        /// <summary> Collection of the mean values. </summary>
        [XmlArrayItemAttribute("MeanValue", typeof(string))]
        [XmlArrayAttribute("MeanValues")]
        public ArrayList MeanValues 
        {
            // This serializes as a MeanValues element with one MeanValue child per item. Only
            // string is declared as the item type, so an item of any other type cannot be
            // serialized.
            get
            {
                return meanValues;
            }
            set	
            {
                meanValues = value;
            }
        }

        /// <summary> Collection of the standard deviations. </summary>
        [XmlArrayItemAttribute("StandardDeviation", typeof(string))]
        [XmlArrayAttribute("StandardDeviations")]
        public ArrayList StandardDeviations
        {
            // Written as StandardDeviations with StandardDeviation children, and string items
            // only.
            get
            {
                return standardDeviations;
            }
            set	
            {
                standardDeviations = value;
            }
        }

        /// <summary> Collection of the minimum values. </summary>
        [XmlArrayItemAttribute("Minimum", typeof(string))]
        [XmlArrayAttribute("Minimums")]
        public ArrayList Minimum 
        {
            // Written as Minimums with Minimum children, and string items only.
            get
            {
                return minimum;
            }
            set	
            {
                minimum = value;
            }
        }

        /// <summary> Collection of the maximum values. </summary>
        [XmlArrayItemAttribute("Maximum", typeof(string))]
        [XmlArrayAttribute("Maximums")]
        public ArrayList Maximum 
        {
            // Written as Maximums with Maximum children, and string items only.
            get
            {
                return maximum;
            }
            set	
            {
                maximum = value;
            }
        }

        /// <summary> Collection of the different ranges. </summary>
        [XmlArrayItemAttribute("Range", typeof(string))]
        [XmlArrayAttribute("Ranges")]
        public ArrayList Range 
        {
            // Written as Ranges with Range children, and string items only.
            get
            {
                return range;
            }
            set	
            {
                range = value;
            }
        }  

        /// <summary> Standard Constructor</summary>
        public BoHistoROMStatistic()
        {
            this.numberOfValues = string.Empty;
            this.loggingInterval = string.Empty;
            this.timeFirstValue = string.Empty;
            this.timeLastValue = string.Empty;
            // The lists start null, so callers must check them before use. A null list produces no
            // element in the XML output.
            this.meanValues = null;
            this.standardDeviations = null;
            this.minimum = null;
            this.maximum = null;
            this.range = null;
        }

        /// <summary> copy - constructor.</summary>
        public BoHistoROMStatistic(BoHistoROMStatistic copy)
        {
                // Each list is rebuilt holding the same item references. For string items this
                // equals a full copy, while any other item objects would be shared with the
                // source.
                this.NumberOfValues = copy.NumberOfValues;
                this.LoggingInterval = copy.LoggingInterval;
                this.TimeFirstValue = copy.TimeFirstValue;
                this.TimeLastValue = copy.TimeLastValue;
                // A null list in the source leaves the copy's list null, matching the default
                // constructor.
                if(copy.MeanValues != null)
                {
                    // Passing Count only presizes the capacity; the new list starts empty and is
                    // filled by the loop.
                    this.MeanValues = new ArrayList(copy.MeanValues.Count);
                    foreach(object meanValue in copy.MeanValues)
                    {
                        this.MeanValues.Add(meanValue);
                    }
                }
                if(copy.StandardDeviations != null)
                {
                    this.StandardDeviations = new ArrayList(copy.StandardDeviations.Count);
                    foreach(object stDev in copy.StandardDeviations)
                    {
                        this.StandardDeviations.Add(stDev);
                    }
                }
                if(copy.Minimum != null)
                {
                    this.Minimum = new ArrayList(copy.Minimum.Count);
                    foreach(object min in copy.Minimum)
                    {
                        this.Minimum.Add(min);
                    }
                }
                if(copy.Maximum != null)
                {
                    this.Maximum = new ArrayList(copy.Maximum.Count);
                    foreach(object max in copy.Maximum)
                    {
                        this.Maximum.Add(max);
                    }
                }
                if(copy.Range != null)
                {
                    this.Range = new ArrayList(copy.Range.Count);
                    // The loop variable hides the range field, so Add receives each item and not
                    // the field.
                    foreach(object range in copy.Range)
                    {
                        this.Range.Add(range);
                    }
                }
        }

        /// <summary> This destructor will run only if the Dispose 
        /// method does not get called. 
        /// It gives your base class the opportunity to finalize. 
        /// Do not provide destructors in types derived from this class.</summary> 
        ~BoHistoROMStatistic()      
        {            
            // With false passed in, the disposing branch is skipped and the lists are not cleared.
            Dispose(false);
        }

        /// <summary> This method is used to pass the GC logic for destruction</summary>
        public void Dispose() 
        {  
            Dispose(true); 
 
            // Take yourself off the Finalization queue  
            // to prevent finalization code for this object  
            // from executing a second time. 
            GC.SuppressFinalize(this); //Finalizer calls Dispose(false) 
        }

        /// <summary> This Dispose method is used to destruction the object on call</summary>
        protected virtual void Dispose(bool disposing) 
        { 
            // If disposing equals true, dispose all managed 
            // and unmanaged resources.
            if (disposing) 
            {  
                // After Dispose every property returns null, so a serialized instance would have
                // none of these elements.
                this.numberOfValues = null;
                this.loggingInterval = null;
                this.timeFirstValue = null;
                this.timeLastValue = null;
                if(this.meanValues != null)
                {
                    // Clear empties the list object itself before the reference is dropped. Any
                    // other holder of the same ArrayList, whether obtained through the getter or
                    // passed in through the setter, sees it emptied too.
                    this.meanValues.Clear();
                    this.meanValues = null;
                }
                if(this.standardDeviations != null)
                {
                    this.standardDeviations.Clear();
                    this.standardDeviations = null;
                }
                if(this.minimum != null)
                {
                    this.minimum.Clear();
                    this.minimum = null;
                }
                if(this.maximum != null)
                {
                    this.maximum.Clear();
                    this.maximum = null;
                }
                if(this.range != null)
                {
                    this.range.Clear();
                    this.range = null;
                }
            } 
        }  

        #region Clone functionality
        /// <summary> Overwritten Equals method</summary>
        public override bool Equals(object obj) 
        {
            // Instances of a derived type are never equal to an instance of this exact type.
            if(obj == null || GetType() != obj.GetType()) 
            {
                return false;
            }
            // First step: call base class for equal reference
            if(base.Equals(obj))
                return true;

            // second step: check for test on reference
            return (this == obj);
        }
  
        /// <summary> Overwritten HashCode method</summary>
        public override int GetHashCode()
        {
            // This is the object identity hash, so a copy made by the copy constructor will
            // usually hash differently from its source.
            return base.GetHashCode();
        }
        #endregion
    }
}
