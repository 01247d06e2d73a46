using System;
using System.Xml.Serialization;


namespace LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport
{
	/// <summary> BoHistoROMEventValueListElement - represents an event entry of a corresponding event list element with the status value and the value of the corresponding channel.</summary>
	/// <remarks> This class is Serializable and Disposable.</remarks>
	[Serializable]
	public class BoHistoROMEventValueListElement : IDisposable
	{
		/// <summary> Sequence id</summary>
		[XmlIgnore]
		private string sequenceID;
		/// <summary> The time stamp of the event.</summary>
		[XmlIgnore]
		private string timeStamp;
		/// <summary> The operation hours of the event.</summary>
		[XmlIgnore]
		private string operationHours;
		/// <summary> The histoRom event.</summary>
		[XmlIgnore]
		private BoHistoROMEventData histoRomEvent;
		/// <summary> The status value and measurement value of axis one.</summary>
		[XmlIgnore]
		private string channelOne;
		/// <summary> The status value and measurement value of axis two.</summary>
		[XmlIgnore]
		private string channelTwo;
		/// <summary> The status value and measurement value of axis three.</summary>
		[XmlIgnore]
		private string channelThree;
		/// <summary> The status value and measurement value of axis four.</summary>
		[XmlIgnore]
		private string channelFour;
        /// <summary> The Position of AxisX</summary>
        [XmlIgnore]
        private float positionAxisX;

		/// <summary> Sequence ID of the list element</summary>
		[XmlElement]
		public string SequenceID 
		{
			get
			{
				return sequenceID;
			}
			set	
			{
				sequenceID = value;
			}
		}
		
		/// <summary> The time stamp of the event.</summary>
		[XmlElement]
		public string TimeStamp 
		{
			get
			{
				return timeStamp;
			}
			set	
			{
				timeStamp = value;
			}
		}

		/// <summary> The operation hours of the event.</summary>
		[XmlElement]
		public string OperationHours 
		{
			get
			{
				return operationHours;
			}
			set	
			{
				operationHours = value;
			}
		}

		/// <summary> The histoRom event.</summary>
		[XmlElement]
		public BoHistoROMEventData HistoRomEvent 
		{
			get
			{
				return histoRomEvent;
			}
			set	
			{
				histoRomEvent = value;
			}
		}

		/// <summary> The status value and measurement value of axis one.</summary>
		[XmlElement]
		public string ChannelOne 
		{
			get
			{
				return channelOne;
			}
			set	
			{
				channelOne = value;
			}
		}

		/// <summary> The status value and measurement value of axis two.</summary>
		[XmlElement]
		public string ChannelTwo 
		{
			get
			{
				return channelTwo;
			}
			set	
			{
				channelTwo = value;
			}
		}

		/// <summary> The status value and measurement value of axis three.</summary>
		[XmlElement]
		public string ChannelThree 
		{
			get
			{
				return channelThree;
			}
			set	
			{
				channelThree = value;
			}
		}

		/// <summary> The status value and measurement value of axis four.</summary>
		[XmlElement]
		public string ChannelFour 
		{
			get
			{
				return channelFour;
			}
			set	
			{
				channelFour = value;
			}
		}


        /// <summary>
        /// This is the only value-type field. Dispose leaves it unchanged, while the string fields
        /// become null.
        /// </summary>
        [XmlElement]
        public float PositionAxisX
        {
            get
            {
                return positionAxisX;
            }
            set
            {
                positionAxisX = value;
            }
        }


		#region Constructor
		/// <summary> Standard Constructor</summary>
		public BoHistoROMEventValueListElement()
		{
			// Fields start as empty strings rather than null, so XmlSerializer writes each of them
			// as an empty element instead of leaving it out.
			this.sequenceID = string.Empty;
			this.timeStamp = string.Empty;
			this.operationHours = string.Empty;
			// The event is the only field that starts null, so readers must check HistoRomEvent
			// before use.
			this.histoRomEvent = null;
			this.channelOne = string.Empty;
			this.channelTwo = string.Empty;
			this.channelThree = string.Empty;
			this.channelFour = string.Empty;
            this.positionAxisX = 0;
		}

		/// <summary> copy - constructor.</summary>
		public BoHistoROMEventValueListElement(BoHistoROMEventValueListElement copy)
		{
            // The caller must pass a non-null source. Strings are immutable, so sharing their
            // references has the same effect as copying them.
            this.sequenceID = copy.SequenceID;
            this.TimeStamp = copy.TimeStamp;
		    this.OperationHours = copy.OperationHours;
			if(copy.HistoRomEvent != null)
			{
				// The event gets a new instance built from the source's event, so the copy and the
				// source hold different event objects.
				this.HistoRomEvent = new BoHistoROMEventData(copy.HistoRomEvent);
			}
			else
			{
				// A null source event stays null here, as in the default constructor.
				this.HistoRomEvent = null;
			}
		    this.ChannelOne = copy.ChannelOne;
		    this.ChannelTwo = copy.ChannelTwo;
		    this.ChannelThree = copy.ChannelThree;
		    this.ChannelFour = copy.ChannelFour;
		    this.PositionAxisX = copy.PositionAxisX;
		}
		#endregion
		 
		#region Destructor
        /// <summary> This destructor will run only if the Dispose 
		/// method does not get called. 
		/// It gives your base class the opportunity to finalize. 
		/// Do not provide destructors in types derived from this class.</summary> 
		~BoHistoROMEventValueListElement()      
		{            
			// The finalizer passes false, so on this path the disposing branch is skipped and
			// nothing is released.
			Dispose(false);
		}
		#endregion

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
				// After Dispose the string properties return null rather than empty, so a
				// serialized instance would leave those elements out.
				this.sequenceID = null;
                this.timeStamp = null;
				this.operationHours = null;
				if(this.histoRomEvent != null)
				{
					this.histoRomEvent = null;
				}
				this.channelOne = null;
				this.channelTwo = null;
				this.channelThree = null;
			    this.channelFour = null;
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
			// This uses the object's identity hash, so two separate copies with equal field values
			// will usually hash differently.
			return base.GetHashCode();
		}
		#endregion

		/// <summary> Creates a copy of this list element.</summary>
		public virtual  BoHistoROMEventValueListElement Clone()
		{
			// This goes through the copy constructor, which only copies the fields declared here.
			// A derived type that adds fields must override this to copy them as well.
			return new BoHistoROMEventValueListElement(this);
		}
	}
}
