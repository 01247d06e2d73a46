using System;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess.DataAccessService;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service
{
    /// <summary>
    /// Writes members of the comparison module's BO dataset (the counterpart of the GUI's
    /// BoDatasetReader), e.g. the "show only differences" setting, so the BO reads it back.
    /// </summary>
    public class BoDatasetWriter
    {
        /// <summary>The write ended with <paramref name="result"/> (success or the server's error).</summary>
        public delegate void BoDatasetWriteCompletedHandler(object sender, ExecutionResult result, BoDatasetMemberId member);

        /// <summary>Raised when a write has been answered.</summary>
        public event BoDatasetWriteCompletedHandler OnWriteCompleted;

        /// <summary>Server of the BO dataset; set once in the constructor.</summary>
        private readonly IDataAccessServer _Server;

        public BoDatasetWriter(IDataAccessServer server)
        {
            DbC.RequireParameterNotNull(this, server);
            _Server = server;
        }

        /// <summary>
        /// The value a member is written with: a CoDIA value as it is, a bool as BooleanValue, an
        /// int as I32Value, a string as StringValue; anything else is refused.
        /// </summary>
        public static CoDIAValue ToCoDIAValue(object value)
        {
            if (value is CoDIAValue)
            {
                return (CoDIAValue)value;
            }
            if (value is bool)
            {
                return new BooleanValue((bool)value);
            }
            if (value is int)
            {
                return new I32Value((int)value);
            }
            if (value is string)
            {
                return new StringValue((string)value);
            }
            throw new ArgumentException("Value of type " + (value == null ? "null" : value.GetType().Name) + " cannot be written to the BO dataset.", "value");
        }

        /// <summary>Writes <paramref name="value"/> to the BO dataset member <paramref name="member"/>.</summary>
        public void Sequence_Write(SequenceContext context, BoDatasetMemberId member, object value)
        {
            SequenceStart.Execute(context, new SequenceFunction(Sequence_Write_Proxy_7a3c41e2), new object[] { member, value });
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(SequenceSynchronizationType.Async)]
        private void Sequence_Write_Proxy_7a3c41e2(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_Write_Impl_7a3c41e2(context, (BoDatasetMemberId)parameters[0], parameters[1]);
        }

        [SynchronousExecutionAllowed]
        private void Sequence_Write_Impl_7a3c41e2(SequenceContext context, BoDatasetMemberId member, object value)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            switch (context.ExecutionPosition)
            {
                case 0:
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
                    WriteRequestData[] writeRequests = new WriteRequestData[]
                    {
                        new WriteRequestData(new DataObjectReferenceValue(BoDatasetNames.FromMemberId(member)), (int)member, ToCoDIAValue(value))
                    };
                    _Server.WriteDataObjectsRequest(context.RequestIdentifier, writeRequests);
                    context.Yield();
                    if (context.WaitForResponse(1))
                    {
                        return;
                    }
                    context.BreakAfterYield = true;
                    goto case 1;

                case 1:
                    if (!context.ExecutionResult.IsSuccessful())
                    {
                        Log.Warn(this, "Writing " + member + " to the BO dataset failed: " + context.ExecutionResult.Result.ResponseCode.Message);
                    }
                    if (OnWriteCompleted != null)
                    {
                        OnWriteCompleted(this, context.ExecutionResult, member);
                    }
                    context.SetSequenceResult(context.ExecutionResult.Result.ResponseCode);
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    break;

                default:
                    throw new ExecutionFinishedException();
            }
        }
    }
}
