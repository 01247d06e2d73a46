/*
 * Abstract base for the event argument types in this document, holding a CoDIAException result and
 * an optional argument array. The arguments are copied when the object is built and copied again
 * on each read, so callers cannot swap the stored elements. Subclasses decide where the client
 * reference id comes from by overriding OnGetClientRefId.
 */
namespace LORVINOR.CoDIA.Base.Common.Data.Arguments {
    using System;

	using LORVINOR.CoDIA.Interface.Data;
    using global::CoDIA.Infrastructure.Exceptions;

	[Serializable]
	public abstract class CoDIAEventArgs : MarshalByRefObject, ICoDIAEventArgs {

        /// <summary>
        /// Defaults to Success, but the constructor always overwrites it with the value passed in,
        /// which may be null.
        /// </summary>
        private readonly CoDIAException result = CoDIAException.Success;
        private readonly Object[] arguments = null;

        #region Public members

		public Object[] Arguments {
			get {
				// Returns a new shallow copy on each read, so replacing an element in the returned
				// array leaves the stored one unchanged. Returns null, not an empty array, when no
				// arguments were given.
				return null == this.arguments ? null : this.arguments.Clone() as Object[];
			}
        }

        public int ClientReferenceId {
            get {
                return OnGetClientRefId();
            }
        }

        public CoDIAException Result {
            get {
                return this.result;
            }
        }

        #endregion // Public members

        #region Protected members

        /// <summary>
        /// Supplies the value of ClientReferenceId. This is evaluated on every property read, not
        /// cached.
        /// </summary>
        protected abstract int OnGetClientRefId();

        #endregion // Protected members

        #region Public methods

        public bool HasArguments() {
            return null != arguments && arguments.Length > 0;
        }

        #endregion // Public methods

        #region Object life cycle

        protected CoDIAEventArgs(CoDIAException ex, params Object[] args) {
            this.result = ex;

            // Both a null array and an empty array leave the field null, which makes HasArguments
            // false and Arguments null.
            if (args != null && args.Length > 0) {
                this.arguments = args.Clone() as Object[];
            }
        }

        #endregion // Object life cycle
	}
}
