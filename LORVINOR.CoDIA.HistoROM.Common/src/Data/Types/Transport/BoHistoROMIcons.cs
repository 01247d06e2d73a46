using System;
using System.Drawing;
using System.Xml.Serialization;


namespace LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport
{
    /// <summary> BoHistoROMIcons - the icons of the device event filters.</summary>
    /// <remarks> This class is Serializable and Disposable.</remarks>
    [Serializable]
    public class BoHistoROMIcons : ImageHandlerBase, IDisposable
    {
        /// <summary>device event filter failure </summary>
        [XmlIgnore]
        private string iconDeviceEventFilterFailure;
        /// <summary>device event filter function check</summary>
        [XmlIgnore]
        private string iconDeviceEventFilterFunctionCheck;
        /// <summary>device event filter out of specification</summary>
        [XmlIgnore]
        private string iconDeviceEventFilterOutOfSpecification;
        /// <summary>device event filter maintenance required</summary>
        [XmlIgnore]
        private string iconDeviceEventFilterMaintenanceRequired;
        /// <summary>device event filter information</summary>
        [XmlIgnore]
        private string iconDeviceEventFilterInformation;

        /// <summary> DeviceEventFilterfailure - an Bitmap class instance.</summary>
        [XmlIgnore]
        public Bitmap IconDeviceEventFilterFailure
        {
            get
            {
                // Only the Base64 text is held, so every read decodes it again. A caller that
                // reads the same icon repeatedly should keep the Bitmap rather than read this
                // property each time.
                return BitmapFromBase64(this.iconDeviceEventFilterFailure);
            }
            set
            {
                // The Bitmap property and the XML string property share one field. Setting either
                // one replaces what the other returns.
                this.iconDeviceEventFilterFailure = BitmapToBase64(value);
            }
        }

        /// <summary> DeviceEventFilterfunction check - an Bitmap class instance.</summary>
        [XmlIgnore]
        public Bitmap IconDeviceEventFilterFunctionCheck
        {
            get
            {
                return BitmapFromBase64(this.iconDeviceEventFilterFunctionCheck);
            }
            set
            {
                this.iconDeviceEventFilterFunctionCheck = BitmapToBase64(value);
            }
        }

        /// <summary> DeviceEventFilter out of specification - an Bitmap class instance.</summary>
        [XmlIgnore]
        public Bitmap IconDeviceEventFilterOutOfSpecification
        {
            get
            {
                return BitmapFromBase64(this.iconDeviceEventFilterOutOfSpecification);
            }
            set
            {
                this.iconDeviceEventFilterOutOfSpecification = BitmapToBase64(value);
            }
        }

        /// <summary> DeviceEventFilter maintenance required - an Bitmap class instance.</summary>
        [XmlIgnore]
        public Bitmap IconDeviceEventFilterMaintenanceRequired
        {
            get
            {
                return BitmapFromBase64(this.iconDeviceEventFilterMaintenanceRequired);
            }
            set
            {
                this.iconDeviceEventFilterMaintenanceRequired = BitmapToBase64(value);
            }
        }

        /// <summary> DeviceEventFilterinformation - an Bitmap class instance.</summary>
        [XmlIgnore]
        public Bitmap IconDeviceEventFilterInformation
        {
            get
            {
                return BitmapFromBase64(this.iconDeviceEventFilterInformation);
            }
            set
            {
                this.iconDeviceEventFilterInformation = BitmapToBase64(value);
            }
        }


        /// <summary> DeviceEventFilter failure as xml-encoded string</summary>
        [XmlElement]
        public string XMLDeviceEventFilterFailure
        {
            get
            {
                // This string is what XmlSerializer writes and reads, because the Bitmap
                // properties are marked XmlIgnore.
                return this.iconDeviceEventFilterFailure;
            }
            set
            {
                this.iconDeviceEventFilterFailure = value;
            }
        }

        /// <summary> DeviceEventFilter function check as xml-encoded string</summary>
        [XmlElement]
        public string XMLDeviceEventFilterFunctionCheck
        {
            get
            {
                return this.iconDeviceEventFilterFunctionCheck;
            }
            set
            {
                this.iconDeviceEventFilterFunctionCheck = value;
            }
        }

        /// <summary> DeviceEventFilter out of specification as xml-encoded string</summary>
        [XmlElement]
        public string XMLDeviceEventFilterOutOfSpecification
        {
            get
            {
                return this.iconDeviceEventFilterOutOfSpecification;
            }
            set
            {
                this.iconDeviceEventFilterOutOfSpecification = value;
            }
        }

