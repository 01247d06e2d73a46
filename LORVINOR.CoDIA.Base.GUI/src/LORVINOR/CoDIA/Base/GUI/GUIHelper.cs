/*
 * Builds one log text from a caption, the module instance name and any extra parameters, then
 * writes it to the infrastructure log at the level chosen by the LogType. The single static method
 * reads the instance name through IAccessInfrastructure, so any port implementing that interface
 * can be passed in.
 */
using System;
using System.Text;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration;
using LORVINOR.CoDIA.Interface.Port;
namespace LORVINOR.CoDIA.Base.GUI
{
    public class GUIHelper
    {
        /// <summary>
        /// One static instance is shared by all calls and passed as the first argument to every Log
        /// call.
        /// </summary>
        private static global::CoDIA.Infrastructure.AsynchronousExecution.NamespaceDoc NameSpace = new global::CoDIA.Infrastructure.AsynchronousExecution.NamespaceDoc();
        public static void LogOutput(IAccessInfrastructure infrastructure,
            LogType logType, Exception ex, string caption, params object[] parameter)
        {
            // For example, caption "Load failed" and instance "Pump1" start the text as "Load
            // failed in module Pump1"; each parameter is then appended on its own line.
            StringBuilder sb = new StringBuilder(caption + " in module " + infrastructure.GetInstanceName());
            switch (logType)
            {
                case LogType.Info:
                    foreach (object o in parameter)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(o.ToString());
                    }
                    Log.Info(NameSpace, sb.ToString());
                    break;
                case LogType.Trace:
                    foreach (object o in parameter)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(o.ToString());
                    }
                    Log.Trace(NameSpace, sb.ToString());
                    break;
                case LogType.Error:
                    foreach (object o in parameter)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(o.ToString());
                    }
                    // The exception message is added only when an exception is given; the
                    // call-sequence stacks are appended in every Error case.
                    if (ex != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(ex.Message);
                    }
                    sb.Append(Environment.NewLine);

                    int sequenceDepth;
                    sb.Append(global::CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.Diagnostic.GetSequenceStacks(out sequenceDepth));

                    Log.Error(NameSpace, sb.ToString());
                    break;
                // Any other LogType value writes nothing to the log.
                default:
                    break;
            }
        }
    }
}
