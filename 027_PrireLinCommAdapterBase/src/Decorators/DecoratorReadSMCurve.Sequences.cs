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
using ReadDataObjectsResponse = CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData.ReadDataObjectsResponse;

namespace PrireLin.CommAdapter.Base.Decorators
{
    public partial class DecoratorReadSMCurve
    {
        #region Sequence_ReadParameterEnumerationList

        /// <summary>
        /// Coroutine body, same layout as the attribute read. For every enumerated parameter of
        /// the table that has a value, the "EDDEnumerationlist" attribute (enumeration or bit
        /// enumeration list) is read, with the client reference equal to the index in the
        /// request, and the text of the value is stored in the parameter's Enumeration.
        /// The state machine then goes on (READENUM) with SUCCESS; a list that could not be read
        /// leaves that text empty, logs ERROR and turns the result into Warning.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_ReadParameterEnumerationList_Impl(SequenceContext context, Hashtable reqParameters)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            // Local variables of the sequence
            CaParameter[] enumParameters = null;
            string paraPath = null;
            bool isSnapped = false;

            ArrayList references = null;
            ReadDataObjectsResponse response = null;
            bool retValue = false;
            string errMsg = null;

            // Pop order must be the exact reverse of the push order at SequenceEntry.
            if (context.ExecutionPosition != 0)
            {
                errMsg = ((string)context.PopObject());
                retValue = ((bool)context.PopObject());
                response = ((ReadDataObjectsResponse)context.PopObject());
                references = ((ArrayList)context.PopObject());
                isSnapped = ((bool)context.PopObject());
                paraPath = ((string)context.PopObject());
                enumParameters = ((CaParameter[])context.PopObject());
            }
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }
                Logger.MethodEnterSeqRequest(this, MethodBase.GetCurrentMethod().Name);
                DbC.RequireMemberNotNull(this, reqParameters);

                // Only enumerated parameters whose value was read have a text to look up.
                var enumList = new ArrayList(reqParameters.Count);
                foreach (DictionaryEntry entry in reqParameters)
                {
                    var parameter = entry.Value as CaParameter;
                    if (parameter != null && parameter.IsEnumeration && parameter.Value != null)
                    {
                        enumList.Add(parameter);
                    }
                }
                enumParameters = (CaParameter[])enumList.ToArray(typeof(CaParameter));

                if (enumParameters.Length == 0)
                {
                    Logger.WriteInfo(this, "DecoratorReadSMCurve Sequence_ReadParameterEnumerationList count is: 0");
                    Execute(SMCurveStateResult.SUCCESS);
                    goto SequenceExit;
                }

                // report progress 
                ProgressChange(0, enumParameters.Length, 99, 100, "Sequence_ReadParameterEnumerationList");

                references = new ArrayList(enumParameters.Length);
                for (int i = 0; i < enumParameters.Length; i++)
                {
                    paraPath = enumParameters[i].Name;
                    // validate       
                    isSnapped = ValidateSnapped(BinaryTransferRequestDataRead.SnappedParameters, paraPath);
                    // validate2
                    if (isSnapped)
                    {
                        paraPath = (string)BinaryTransferRequestDataRead.SnappedParameters[paraPath];
                    }

                    references.Add(new DataReference(
                        new DataObjectReferenceValue(String.Format("{0}.{1}", paraPath, EnumerationListAttribute)), i));
                    Logger.WriteInfo(this, "DecoratorReadSMCurve ReadParameterEnumerationList request Parameter {0}, name: {1}", i, paraPath);
                }

                var references2 = (DataReference[])references.ToArray(typeof(DataReference));

                ParentCaJob.RequestData.ServiceEnvironment.CmDataAccessServer.ReadDataObjectsRequest(context.RequestIdentifier,
                 references2);

                context.Yield();

                if (context.WaitForResponse(1))
                {
                    goto SequenceEntry;
                }
                context.BreakAfterYield = true;
            }
            // (context.ExecutionPosition == 1)
            Logger.MethodEnterSeqResponse(this, MethodBase.GetCurrentMethod().Name);

            response = context.ExecutionResult.Result as ReadDataObjectsResponse;

            retValue = GetResponseParameterEnumerations(this, response, enumParameters);

            if (!retValue)
            {
                errMsg = context.ExecutionResult.Result.ToString();
                Logger.WriteError(this, ResponseData, "Sequence_ReadParameterEnumerationList error: " + errMsg);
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

            SequenceExit: ;

            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
            return;

            SequenceEntry:
            context.PushObject((enumParameters));
            context.PushObject((paraPath));
            context.PushObject((isSnapped));
            context.PushObject((references));
            context.PushObject((response));
            context.PushObject((retValue));
            context.PushObject((errMsg));

            // Store sequence parameters to the context.
            context.SequenceParameters[0] = reqParameters;
        }

        /// <summary>
        /// Walks the response in request order and stores the text of each value. Returns false
        /// when the response failed or one list could not be read (that parameter keeps no text).
        /// </summary>
        protected static bool GetResponseParameterEnumerations(object sender, ReadDataObjectsResponse response, CaParameter[] parameter)
        {
            if (response == null || response.IsSuccessful() == false)
            {
                return false;
            }

            var allRead = true;
            for (var i = 0; i < parameter.Length; i++)
            {
                try
                {
                    var obj = response.DataObjects[i];
                    Logger.Assert(sender, obj.ClientReference == i, "Response: parameterenumeration index incorrect!");
                    var text = GetEnumerationText(obj.Value, parameter[i].Value);
                    if (text == null)
                    {
                        allRead = obj.Value != null && allRead;
                        Logger.WriteInfo(sender, "DecoratorReadSMCurve ReadParameterEnumerationList Parameter {0}, name: {1}, value: {2} has no text", i, parameter[i].Name, parameter[i].Value);
                        continue;
                    }
                    parameter[i].Enumeration = new LocalizedStringValue(text);
                    Logger.WriteInfo(sender, "DecoratorReadSMCurve ReadParameterEnumerationList response Parameter {0}, name: {1}, value: {2} = {3}", i, parameter[i].Name, parameter[i].Value, text);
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
    }
}
