namespace PrireLin.CommAdapter.HART.Decorators
{
    using System;
    using System.Reflection;
    using CoDIA.BasicDataTypes;
    using CoDIA.Infrastructure.AsynchronousExecution;
    using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
    using CoDIA.Services.Application.DataAccess;
    using PrireLin.CommAdapter.Base.Enumerations;
    using PrireLin.CommAdapter.Base.Helper;
    using ReadDataObjectsResponse = CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData.ReadDataObjectsResponse;

    public partial class DecoratorHistoRomHART
    {
        #region CoRoutine

        /// <summary>
        /// CoRoutine Sequence run after the prepare of the trend read: reads the trend storage
        /// time and the operation hours of the device (the parameters the arguments
        /// "afterPrepareHBTrendStorageTime" and "afterPrepareHBOperationHours" name) in one data
        /// access request. The prepare has frozen the trend buffer, so both values and the local
        /// time they were read at belong to the trend data that follows; the trend time stamps are
        /// computed from them.
        /// <para>Ends with Execute(Ok), or Execute(Fault) when a parameter cannot be read.</para>
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_AfterPrepareReadParamTrendStorageParam_Impl_74424b4a(SequenceContext context, string prepareHBTrendStorageTimeName, string prepareHBOperationHourName)
        {
            DataReference[] dataAccessReference = null;
            ReadDataObjectsResponse dataAccessReadResult = null;
            string exceptError = null;

            // Coroutine body. Position 0 sends the read request. Position 1 resumes after the
            // response and handles the result.
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            if (context.ExecutionPosition != 0)
            {
                // Pop order is the exact reverse of the push order before the yield.
                exceptError = (string)context.PopObject();
                dataAccessReadResult = (ReadDataObjectsResponse)context.PopObject();
                dataAccessReference = (DataReference[])context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                ProgressChange(18, "AfterPrepare");

                if (string.IsNullOrEmpty(prepareHBTrendStorageTimeName) || string.IsNullOrEmpty(prepareHBOperationHourName))
                {
                    // the arguments name no parameter: nothing can be read
                    Logger.WriteError(this, ResponseData, "AfterPrepare parameter names missing at the description.");
                    Execute(SMCurveStateResult.Fault);
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    return;
                }

                // The client reference is the index, so response 0 is the trend storage time and
                // response 1 the operation hours.
                dataAccessReference = new DataReference[2];
                dataAccessReference[0] = new DataReference(new DataObjectReferenceValue(prepareHBTrendStorageTimeName), 0);
                dataAccessReference[1] = new DataReference(new DataObjectReferenceValue(prepareHBOperationHourName), 1);
                Logger.WriteInfo(this, "AfterPrepare read: {0}, {1}", prepareHBTrendStorageTimeName, prepareHBOperationHourName);

                ParentCaJob.RequestData.ServiceEnvironment.CmDataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, dataAccessReference);

                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(dataAccessReference);
                    context.PushObject(dataAccessReadResult);
                    context.PushObject(exceptError);
                    context.SequenceParameters[0] = prepareHBTrendStorageTimeName;
                    context.SequenceParameters[1] = prepareHBOperationHourName;
                    return;
                }
                context.BreakAfterYield = true;
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);

            dataAccessReadResult = context.ExecutionResult.Result as ReadDataObjectsResponse;

            if (dataAccessReadResult == null || !dataAccessReadResult.IsSuccessful())
            {
                exceptError = context.ExecutionResult.Result.ToString();
            }
            else
            {
                for (int i = 0; i < dataAccessReference.Length && exceptError == null; i++)
                {
                    var dataObject = dataAccessReadResult.DataObjects[i];
                    if (!dataObject.RequestResult.IsSuccess() || dataObject.Value == null)
                    {
                        exceptError = string.Format("{0}: {1}", dataAccessReference[i].DataObjectReference, dataObject.RequestResult.Message);
                    }
                }
                if (exceptError == null)
                {
                    try
                    {
                        internalCommData.trendStorageTimeInSeconds_res = Convert.ToUInt32(dataAccessReadResult.DataObjects[0].Value.BoxedValue);
                        internalCommData.operationHourInSeconds_res = Convert.ToUInt32(dataAccessReadResult.DataObjects[1].Value.BoxedValue);
                        // the local time the operation hours belong to
                        internalCommData.operationHourEqualsDateTime = DateTime.Now;
                        ReadParamOperationHoursTime = internalCommData.operationHourEqualsDateTime;
                        Logger.WriteInfo(this, "get TrendStorageTime: {0} s, OperationHours: {1} s", internalCommData.trendStorageTimeInSeconds_res, internalCommData.operationHourInSeconds_res);
                    }
                    catch (Exception ex)
                    {
                        exceptError = ex.Message;
                    }
                }
            }

            if (exceptError == null)
            {
                Execute(SMCurveStateResult.Ok);
            }
            else
            {
                Logger.WriteError(this, ResponseData, "Sequence_AfterPrepareReadParamTrendStorageParam error: " + exceptError);
                Execute(SMCurveStateResult.Fault);
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        #endregion
    }
}
