using System;
using PrireLin.DataTypes.EC.Enumerations;

using CoDIA.Services;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using System.Drawing;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Description data of a single target.
	/// </summary>
    [Serializable]
    public class BoTargetDescData : BoItemDescData
    {
        /// <summary>
        /// Default constructor. Initializes all private fields with default values.
        /// </summary>
        public BoTargetDescData()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="uniqueId">Unique ID.</param>
        /// <param name="label">Label/name.</param>
        /// <param name="description">Description text.</param>
        /// <param name="color">Color.</param>
        /// <param name="kind">Target kind.</param>
        /// <param name="symbolShape">Symbol shape.</param>
        public BoTargetDescData(string uniqueId, string label, string description,
            Color color, BoTargetKindDesc kind, BoSymbolShapeDesc symbolShape)
            : base(uniqueId, label, description, color)
        {
            // ID, label, description and color are handled by the base constructor. Only kind and
            // symbol shape are set here.
            _Kind = kind;
            _SymbolShape = symbolShape;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Data source.</param>
        public BoTargetDescData(BoTargetDescData source):base(source)
        {
            // Kind and shape are copied as values and not cloned.
            _Kind = source._Kind;
            _SymbolShape = source._SymbolShape;
        }

        /// <summary>
        /// Kind of target.
        /// </summary>
        public BoTargetKindDesc Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }

        /// <summary>
        /// Symbol shape of target.
        /// </summary>
        public BoSymbolShapeDesc SymbolShape
        {
            get { return _SymbolShape; }
            set { _SymbolShape = value; }
        }

        /// <summary>
        /// Test whether obj is equal to this.
        /// </summary>
        /// <param name="obj">Object to test.</param>
        /// <returns>true: Objects equal, false: Objects not equal.</returns>
        public override bool Equals(object obj)
        {
            // Kind and symbol shape are compared only after the base comparison has succeeded. The
            // cast on the next line relies on that comparison having matched the type.
            if (!base.Equals(obj)) { return false; }

            BoTargetDescData targetDesc = obj as BoTargetDescData;
            if (_Kind != targetDesc._Kind) { return false; }
            if (_SymbolShape != targetDesc._SymbolShape) { return false; }
            return true;
        }

        /// <summary>
        /// Generates a hash value. Override Object.GetHashCode()
        /// </summary>
        /// <returns>Hash value.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Clones the object.
        /// </summary>
        /// <returns>Cloned object.</returns>
        public override BoItemDescData Clone()
        {
            // The return type is the base type, so callers that clone through BoItemDescData still
            // get a BoTargetDescData with kind and shape.
            return new BoTargetDescData(this);
        }

        /// <summary>
        /// Kind of target.
        /// </summary>
        protected BoTargetKindDesc _Kind;

        /// <summary>
        /// Symbol shape of target.
        /// </summary>
        protected BoSymbolShapeDesc _SymbolShape;
    }
}
