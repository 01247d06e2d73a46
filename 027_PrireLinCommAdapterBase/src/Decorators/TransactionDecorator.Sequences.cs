namespace PrireLin.CommAdapter.Base.Decorators
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Text;
    using CoDIA.BasicDataTypes;
    using CoDIA.Infrastructure.AsynchronousExecution;
    using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
    using CoDIA.Extension.EDDDataTypes.ListItem;
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Services.Application.DataAccess;
    using PrireLin.CommAdapter.Base.Enumerations;
    using PrireLin.CommAdapter.Base.Helper;
    using ReadDataObjectsResponse = CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData.ReadDataObjectsResponse;

    public abstract partial class TransactionDecorator
    {
        /// <summary>Part of the alias names of enumeration lists, e.g. "paramHBInputSelectorEnumList_1".</summary>
        private const string EnumListAliasPart = "EnumList";

        /// <summary>Attribute of an enumerated data object that holds its enumeration (or bit enumeration) list.</summary>
        protected const string EnumerationListAttribute = "EDDEnumerationlist";

        #region CoRoutine

        /// <summary>
        /// CoRoutine Sequence for reading the parameters a task needs before its prepare call.
        /// <para>Each entry of reqParameterNameAlias is a parameter path (it holds a dot) or an
        /// alias whose path is the job argument of that name; an alias of an enumeration list
        /// ("...EnumList") reads the parameter's "EDDEnumerationlist". All of them are read in one
        /// data access request; resultParameters gets one entry per alias: the value's text, or
        /// the value itself when it is no simple value (an enumeration list).</para>
        /// <para>Ends with Execute(SUCCESS), or Execute(ERROR) when an alias is unknown or a
        /// parameter cannot be read.</para>
        /// </summary>
        /// <param name="context">Sequence context to synchronize reading.</param>
        /// <param name="reqParameterNameAlias">parameter paths or aliases of the arguments</param>
        /// <param name="resultParameters">alias to value</param>
        [SynchronousExecutionAllowed]
        private void Sequence_ReadParameter_Impl_1d86742a(SequenceContext context, string[] reqParameterNameAlias, Hashtable resultParameters)
        {
            string parameterPath = null;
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
                parameterPath = (string)context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);

                DbC.RequireMemberNotNull(this, reqParameterNameAlias);

                // The client reference is the index of the alias, so response i belongs to alias i.
                dataAccessReference = new DataReference[reqParameterNameAlias.Length];
                for (int i = 0; i < reqParameterNameAlias.Length; i++)
                {
                    if (IsItAnParameterPath(reqParameterNameAlias[i]))
                    {
                        parameterPath = reqParameterNameAlias[i];
                    }
                    else if (!GetParameterPathByAlias(out parameterPath, reqParameterNameAlias[i]))
                    {
                        // An alias without argument names no parameter: nothing is read.
                        Logger.WriteError(this, ResponseData, "parameter alias: {0} doesn't exist at the description.", reqParameterNameAlias[i]);
                        Execute(SMCurveStateResult.ERROR);
                        context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                        return;
                    }

                    // An alias that names an enumeration list ("...EnumList", "...BitEnumList")
                    // reads the list of its parameter, which the task then takes as EDDListType.
                    if (reqParameterNameAlias[i].IndexOf(EnumListAliasPart, StringComparison.Ordinal) >= 0
                        && !parameterPath.EndsWith("." + EnumerationListAttribute, StringComparison.Ordinal))
                    {
                        parameterPath = parameterPath + "." + EnumerationListAttribute;
                    }

                    Logger.WriteInfo(this, "ReadParameter request alias: {0} name: {1}", reqParameterNameAlias[i], parameterPath);
                    dataAccessReference[i] = new DataReference(new DataObjectReferenceValue(parameterPath), i);
                }

                // sequence logic
                ParentCaJob.RequestData.ServiceEnvironment.CmDataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, dataAccessReference);

                // Request result
                context.Yield();
                // If the response has not yet arrived, the locals are saved and the method
                // returns, to be resumed at position 1.
                if (context.WaitForResponse(1))
                {
                    context.PushObject(parameterPath);
                    context.PushObject(dataAccessReference);
                    context.PushObject(dataAccessReadResult);
                    context.PushObject(exceptError);
                    context.SequenceParameters[0] = reqParameterNameAlias;
                    context.SequenceParameters[1] = resultParameters;
                    return;
                }
                // The response has already arrived, so execution falls through to the result
                // handling in this same pass.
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
                for (int i = 0; i < reqParameterNameAlias.Length; i++)
                {
                    var dataObject = dataAccessReadResult.DataObjects[i];
                    if (!dataObject.RequestResult.IsSuccess() || dataObject.Value == null)
                    {
                        exceptError = string.Format("{0} ({1}): {2}", reqParameterNameAlias[i], dataAccessReference[i].DataObjectReference, dataObject.RequestResult.Message);
                        break;
                    }

                    // Simple values are handed on as their text, which the tasks parse; a value
                    // that is its own boxed value (an enumeration list) is handed on as it is.
                    object value = ReferenceEquals(dataObject.Value.BoxedValue, dataObject.Value) ? (object)dataObject.Value : dataObject.Value.ToString();
                    resultParameters[reqParameterNameAlias[i]] = value;
                    Logger.WriteInfo(this, "ReadParameter response alias: {0} = {1}", reqParameterNameAlias[i], value);
                }
            }

            if (exceptError == null)
            {
                // Records when the parameters (operation hours among them) were read, so event
                // time stamps can be related to the device counter.
                ReadParamOperationHoursTime = DateTime.Now;
                Execute(SMCurveStateResult.SUCCESS);
            }
            else
            {
                Logger.WriteError(this, ResponseData, "Sequence_ReadParameter error: " + exceptError);
                Execute(SMCurveStateResult.ERROR);
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        #endregion

        /// <summary>
        /// Text of an enumerated value from the enumeration list read as the parameter's
        /// "EDDEnumerationlist" attribute: the text of the entry with that value, or for a bit
        /// enumeration list the texts of all set bits separated by ", ".
        /// Null when the list is none or holds no entry for the value.
        /// </summary>
        protected static string GetEnumerationText(object enumerationList, CoDIAValue value)
        {
            IEnumerable entries = enumerationList as IEnumerable;
            if (entries == null || value == null)
            {
                return null;
            }
            uint rawValue = Convert.ToUInt32(value.BoxedValue);
            bool isBitEnumeration = false;
            StringBuilder bitTexts = new StringBuilder();
            foreach (object entry in entries)
            {
                IEnumListItem enumItem = entry as IEnumListItem;
                if (enumItem != null && enumItem.Value == rawValue)
                {
                    return enumItem.Text == null ? enumItem.Value.ToString() : enumItem.Text.Text;
                }
                IBitEnumListItem bitItem = entry as IBitEnumListItem;
                if (bitItem != null)
                {
                    isBitEnumeration = true;
                    if ((bitItem.Value & rawValue) != 0)
                    {
                        if (bitTexts.Length > 0)
                        {
                            bitTexts.Append(", ");
                        }
                        bitTexts.Append(bitItem.Text == null ? bitItem.Value.ToString() : bitItem.Text.Text);
                    }
                }
            }
            return isBitEnumeration ? bitTexts.ToString() : null;
        }
    }
}
