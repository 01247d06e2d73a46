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
    using PrireLin.DataTypes.Implementations;
    using ReadDataObjectsResponse = CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData.ReadDataObjectsResponse;

    public abstract partial class TransactionDecorator
    {
        /// <summary>Part of the alias names of enumeration lists, e.g. "paramHBInputSelectorEnumList_1".</summary>
        private const string EnumListAliasPart = "EnumList";

        /// <summary>Attribute of an enumerated data object that holds its enumeration (or bit enumeration) list.</summary>
        protected const string EnumerationListAttribute = "EDDEnumerationlist";

        /// <summary>True while the task is being cancelled or aborted.</summary>
        protected bool IsStopped
        {
            get { return Status == CaStatus.Cancelling || Status == CaStatus.Aborting; }
        }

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

                    // Simple values are handed on as their text, which the tasks parse; an
                    // enumeration list is handed on as it is.
                    object value = dataObject.Value is CoDIA.Extension.BasicDataTypes.BasicLists.EDDListType ? (object)dataObject.Value : dataObject.Value.ToString();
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

        /// <summary>
        /// CoRoutine body of the curve reads' Sequence_ReadParameterEnumerationList. For every
        /// enumerated parameter of the table that has a value, the "EDDEnumerationlist" attribute
        /// (enumeration or bit enumeration list) is read at the parameter's path, the snapped path
        /// for a snapped parameter (<paramref name="devicePath"/>), with the client reference
        /// equal to the index in the request, and the text of the value is stored in the
        /// parameter's Enumeration. The state machine then goes on with SUCCESS; a list that could
        /// not be read leaves that text empty, logs ERROR, turns the result into Warning and goes
        /// on with ERROR.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reqParameters">parameter name to CaParameter</param>
        /// <param name="decoratorName">the decorator its log lines name</param>
        /// <param name="devicePath">the path a parameter's list is read at, from its name</param>
        [SynchronousExecutionAllowed]
        protected void Sequence_ReadParameterEnumerationList_Impl(SequenceContext context, Hashtable reqParameters, string decoratorName, Converter<string, string> devicePath)
        {
            CaParameter[] parameters;

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }

            if (context.ExecutionPosition == 0)
            {
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                DbC.RequireMemberNotNull(this, reqParameters);
                // Only enumerated parameters whose value was read have a text to look up.
                ArrayList enumParameters = new ArrayList(reqParameters.Count);
                foreach (DictionaryEntry entry in reqParameters)
                {
                    CaParameter parameter = entry.Value as CaParameter;
                    if (parameter != null && parameter.IsEnumeration && parameter.Value != null)
                    {
                        enumParameters.Add(parameter);
                    }
                }
                parameters = (CaParameter[])enumParameters.ToArray(typeof(CaParameter));
                // Nothing to look up: the state machine goes on at once.
                if (parameters.Length == 0)
                {
                    Logger.WriteInfo(this, decoratorName + " Sequence_ReadParameterEnumerationList count is: 0");
                    Execute(SMCurveStateResult.SUCCESS);
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    return;
                }
                ProgressChange(0, parameters.Length, 99u, 100u, "Sequence_ReadParameterEnumerationList");
                // One list reference per parameter, so response index i belongs to parameter i.
                DataReference[] dataReferences = new DataReference[parameters.Length];
                for (int index = 0; index < parameters.Length; index++)
                {
                    string paramPath = devicePath(parameters[index].Name);
                    dataReferences[index] = new DataReference(new DataObjectReferenceValue(string.Format("{0}.{1}", paramPath, EnumerationListAttribute)), index);
                    Logger.WriteInfo(this, decoratorName + " ReadParameterEnumerationList request Parameter {0}, name: {1}", index, paramPath);
                }
                ParentCaJob.RequestData.ServiceEnvironment.CmDataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, dataReferences);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(parameters);
                    context.SequenceParameters[0] = reqParameters;
                    return;
                }
                context.BreakAfterYield = true;
            }
            else
            {
                parameters = (CaParameter[])context.PopObject();
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            ReadDataObjectsResponse response = context.ExecutionResult.Result as ReadDataObjectsResponse;
            if (!GetResponseParameterEnumerations(this, decoratorName, response, parameters))
            {
                Logger.WriteError(this, ResponseData, "Sequence_ReadParameterEnumerationList error: " + context.ExecutionResult.Result);
                // The values are there, only texts are missing: parts of the parameters are not read.
                if (Result != CaResult.Error)
                {
                    Result = CaResult.Warning;
                }
                Execute(SMCurveStateResult.ERROR);
            }
            else
            {
                Execute(SMCurveStateResult.SUCCESS);
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        /// <summary>
        /// Walks the enumeration list response in request order and stores the text of each value.
        /// Returns false when the response failed or one list could not be read (that parameter
        /// keeps no text).
        /// </summary>
        protected static bool GetResponseParameterEnumerations(object sender, string decoratorName, ReadDataObjectsResponse response, CaParameter[] parameter)
        {
            if (response == null || !response.IsSuccessful())
            {
                return false;
            }

            bool allRead = true;
            for (int index = 0; index < parameter.Length; index++)
            {
                try
                {
                    var dc = response.DataObjects[index];
                    Logger.Assert(sender, dc.ClientReference == index, "Response: parameterenumeration index incorrect!");
                    string text = GetEnumerationText(dc.Value, parameter[index].Value);
                    if (text == null)
                    {
                        // A list without entry for the value is no read error; no list is.
                        allRead = allRead && dc.Value != null;
                        Logger.WriteInfo(sender, decoratorName + " ReadParameterEnumerationList Parameter {0}, name: {1}, value: {2} has no text", index, parameter[index].Name, parameter[index].Value);
                        continue;
                    }
                    parameter[index].Enumeration = new LocalizedStringValue(text);
                    Logger.WriteInfo(sender, decoratorName + " ReadParameterEnumerationList response Parameter {0}, name: {1}, value: {2} = {3}", index, parameter[index].Name, parameter[index].Value, text);
                }
                catch (Exception e)
                {
                    CoDIA.Infrastructure.Logging.Log.Error(null, MethodBase.GetCurrentMethod().Name, e);
                    allRead = false;
                }
            }
            return allRead;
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
