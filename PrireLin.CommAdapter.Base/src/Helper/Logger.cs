/*
 * Routes error and info messages to the Log service, and on errors also records the first message
 * on a transfer result. The formatted overloads build the text and pass it to the plain ones.
 * Assert and the method-enter helpers are thin wrappers over these.
 */
namespace PrireLin.CommAdapter.Base.Helper
{
    using System.Text;
    using PrireLin.DataTypes.Implementations;
    using CoDIA.Infrastructure.Exceptions;
    using CoDIA.Infrastructure.Logging;
    using PrireLin.CommAdapter.Base.Services;

    public class Logger
    {
        #region Write messages

        public static void WriteError(object sender, CaBinaryTransferResultData responsedata, string value)
        {
            // Only the first error is kept. Later errors still reach the log but leave the
            // existing Error untouched.
            if (responsedata != null && responsedata.Error == null)
            {
                responsedata.Error = new CoDIAException(value);
            }

            Log.Error(sender, value);
        }

        public static void WriteError(object sender, CaBinaryTransferResultData responsedata, string format, params object[] arg)
        {
            string message = string.Format(format, arg);
            WriteError(sender, responsedata, message);
        }

        public static void WriteInfo(object sender, string value)
        {
            Log.Notice(sender, value);
        }

        public static void WriteInfo(object sender, string format, params object[] arg)
        {
            string message;
            // With no format, the arguments are joined with a space after each one, so (1, "a")
            // gives "1 a ". With neither format nor arguments, an error is logged instead and
            // nothing is written at info level.
            if (format == null || format == string.Empty)
            {
                if (arg == null || arg.Length == 0)
                {
                    Log.Error(sender, "there are no entries to log.");
                    return;
                }

                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < arg.Length; i++)
                {
                    builder.Append(arg[i]);
                    builder.Append(" ");
                }

                message = builder.ToString();
            }
            else
            {
                message = string.Format(format, arg);
            }

            WriteInfo(sender, message);
        }
        #endregion

        /// <summary>
        /// Logs failmsg as an error only when value is false and does not throw. It passes null
        /// responsedata, so no result Error is set.
        /// </summary>
        public static void Assert(object sender, bool value, string failmsg)
        {
            if (value == false)
            {
                WriteError(sender, null, failmsg);
            }
        }

        #region Enter Methods

        public static void MethodEnter(object sender, string name)
        {
            WriteInfo(sender, string.Format("MethodEnter: {0}", name));
        }

        public static void MethodEnterSeqResponse(object sender, string name)
        {
            WriteInfo(sender, string.Format("MethodEnterSeqResponse: {0}", name));
        }

        public static void MethodEnterSeqRequest(object sender, string name)
        {
            WriteInfo(sender, string.Format("MethodEnterSeqRequest: {0}", name));
        }
        #endregion
    }
}
