using System;
using System.Collections;
using System.Reflection;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Services.Application.DataAccess;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.Implementations;
using DataAccessClientData = CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData;

namespace PrireLin.CommAdapter.Base.Decorators
{
    public partial class DecoratorReadRefCurve
    {
        /// <summary>
        /// Reads the enumeration list of every enumerated parameter of the table that has a value
        /// and stores the text of the value in the parameter's Enumeration
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reqParameters">parameter name to CaParameter</param>
        [SynchronousExecutionAllowedAttribute]
        private void Sequence_ReadParameterEnumerationList_Impl(SequenceContext context, Hashtable reqParameters)
        {
            CaParameter[] parameters;

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Executing;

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
                    Logger.WriteInfo(this, "DecoratorReadRefCurve Sequence_ReadParameterEnumerationList count is: 0");
                    Execute(SMCurveStateResult.SUCCESS);
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    return;
                }
                ProgressChange(0, parameters.Length, 99u, 100u, "Sequence_ReadParameterEnumerationList");
                // One list reference per parameter, so response index i belongs to parameter i.
                DataReference[] dataReferences = new DataReference[parameters.Length];
                for (int index = 0; index < parameters.Length; index++)
                {
                    string paramPath = parameters[index].Name;
                    bool isSnapped = ValidateSnapped(((CaBinaryTransferRequestData)BinaryTransferRequestDataRead).SnappedParameters, paramPath);
                    if (isSnapped)
                    {
                        paramPath = (string)((CaBinaryTransferRequestData)BinaryTransferRequestDataRead).SnappedParameters[paramPath];
                    }
                    dataReferences[index] = new DataReference(new DataObjectReferenceValue(string.Format("{0}.{1}", paramPath, EnumerationListAttribute)), index);
                    Logger.WriteInfo(this, "DecoratorReadRefCurve ReadParameterEnumerationList request Parameter {0}, name: {1}", new object[] { index, paramPath });
                }
                ParentCaJob.RequestData.ServiceEnvironment.CmDataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, dataReferences);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(parameters);
                    return;
                }
                context.BreakAfterYield = true;
            }
            else
            {
                parameters = (CaParameter[])context.PopObject();
            }

            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);
            DataAccessClientData.ReadDataObjectsResponse response = context.ExecutionResult.Result as DataAccessClientData.ReadDataObjectsResponse;
            if (!GetResponseParameterEnumerations(this, response, parameters))
            {
                Logger.WriteError(this, this.ResponseData, "Sequence_ReadParameterEnumerationList error: " + context.ExecutionResult.Result);
                // The values are there, only texts are missing: parts of the parameters are not read.
                if (this.Result != CaResult.Error)
                {
                    this.Result = CaResult.Warning;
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
        /// Evaluates the enumeration list response and stores the text of each value in the parameters
        /// </summary>
        protected static bool GetResponseParameterEnumerations(object sender, DataAccessClientData.ReadDataObjectsResponse response, CaParameter[] parameter)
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
                        Logger.WriteInfo(sender, "DecoratorReadRefCurve ReadParameterEnumerationList Parameter {0}, name: {1}, value: {2} has no text", new object[] { index, parameter[index].Name, parameter[index].Value });
                        continue;
                    }
                    parameter[index].Enumeration = new LocalizedStringValue(text);
                    Logger.WriteInfo(sender, "DecoratorReadRefCurve ReadParameterEnumerationList response Parameter {0}, name: {1}, value: {2} = {3}", new object[] { index, parameter[index].Name, parameter[index].Value, text });
                }
                catch (Exception e)
                {
                    CoDIA.Infrastructure.Logging.Log.Error(null, MethodBase.GetCurrentMethod().Name, e);
                    allRead = false;
                }
            }
            return allRead;
        }
    }
}
