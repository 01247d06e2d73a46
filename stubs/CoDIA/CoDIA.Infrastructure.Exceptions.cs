// Stand-in for the CoDIA library (CoDIA.Infrastructure.Exceptions), written from this project's callers.
using System;
using System.Runtime.Serialization;

namespace CoDIA.Infrastructure.Exceptions
{
    /// <summary>
    /// Result and error type of the framework. Responses carry an instance of it;
    /// <see cref="Success"/> is the one instance that means "no error".
    /// </summary>
    [Serializable]
    public class CoDIAException : Exception
    {
        /// <summary>The result of every successful request.</summary>
        public static readonly CoDIAException Success = new CoDIAException("Success", true);

        private readonly bool _IsSuccess;

        public CoDIAException() : base("CoDIA error") { }

        public CoDIAException(string message) : base(message) { }

        public CoDIAException(string message, Exception innerException) : base(message, innerException) { }

        protected CoDIAException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            _IsSuccess = info.GetBoolean("IsSuccess");
        }

        private CoDIAException(string message, bool isSuccess) : base(message)
        {
            _IsSuccess = isSuccess;
        }

        /// <summary>A copy of the exception: <see cref="Success"/> itself, else a shallow copy of the same type (message and inner exception shared).</summary>
        public virtual object Clone()
        {
            if (_IsSuccess)
            {
                return this;
            }
            return MemberwiseClone();
        }

        /// <summary>True only for <see cref="Success"/> (and its serialized copies).</summary>
        public bool IsSuccessful()
        {
            return _IsSuccess;
        }

        /// <summary>Same as <see cref="IsSuccessful"/>.</summary>
        public bool IsSuccess()
        {
            return _IsSuccess;
        }

        /// <summary>Wraps any exception as a result; a CoDIAException is returned as it is.</summary>
        public static CoDIAException FromException(Exception e)
        {
            if (e == null)
            {
                return Success;
            }
            return e as CoDIAException ?? new CoDIAException(e.Message, e);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("IsSuccess", _IsSuccess);
        }

        public override bool Equals(object obj)
        {
            CoDIAException other = obj as CoDIAException;
            if (other != null && _IsSuccess && other._IsSuccess)
            {
                return true;
            }
            return ReferenceEquals(this, obj);
        }

        public override int GetHashCode()
        {
            return _IsSuccess ? 1 : base.GetHashCode();
        }

        public override string ToString()
        {
            return _IsSuccess ? "Success" : base.ToString();
        }
    }
}
