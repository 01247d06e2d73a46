using System;
using System.Data;

using LORVINOR.PCSW.Interface.Data;

namespace LORVINOR.PCSW.ComponentLayer.Data
{
    /// <summary>
    /// Base for all typed values. A value is identified either by an area id or by a reference id,
    /// never both.
    /// </summary>
    [Serializable]
    public abstract class PCSWValueBase : PCSWServiceValueBase, IPCSWValue, ICloneable
    {
        private object   boxedValue;
        private readonly string referenceID;
        private readonly string areaId;

        /// <summary>
        /// When areaId is non-empty the refId is dropped and ReferenceID stays null, so
        /// EqualReferenceId would throw for such values.
        /// </summary>
        protected PCSWValueBase(string refId, string areaId) { if (!DataHelper.IsNullOrEmptyString(areaId)) { this.areaId = areaId; } else referenceID = refId; }
        protected PCSWValueBase(string refId, object value, string areaId) : this(refId, areaId) { boxedValue = value; }
        protected PCSWValueBase(PCSWValueBase rhs) { areaId = rhs.areaId; boxedValue = rhs.boxedValue; referenceID = rhs.referenceID; }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// Clone relies on every subclass having a public constructor that takes the reference id
        /// and the stored value; without one, Activator throws.
        /// </summary>
        public virtual object Clone()
        {
            // if it's cloneable cast it and clone with type instead of base object
            var asCloneable = BoxedValue as ICloneable;

            if (asCloneable != null)
            {
                object retVal = null;

                try
                {
                    // The cloneable value is cloned first so the copy does not share a mutable
                    // value with the original. The new instance gets the reference id and the
                    // value, not the area id.
                    retVal = Activator.CreateInstance(GetType(), new object[] { ReferenceID, asCloneable.Clone() });
                }
                catch
                {
                    throw new InvalidConstraintException("Cannot clone an object of type " + GetType());
                }

                return retVal;
            }
            // if someone is not realizing the value type or passed in a struct as the value
            // we need an object of PCSWValueType anyway so we simply call the same type constructor with the same value
            else
            {
                // Value types and non-cloneable objects are passed as they are; a boxed struct is
                // copied on unboxing, a reference type is shared.
                return Activator.CreateInstance(GetType(), new object[] { ReferenceID, BoxedValue });
            }
        }

        public object BoxedValue
        {
            get { return boxedValue; }
            set { boxedValue = value; }
        }

        public string AreaID
        {
            get { return areaId;  }
        }

        public string ReferenceID
        {
            get { return referenceID; }
        }

        public bool EqualReferenceId(string refId)
        {
            return this.ReferenceID.Equals(refId);
        }

        /// <summary>
        /// Compares element by element using Equals. Two nulls are equal; a null element inside a1
        /// throws.
        /// </summary>
        protected static bool ArrayEquals(Array a1, Array a2)
        {
            if (a1 == null && a2 == null)
                return true;
            else if (a1 == null || a2 == null)
                return false;
            else if (a1.Length != a2.Length)
                return false;

            for (int idx = 0; idx < a1.Length; idx++)
            {
                object obj1 = a1.GetValue(idx);
                object obj2 = a2.GetValue(idx);

                if (!obj1.Equals(obj2))
                    return false;
            }

            return true;
        }

                #region ServiceValueBase members
        protected sealed override string InternalObjectReference
        {
            get { return string.Empty; }
        }

        protected sealed override bool UseCustomHashData
        {
            get { return true; }
        }
        #endregion
    }
}
