// Stand-in for the CoDIA library (CoDIA.Infrastructure.DesignByContract), written from this project's callers.
using System;
using System.Collections;
using CoDIA.Infrastructure.Logging;

namespace CoDIA.Infrastructure.DesignByContract
{
    /// <summary>Raised when a contract check fails.</summary>
    [Serializable]
    public class DbCException : Exception
    {
        public DbCException(string message) : base(message) { }
    }

    /// <summary>
    /// Design-by-contract checks. A failed check is logged as an error and, while
    /// <see cref="ThrowOnViolation"/> is true (the default), throws <see cref="DbCException"/>.
    /// </summary>
    public static class DbC
    {
        public static bool ThrowOnViolation = true;

        public static void Require(object sender, bool condition) { Check(sender, condition, "Precondition failed."); }
        public static void Require(object sender, bool condition, string message) { Check(sender, condition, message); }
        public static void Ensure(object sender, bool condition) { Check(sender, condition, "Postcondition failed."); }
        public static void Ensure(object sender, bool condition, string message) { Check(sender, condition, message); }
        public static void Assert(object sender, bool condition) { Check(sender, condition, "Assertion failed."); }
        public static void Assert(object sender, bool condition, string message) { Check(sender, condition, message); }
        public static void Assert(object sender, bool condition, string message, Exception exception) { Check(sender, condition, message + (exception == null ? string.Empty : ": " + exception.Message)); }

        public static void Fail(object sender) { Violation(sender, "Contract failure."); }
        public static void Fail(object sender, string message) { Violation(sender, message); }
        public static void Fail(object sender, string message, Exception exception) { Violation(sender, exception == null ? message : message + " (" + exception.GetType().Name + ": " + exception.Message + ")"); }

        public static void RequireParameterNotNull(object sender, object parameter) { RequireNotNull(sender, parameter, "Parameter must not be null."); }
        public static void RequireParameterNotNull(object sender, object parameter, string message) { RequireNotNull(sender, parameter, message); }
        public static void RequireMemberNotNull(object sender, object member) { RequireNotNull(sender, member, "Member must not be null."); }
        public static void RequireMemberNotNull(object sender, object member, string message) { RequireNotNull(sender, member, message); }
        /// <summary>Checks several parameters (members) at once: each must not be null.</summary>
        public static void RequireParameterNotNull(object sender, params object[] parameters) { RequireEachNotNull(sender, parameters, "Parameter must not be null."); }
        public static void RequireMemberNotNull(object sender, params object[] members) { RequireEachNotNull(sender, members, "Member must not be null."); }

        private static void RequireEachNotNull(object sender, object[] values, string message)
        {
            if (values == null)
            {
                Violation(sender, message);
                return;
            }
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] == null)
                {
                    Violation(sender, message + " (argument " + i + ")");
                }
            }
        }

        public static void RequireNotDisposed(object sender, bool isDisposed)
        {
            Check(sender, !isDisposed, "Object is already disposed.");
        }

        public static void RequireNotDisposed(object sender, bool isDisposed, string message)
        {
            Check(sender, !isDisposed, message);
        }

        /// <summary>Null check; an array is also checked element by element.</summary>
        private static void RequireNotNull(object sender, object value, string message)
        {
            if (value == null)
            {
                Violation(sender, message);
                return;
            }
            object[] values = value as object[];
            if (values != null)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    if (values[i] == null)
                    {
                        Violation(sender, message + " (element " + i + ")");
                        return;
                    }
                }
            }
        }

        private static void Check(object sender, bool condition, string message)
        {
            if (!condition)
            {
                Violation(sender, message);
            }
        }

        private static void Violation(object sender, string message)
        {
            string text = "DbC violation" + (sender == null ? string.Empty : " in " + (sender is string ? (string)sender : sender.GetType().FullName)) + ": " + message;
            Log.Error(sender, text);
            if (ThrowOnViolation)
            {
                throw new DbCException(text);
            }
        }
    }

    /// <summary>Marks a parameter that must not be null (a precondition stated on the signature).</summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.ReturnValue, AllowMultiple = false)]
    public sealed class NotNullAttribute : Attribute
    {
    }

    /// <summary>Marks a parameter that may be null.</summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.ReturnValue, AllowMultiple = false)]
    public sealed class AllowNullAttribute : Attribute
    {
    }
}
