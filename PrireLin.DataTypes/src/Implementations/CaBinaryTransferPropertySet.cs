using System;
using PrireLin.DataTypes.Enumerations;

namespace PrireLin.DataTypes.Implementations
{
    /// <summary>
    /// This is the base class for communication parameters required for binary data transfer
    /// between a client application and the PLC.
    /// </summary>
    [Serializable]
	public class CaBinaryTransferPropertySet
	{
        #region Public interface
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CaBinaryTransferPropertySet()
        {
            // ReadSMData is the default tag. The tagged constructor chains to this one and then
            // overwrites the tag.
            _TransactionIdTag = CaTransactionIdTag.ReadSMData;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CaBinaryTransferPropertySet(CaTransactionIdTag transactionsIdTag)
            : this()
        {
            _TransactionIdTag = transactionsIdTag;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other">Source to use for cloning.</param>
        public CaBinaryTransferPropertySet(CaBinaryTransferPropertySet other)
            : this(other.TransactionIdTag)
        {
            // The transaction tag comes through the chained constructor. The transfer fields
            // listed below are then copied one by one.
            XMin = other.XMin;
            XMax = other.XMax;
            XUnit = other.XUnit;
            XMaxPoints = other.XMaxPoints;
            Resolution = other.Resolution;
            Uncompressed = other.Uncompressed;
            XMaxDecimation = other.XMaxDecimation;
            Version = other.Version;
            ReadOrderKey = other.ReadOrderKey;
        }

        /// <summary>
        /// Returns the transaction ID tag for the concrete property set type.
        /// </summary>
		public CaTransactionIdTag TransactionIdTag
		{
			// There is no setter, so the tag is fixed at construction. Each subclass chooses its
			// tag through its base-constructor call.
			get { return this._TransactionIdTag; }
		}

		#region Accessors for transfer property fields

        /// <summary>
        /// Version number.
        /// This property can be always 0.
        /// </summary>
        public byte Version
        {
            get { return this._Version; }
            set { this._Version = value; }
        }
       
        /// <summary>
        /// ReadOrderKey.
        /// </summary>
        public uint ReadOrderKey
        {
            get { return this._ReadOrderKey; }
            set { this._ReadOrderKey = value; }
        }
       
        /// <summary>
        /// Resolution value.
        /// </summary>
        public float Resolution
        {
            get { return this._Resolution; }
            set { this._Resolution = value; }
        }

        /// <summary>
        /// True = curve is uncompressed, false = curve is compressed.
        /// </summary>
        public bool Uncompressed
        {
            get { return this._Uncompressed; }
            set { this._Uncompressed = value; }
        }

        /// <summary>
        /// XEnd value: end of recording period.
        /// </summary>
        public float XMax
        {
            get { return this._XMax; }
            set { this._XMax = value; }
        }

        /// <summary>
        /// X_End_Real_Decimation value.
        /// </summary>
        public float XMaxDecimation
        {
            get { return this._XMaxDecimation; }
            set { this._XMaxDecimation = value; }
        }
   
        /// <summary>
        /// XEnd_Point value.
        /// </summary>
        public uint XMaxPoints
        {
            get { return this._XMaxPoints; }
            set { this._XMaxPoints = value; }
        }

        /// <summary>
        /// XStart value.
        /// </summary>
        public float XMin
        {
            get { return this._XMin; }
            set { this._XMin = value; }
        }

        /// <summary>
        /// XUnit value.
        /// </summary>
        public ushort XUnit
        {
            get { return this._XUnit; }
            set { this._XUnit = value; }
        }
		#endregion

        #region Object override members
        /// <summary>
        /// Checks for equality.
        /// </summary>
        /// <param name="obj">Object to check for equality.</param>
        /// <returns>true: objects are equal, false: objects are different (or have different types).</returns>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; } 
            // The runtime types must match exactly, so a base instance and a subclass instance are
            // never equal even when all fields agree.
            if (this.GetType() != obj.GetType()) { return false; }

            bool retVal = false;
            CaBinaryTransferPropertySet src = obj as CaBinaryTransferPropertySet;
            if (src != null)
            {
                if (src.TransactionIdTag != this.TransactionIdTag) { return retVal; }

                // Only the base fields are compared. ReadOrderKey and every field added by a
                // subclass play no part in equality. The floats are compared with ==, so a NaN
                // field never matches.
                retVal = (this.Version == src.Version);
                retVal = retVal && (this.XMin == src.XMin);
                retVal = retVal && (this.XMax == src.XMax);
                retVal = retVal && (this.XUnit == src.XUnit);
                retVal = retVal && (this.XMaxPoints == src.XMaxPoints);
                retVal = retVal && (this.Resolution == src.Resolution);
                retVal = retVal && (this.Uncompressed == src.Uncompressed);
                retVal = retVal && (this.XMaxDecimation == src.XMaxDecimation);
            }

            return retVal;
        }

        /// <summary>
        /// Override of Object.GetHashCode().
        /// </summary>
        /// <returns>Hash value.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This is empty here and virtual so that subclasses can release what they hold. The class
        /// does not declare IDisposable.
        /// </summary>
        public virtual void Dispose()
        {
        }
        #endregion
        #endregion

        #region Non public members
        protected byte _Version;
        protected float _Resolution;	  
        protected bool _Uncompressed;
        protected float _XMax;
        protected float _XMaxDecimation;
        protected uint _XMaxPoints;
        protected float _XMin;
        protected ushort _XUnit;
        protected uint _ReadOrderKey;
        /// <summary>
        /// This is written only by the constructors.
        /// </summary>
        protected CaTransactionIdTag _TransactionIdTag;
        #endregion
    }
}