        /// <summary> DeviceEventFilter maintenance required as xml-encoded string</summary>
        [XmlElement]
        public string XMLDeviceEventFilterMaintenanceRequired
        {
            get
            {
                return this.iconDeviceEventFilterMaintenanceRequired;
            }
            set
            {
                this.iconDeviceEventFilterMaintenanceRequired = value;
            }
        }

        /// <summary> DeviceEventFilter information as xml-encoded string</summary>
        [XmlElement]
        public string XMLDeviceEventFilterInformation
        {
            get
            {
                return this.iconDeviceEventFilterInformation;
            }
            set
            {
                this.iconDeviceEventFilterInformation = value;
            }
        }

        /// <summary> Standard Constructor</summary>
        public BoHistoROMIcons()
        {
            // A fresh instance holds empty text for every icon, so it serializes with five empty
            // elements.
            this.iconDeviceEventFilterFailure = string.Empty;
            this.iconDeviceEventFilterFunctionCheck = string.Empty;
            this.iconDeviceEventFilterOutOfSpecification = string.Empty;
            this.iconDeviceEventFilterMaintenanceRequired = string.Empty;
            this.iconDeviceEventFilterInformation = string.Empty;
        }

        /// <summary> copy - constructor.</summary>
        public BoHistoROMIcons(BoHistoROMIcons copy) : base()
        {
            // Where the source icon reads as null, the field here keeps its language default of
            // null, not the empty string the default constructor sets.
            if(copy.IconDeviceEventFilterFailure != null)
            {
                // The copy is built from decoded images, not from the source's stored text. The
                // source image is decoded, copied into a new Bitmap and then encoded again by the
                // setter.
                this.IconDeviceEventFilterFailure = new Bitmap(copy.IconDeviceEventFilterFailure);
            }
            if(copy.IconDeviceEventFilterFunctionCheck != null)
            {
                this.IconDeviceEventFilterFunctionCheck = new Bitmap(copy.IconDeviceEventFilterFunctionCheck);
            }
            if(copy.IconDeviceEventFilterOutOfSpecification != null)
            {
                this.IconDeviceEventFilterOutOfSpecification = new Bitmap(copy.IconDeviceEventFilterOutOfSpecification);
            }
            if(copy.IconDeviceEventFilterMaintenanceRequired != null)
            {
                this.IconDeviceEventFilterMaintenanceRequired = new Bitmap(copy.IconDeviceEventFilterMaintenanceRequired);
            }
            if(copy.IconDeviceEventFilterInformation != null)
            {
                this.IconDeviceEventFilterInformation = new Bitmap(copy.IconDeviceEventFilterInformation);
            }
        }

        /// <summary> This destructor will run only if the Dispose 
        /// method does not get called. 
        /// It gives your base class the opportunity to finalize. 
        /// Do not provide destructors in types derived from this class.</summary> 
        ~BoHistoROMIcons()
        {
            // With false passed in, nothing is released on the finalizer path.
            Dispose(false);
        }

        /// <summary> This method is used to pass the GC logic for destruction</summary>
        public new void Dispose()
        {
            // Because this is declared new rather than override, a call through a base-typed
            // reference does not reach it. Calls through IDisposable do reach it, because the
            // class lists that interface itself.
            Dispose(true);

            // Take yourself off the Finalization queue  
            // to prevent finalization code for this object  
            // from executing a second time. 
            GC.SuppressFinalize(this); //Finalizer calls Dispose(false) 
        }

        /// <summary> This Dispose method is used to destruction the object on call</summary>
        protected virtual new void Dispose(bool disposing)
        {
            // If disposing equals true, dispose all managed 
            // and unmanaged resources.
            if (disposing)
            {
                // Only the stored text is released here. Bitmaps returned by the getters are never
                // kept by this class, so each caller owns and disposes its own.
                this.iconDeviceEventFilterFailure = null;
                this.iconDeviceEventFilterFunctionCheck = null;
                this.iconDeviceEventFilterOutOfSpecification = null;
                this.iconDeviceEventFilterMaintenanceRequired = null;
                this.iconDeviceEventFilterInformation = null;
            }
        }

        #region Clone functionality

        /// <summary> Overwritten Equals method</summary>
        public override bool Equals(object obj)
        {
            // Instances of a derived type are never equal to an instance of this exact type.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            // First step: call base class for equal reference
            if (base.Equals(obj))
                return true;

            // second step: check for test on reference
            return (this == obj);
        }

        /// <summary> Overwritten HashCode method</summary>
        public override int GetHashCode()
        {
            // This is the object identity hash, not a hash of the icon text.
            return base.GetHashCode();
        }
        #endregion
    }
}
