using System;
using System.Drawing;
using CoDIA.Infrastructure;
using PrireLin.DataTypes.EC.Enumerations;

namespace PrireLin.DataTypes.EC.Implementations
{
    /// <summary>
    /// Marker description: adds kind, symbol shape, display flags and target link to the base item
    /// description.
    /// </summary>
    [Serializable]
    public class BoMarkerDescData : BoItemDescData
    {
        #region Members

        protected BoMarkerKindDesc _Kind;
        protected BoSymbolShapeDesc _SymbolShape;
        protected bool _DisplayValue;
        protected bool _DisplayOppositeEdge;
        protected string _RelatedTarget;

        #endregion Members

		#region Construction, Initialization
        /// <summary>
        /// Default constructor
        /// </summary>
        public BoMarkerDescData()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="uniqueId">Parameter unique id</param>
		/// <param name="label">Localized marker label</param>
		/// <param name="description">Localized marker</param>
		/// <param name="color">marker color</param>
		/// <param name="kind">reference line kind (target, repair, additional). target = standard type.</param>
		/// <param name="symbolShape">marker symbol shape</param>
		/// <param name="relatedTarget">
		/// name of the current target, which is used as base for this (additional and repair) line.
		/// Must be empty if this is a target line.
		/// </param>

		public BoMarkerDescData(String uniqueId, 
								String label, 
								String description, 
								Color color, 
			 					BoMarkerKindDesc kind, 
			 					BoSymbolShapeDesc symbolShape,
			 					String relatedTarget)
			:base(
				uniqueId, 
				label,
				description, 
				color)
		{
			_Kind = kind;
			_SymbolShape = symbolShape;
			// The display flags are left false here and are set only through their properties.
			_RelatedTarget = relatedTarget;
		}

        /// <summary>
        /// Copy constructor. Performs a deep copy.
        /// </summary>
        /// <param name="source">Reference source.</param>
        public BoMarkerDescData(BoMarkerDescData source)
            :base(source)
        {
            _Kind = source._Kind;
            _SymbolShape = source._SymbolShape;
            _DisplayValue = source._DisplayValue;
            _DisplayOppositeEdge = source._DisplayOppositeEdge;
            // All fields are enums, bools or strings, so the copy is independent of the source.
            _RelatedTarget = source._RelatedTarget;
        }

		#endregion Construction, Initialization

        #region Properties

        /// <summary>
        /// Sets or returns the kind of marker
        /// </summary>
        public BoMarkerKindDesc Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }

        /// <summary>
        /// Sets or returns the symbol shape
        /// </summary>
        public BoSymbolShapeDesc SymbolShape
        {
            get {return _SymbolShape;}
            set {_SymbolShape = value;}
        }

        /// <summary>
        /// Sets or returns if marker value should be displayed
        /// </summary>
        public bool DisplayValue
        {
            get { return _DisplayValue; }
            set{ _DisplayValue = value; }
        }

        /// <summary>
        /// Sets or returns if marker value of opposite marker edge in ref signal diagram should be displayed
        /// </summary>
        public bool DisplayOppositeEdge
        {
            get { return _DisplayOppositeEdge; }
            set{ _DisplayOppositeEdge = value; }
        }

        /// <summary>
        /// Sets or returns the name of assigned target line
        /// </summary>
        public string RelatedTarget
        {
            get {return _RelatedTarget; }
            set{_RelatedTarget = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Overridden method to determine equality of two BoMarkerDescData objects.
        /// </summary>
        /// <param name="obj">the object to be compared</param>
        /// <returns>true if objects are equal, false otherwise</returns>
        public override bool Equals(object obj)
        {
            // The base check is relied on to reject null and foreign types before the cast;
            // otherwise bo is null and the next line throws.
            if (!base.Equals(obj))
                return false;

            BoMarkerDescData bo = obj as BoMarkerDescData;

            if (_Kind != bo._Kind)
                return false;
            if (_SymbolShape != bo._SymbolShape)
                return false;
            if (_DisplayValue != bo._DisplayValue)
                return false;
            if (_DisplayOppositeEdge != bo._DisplayOppositeEdge)
                return false;
            // String != compares by value, and null equals only null.
            if (_RelatedTarget != bo._RelatedTarget)
                return false;

            return true;
        }

        /// <summary>
        /// Returns an hash code for our instance.
        /// </summary>
        public override int GetHashCode()
        {
            // Delegates to the base hash, which must stay consistent with the base Equals.
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns a deep copy of the object.
        /// </summary>
        public override BoItemDescData Clone()
        {
            // Returns the base type so that polymorphic cloning through BoItemDescData keeps the
            // marker fields.
            return new BoMarkerDescData(this);
        }

        #endregion Methods
    }
}
