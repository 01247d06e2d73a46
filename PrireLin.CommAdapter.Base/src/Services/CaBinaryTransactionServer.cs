using System;
using System.Collections;
using System.Reflection;
using CoDIA.Infrastructure.DesignByContract;
using PrireLin.Services.Interfaces;
using PrireLin.DataTypes;
using PrireLin.DataTypes.Implementations;
using LORVINOR.CoDIA.Interface.Port;
using LORVINOR.CoDIA.Interface;
using CoDIA.Services.Application;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Extension.Interfaces.Frameworks.DeviceApplicationModules.BaseModules.DEHBlockDataTransfer;
using PrireLin.DataTypes.Parameters;
using LORVINOR.CoDIA.Base.BO.Common.Port;
using CoDIA.BasicDataTypes;
using System.Xml;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Implementation;
using PrireLin.CommAdapter.Base.Enumerations;

namespace PrireLin.CommAdapter.Base.Services
{
    /// <summary>
    /// Server side declaration of the CaBinaryTransactionServer services.
    /// </summary>
    public class CaBinaryTransactionServer : ServiceBase, ICaBinaryTransactionServer
    {
        private ICaJobWorker businessLogic;
        private CaJobFactory jobFactory;
        private ICaBinaryTransactionClient caBinaryTransactionClient;

        /// <summary>
        /// Gets the client instance to invoke client operations.
        /// </summary>
        public ICaBinaryTransactionClient Client
        {
            get
            {
                return caBinaryTransactionClient;
            }
        }

        //-------------------------------------------------------------------------------------------------
        /// <summary>
        /// Constructor.
        /// </summary>
        public CaBinaryTransactionServer(ICaJobWorker owner, ICaBinaryTransactionClient client, CaJobFactory jobFactory)
        {
            DbC.RequireParameterNotNull(this, owner);
            DbC.RequireParameterNotNull(this, client);
            DbC.RequireParameterNotNull(this, jobFactory);

            this.jobFactory = jobFactory;
            this.caBinaryTransactionClient = client;
            this.businessLogic = owner;
        }

        ~CaBinaryTransactionServer()
        {
            Dispose();
        }

        /// <summary>
        /// Releases references and memory.
        /// </summary>
        public void Dispose()
        {
            this.caBinaryTransactionClient = null;
            this.jobFactory = null;
            this.businessLogic = null;
        }

      
        /// <summary>
        /// Performs a request for a CaBinaryTransfer operation.
        /// </summary>
        /// <param name="requestId">Identification of the corresponding request invocation.</param>
        /// <param name="invokeId">Identification of the corresponding request invocation.</param>
        /// <param name="requestData">Defines the necessary data for the CaBinaryTransfer operation.</param>
        public void StartBinaryTransactionRequest(Int32 requestId, Guid invokeId, CaBinaryTransferRequestDataValue requestData)
        {
            // Creates a session keyed by invokeId, answers the client at once and then queues the
            // job.
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            DbC.Ensure(this, requestData != null && requestData.Value != null, "StartBinaryTransactionRequest data error");

            //create a new session
            Guid secsessionId = businessLogic.ServiceSessionManager.CreateNewSession(this, "jobwork", invokeId, null);

            //create new job request data
            CaJobRequestData jobRequestData = new CaJobRequestData(businessLogic.ServiceEnvironment, requestId, secsessionId, requestData.Value);
            //create new job instance
            ICaJob job = jobFactory.CreateJob(jobRequestData);
            //send response of the server back to the client
            caBinaryTransactionClient.StartBinaryTransactionResponse(requestId, CoDIAException.Success);

            int traJobWaitIndex = businessLogic.EnqueueJob(job);
            // A negative index means no wait position is reported, and no enqueued notification is
            // sent.
            if (traJobWaitIndex >= 0)
            {
                caBinaryTransactionClient.BinaryTransactionEnqueuedNotification(invokeId, (uint)traJobWaitIndex);
            }

            // Starts the queued job only if no job is running at the moment.
            businessLogic.ExecuteNextJob(); // execute none running job if present
        }

        /// <summary>
        /// Performs a request for the cancellation of the current running CaBinaryTransfer operation.
        /// </summary>
        /// <param name="requestId">Identification of the corresponding request invocation.</param>
        /// <param name="invokeId">Identification of the corresponding request invocation.</param>
        public void CancelBinaryTransactionRequest(Int32 requestId, Guid invokeId)
        {
            // An unknown invokeId yields an empty Guid; nothing is cancelled, yet success is still
            // answered.
            Guid secsessionID = businessLogic.ServiceSessionManager.GetSessionID(invokeId);
            if (secsessionID != Guid.Empty)
            {
                // The session is destroyed before cancelling, so notifications raised by the
                // cancel cannot resolve it.
                businessLogic.ServiceSessionManager.DestroySession(this, secsessionID);
                businessLogic.CancelJob(secsessionID);
            }
            caBinaryTransactionClient.CancelBinaryTransactionResponse(requestId, CoDIAException.Success);
        }

        /// <summary>
        /// Sends the result notification of a CaBinaryTransfer operation.
        /// </summary>
        /// <param name="sessionID">Identification of the corresponding session.</param>
        /// <param name="compressionType">Compression type of the result data.</param>
        /// <param name="responseData">Defines the result data of the CaBinaryTransfer operation.</param>
        public void SendToClientCompleteNotification(Guid sessionID, uint compressionType, CaBinaryTransferResponseData responseData)
        {
            // The session identifier is stored as a Guid by StartBinaryTransactionRequest, hence
            // the cast.
            Guid invokeId = (Guid)businessLogic.ServiceSessionManager.GetSessionRequestIdentifier(sessionID);
            caBinaryTransactionClient.BinaryTransactionCompletedNotification(invokeId, compressionType, responseData);
            // Completion and failure end the session; started and progress notifications keep it
            // alive.
            businessLogic.ServiceSessionManager.DestroySession(this, sessionID);
        }

        /// <summary>
        /// Sends the failure notification of a CaBinaryTransfer operation.
        /// </summary>
        /// <param name="sessionID">Identification of the corresponding session.</param>
        /// <param name="reason">Reason expression</param>
        public void SendToClientFailedNotification(Guid sessionID, CoDIAException reason)
        {
            Guid invokeId = (Guid)businessLogic.ServiceSessionManager.GetSessionRequestIdentifier(sessionID);
            caBinaryTransactionClient.BinaryTransactionFailedNotification(invokeId, reason);
            businessLogic.ServiceSessionManager.DestroySession(this, sessionID);
        }

        public void SendToClientStartedNotification(Guid sessionID)
        {
            Guid invokeId = (Guid)businessLogic.ServiceSessionManager.GetSessionRequestIdentifier(sessionID);
            caBinaryTransactionClient.BinaryTransactionExecutionStartedNotification(invokeId);
        }

        public void SendToClientProgressChangedNotification(Guid sessionID, uint current, uint max)
        {
            Guid invokeId = (Guid)businessLogic.ServiceSessionManager.GetSessionRequestIdentifier(sessionID);
            caBinaryTransactionClient.BinaryTransactionProgressChangedNotification(invokeId, current, max);
        }
    }

    /// <summary>
    /// Server side declaration of the CaFunctionExecutionServer services.
    /// This handler allows a CoDIA client to send function execution requests to a CoDIA server for remote function execution over a CoDIA Service.
    /// </summary>
    public class CaFunctionExecutionServer : ServiceBase, IFunctionExecutionServer
    {
        private ICaJobWorker businessLogic;
        private CaJobFactory jobFactory;
        private IFunctionExecutionClient caFunctionExecutionClient;

        //-------------------------------------------------------------------------------------------------
        /// <summary>
        /// Gets the client instance to invoke client operations.
        /// </summary>  
        public IFunctionExecutionClient Client
        {
            get
            {
                return caFunctionExecutionClient;
            }
        }

        //-------------------------------------------------------------------------------------------------
        /// <summary>
        /// Constructor.
        /// </summary>
        public CaFunctionExecutionServer(ICaJobWorker businessLogic, IFunctionExecutionClient client, CaJobFactory jobFactory)
        {
            DbC.RequireParameterNotNull(this, businessLogic);
            DbC.RequireParameterNotNull(this, client);
            DbC.RequireParameterNotNull(this, jobFactory);

            this.jobFactory = jobFactory;
            this.caFunctionExecutionClient = client;
            this.businessLogic = businessLogic;
        }

        ~CaFunctionExecutionServer()
        {
            Dispose();
        }

        /// <summary>
        /// Releases references and memory.
        /// </summary>
        public void Dispose()
        {
            this.caFunctionExecutionClient = null;
            this.jobFactory = null;
            this.businessLogic = null;
        }

        /// <summary>
        /// This function starts the FunctionExecution with no parameters.
        /// </summary>
        /// <param name="requestId">Identification of the corresponding request invocation. The client application has to keep track of this request Id. This is necessary in order to correlate later server originated calls (e.g. responses) with the original client call.</param>
        /// <param name="functionIdentifier"> Identification of the specific function to be invoked.</param>
        public void InvokeFunctionRequest(Int32 requestId, FunctionIdentifier functionIdentifier)
        {
            ProcessInvokeFunctionRequest(functionIdentifier, null, requestId);
        }

        /// <summary>
        /// This function starts the FunctionExecution with accordingly parameters.
        /// </summary>
        /// <param name="requestId">Identification of the corresponding request invocation. The client application has to keep track of this request Id. This is necessary in order to correlate later server originated calls (e.g. responses) with the original client call.</param>
        /// <param name="functionIdentifier"> Identification of the specific function to be invoked.</param>
        /// <param name="parameters">Additional function parameters.</param>
        public void InvokeFunctionRequest(Int32 requestId, FunctionIdentifier functionIdentifier, FunctionParameters parameters)
        {
            ProcessInvokeFunctionRequest(functionIdentifier, parameters, requestId);
        }

        /// <summary>
        /// Shared path of both InvokeFunctionRequest overloads; parameters is null when none were
        /// passed.
        /// </summary>
        private void ProcessInvokeFunctionRequest(FunctionIdentifier functionIdentifier, FunctionParameters parameters, Int32 requestId)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            CoDIAException res;
            // An unknown name yields ILLEGAL with res set to FunctionNotFoundException; res is
            // sent to the client once the request data is built or the name was not found.
            CaFunctionIdentifiers identifier = ParseFunctionIdentifier(functionIdentifier, out res);
            CaFunctionInstanceHandler funResult = new CaFunctionInstanceHandler(requestId, identifier);

            //create a new session
            Guid secsessionId = businessLogic.ServiceSessionManager.CreateNewSession(this, "jobwork", funResult, null);

            CaBinaryTransferRequestDataValue requestData;
            //handle UDLDL request
            if (identifier == CaFunctionIdentifiers.DEHDownload || identifier == CaFunctionIdentifiers.DEHUpload)
            {
                DEHUDLParameters typedUDLParameter = parameters as DEHUDLParameters;
                // Upload and download need DEHUDLParameters; any other parameter type fails here.
                DbC.Assert(this, typedUDLParameter != null, "InvalidFunctionParametersException", new InvalidFunctionParametersException());

                requestData = CreateRequestData(identifier, typedUDLParameter);
            }
            //handle direct transaction request
            else if (identifier == CaFunctionIdentifiers.DIRECTTRANSACTION)
            {
                CAMFunctionParameters typedTRAParameter = parameters as CAMFunctionParameters;
                requestData = CreateRequestData(identifier, typedTRAParameter);
            }
            else
            {
                // ILLEGAL and all other identifiers end here, after the session was already
                // created.
                businessLogic.ServiceSessionManager.DestroySession(this, secsessionId);
                if (res != CoDIAException.Success)
                {
                    caFunctionExecutionClient.InvokeFunctionResponse(requestId, res, funResult);
                    return;
                }
                throw new System.NotImplementedException("FunctionRequestIsNotExistend");
            }
                       
            //send response of the server back to the client
            caFunctionExecutionClient.InvokeFunctionResponse(requestId, res, funResult);

            CaJobRequestData jobRequestData = new CaJobRequestData(businessLogic.ServiceEnvironment, requestId, secsessionId, requestData.Value);


            ICaJob job = jobFactory.CreateJob(jobRequestData);

            businessLogic.EnqueueJob(job);

            businessLogic.ExecuteNextJob(); // execute none running job if present
        }

        /// <summary>
        /// Creates the CADirectTransaction RequestData
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="typedTRAParameter"></param>
        /// <returns></returns>
        private CaBinaryTransferRequestDataValue CreateRequestData(CaFunctionIdentifiers identifier, CAMFunctionParameters typedTRAParameter)
        {
            switch (identifier)
            {
                case CaFunctionIdentifiers.DIRECTTRANSACTION:
                    CaBinaryTransferRequestDataRead traRequestData = new CaBinaryTransferRequestDataRead();
                    traRequestData.Arguments = new System.Collections.Hashtable(1);
                    // typedTRAParameter comes from an "as" cast and is dereferenced here without a
                    // null check.
                    traRequestData.Arguments.Add("Transaction", typedTRAParameter.Data);

                    // the read request takes only read property sets: added through the base list
                    ((CaBinaryTransferRequestData)traRequestData).Add(new CaBinaryTransferPropertySetDirectTransaction());


                    return new CaBinaryTransferRequestDataValue(traRequestData);

                default:

                    return new CaBinaryTransferRequestDataValue(null);
            }


        }

        /// <summary>
        /// Builds upload or download request data from the XML description in the parameters'
        /// Configuration.
        /// </summary>
        private CaBinaryTransferRequestDataValue CreateRequestData(CaFunctionIdentifiers identifier, DEHUDLParameters typedUDLParameter)
        {
            string description = typedUDLParameter.Configuration;

            DescriptionParser dh = new DescriptionParser(description);

            String[] mappedParameters = new string[dh.mappedParameters.Count];
            mappedParameters.Initialize();
            // Copies the mapped parameter ids into an array so CreateSnappedRelations can walk
            // them.
            dh.mappedParameters.CopyTo(mappedParameters,0);

            CaBinaryTransferRequestDataValue caBinaryTransferRequestDataValue = null;

            switch (identifier)
            {
                case CaFunctionIdentifiers.DEHUpload:
                    CaBinaryTransferRequestDataRead caBinaryTransferRequestDataRead = new CaBinaryTransferRequestDataRead();
                    // The snapped values are taken out of dh.arguments by reference, so Arguments
                    // receives only the remaining ones.
                    caBinaryTransferRequestDataRead.SnappedParameters = CreateSnappedRelations(mappedParameters, ref dh.arguments);
                    caBinaryTransferRequestDataRead.Arguments = dh.arguments;

                    ((CaBinaryTransferRequestData)caBinaryTransferRequestDataRead).Add(new CaBinaryTransferPropertySetDEHUpload());
                    caBinaryTransferRequestDataValue = new CaBinaryTransferRequestDataValue(caBinaryTransferRequestDataRead);
                    break;
                case CaFunctionIdentifiers.DEHDownload:
                    CaBinaryTransferRequestDataWrite caBinaryTransferRequestDataWrite = new CaBinaryTransferRequestDataWrite();
                    caBinaryTransferRequestDataWrite.SnappedParameters = CreateSnappedRelations(mappedParameters, ref dh.arguments);
                    caBinaryTransferRequestDataWrite.Arguments = dh.arguments;

                    ((CaBinaryTransferRequestData)caBinaryTransferRequestDataWrite).Add(new CaBinaryTransferPropertySetDEHDownload(typedUDLParameter.DEHFile));
                    caBinaryTransferRequestDataValue = new CaBinaryTransferRequestDataValue(caBinaryTransferRequestDataWrite);
                    break;
                // Other identifiers match no case and return null.
                case CaFunctionIdentifiers.ILLEGAL:
                    caBinaryTransferRequestDataValue = new CaBinaryTransferRequestDataValue(null);
                    break;
            }
            return caBinaryTransferRequestDataValue;
        }

        /// <summary>
        /// Moves each listed key found in arguments into a new dictionary; missing keys are
        /// skipped. Example: keys {a,c} with arguments {a:1,b:2} give {a:1} and leave arguments
        /// {b:2}.
        /// </summary>
        static System.Collections.IDictionary CreateSnappedRelations(String[] keyParameterAlias, ref System.Collections.Hashtable arguments)
        {
            System.Collections.IDictionary res = new System.Collections.Hashtable();

            foreach (String skp in keyParameterAlias)
            {
                if (arguments.ContainsKey(skp))
                {
                    res.Add(skp, arguments[skp]);
                    arguments.Remove(skp);
                }
            }
            return res;
        }

        private static CaFunctionIdentifiers ParseFunctionIdentifier(FunctionIdentifier functionIdentifier, out CoDIAException resException)
        {
            CaFunctionIdentifiers ident = CaFunctionIdentifiers.ILLEGAL;
            resException = CoDIAException.Success;
            try
            {
                // Enum.Parse is case sensitive and also accepts numeric strings, so "0" parses to
                // whatever value 0 names.
                ident = (CaFunctionIdentifiers)Enum.Parse(typeof(CaFunctionIdentifiers), functionIdentifier.FunctionName);
            }
            catch
            {
                resException = new FunctionNotFoundException();
            }
            return ident;
        }

        /// <summary>
        /// This function cancels the FunctionExecution.
        /// </summary>
        /// <param name="requestId">Identification of the corresponding request invocation. The client application has to keep track of this request Id. This is necessary in order to correlate later server originated calls (e.g. responses) with the original client call.</param>
        /// <param name="functionHandle">Identification of the specific function invocation.</param>
        public void CancelRequest(Int32 requestId, FunctionInstanceHandle functionHandle)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            // Sessions are looked up by the function handle stored when they were created.
            Guid secsessionId = businessLogic.ServiceSessionManager.GetSessionID(functionHandle);
            if (secsessionId != Guid.Empty)
            {
                businessLogic.ServiceSessionManager.DestroySession(this, secsessionId);
                businessLogic.CancelJob(secsessionId);
            }
            caFunctionExecutionClient.CancelResponse(requestId, CoDIAException.Success, functionHandle);
        }

        /// <summary>
        /// Sends the finished notification of a CaFunction execution
        /// </summary>
        /// <param name="sessionID">Identification of the corresponding session.</param>
        /// <param name="reason">Reason expression</param>
        /// <param name="responseData">The result data of the CaBinaryTransfer operation.</param>
        public void SendToClientFinishedNotification(Guid sessionID, CoDIAException reason, CaBinaryTransferResponseData responseData)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            // Builds a typed result from the response and then ends the session after notifying
            // the client.
            CaFunctionInstanceHandler handle = (CaFunctionInstanceHandler)businessLogic.ServiceSessionManager.GetSessionRequestIdentifier(sessionID);
            FunctionResult functionResult = CreateFunctionResultData(handle, responseData);

            caFunctionExecutionClient.FunctionFinishedNotification(reason, handle, functionResult);
            businessLogic.ServiceSessionManager.DestroySession(this, sessionID);
        }

        /// <summary>
        /// Returns null when the identifier or the response data match none of the cases.
        /// </summary>
        private FunctionResult CreateFunctionResultData(CaFunctionInstanceHandler reqHandle, CaBinaryTransferResponseData responseData)
        {
            FunctionResult res = null;
            if (reqHandle.CaFunctionIdentifier == CaFunctionIdentifiers.DEHUpload && responseData != null)
            {
                // An upload expects the first response entry to be upload result data; any other
                // type throws here.
                CaBinaryTransferResultDataDEHUpload typedResultData = (CaBinaryTransferResultDataDEHUpload)responseData[0];
                DEHUploadFunctionResult typedTDHResultData = new DEHUploadFunctionResult(typedResultData.DEHFile);
                res = typedTDHResultData;

            }
            else if (reqHandle.CaFunctionIdentifier == CaFunctionIdentifiers.DEHDownload)
            {
                DEHDownloadFunctionResult typedTDHResultData = new DEHDownloadFunctionResult();
                res = typedTDHResultData;

            }
            else if (reqHandle.CaFunctionIdentifier == CaFunctionIdentifiers.DIRECTTRANSACTION && responseData != null && responseData.Count == 1)
            {
                // A direct transaction needs exactly one response entry, which must be direct
                // transaction result data.
                CaBinaryTransferResultDataDirectTransaction typedResultData = (CaBinaryTransferResultDataDirectTransaction)responseData[0];
                CADirectTransactionFunctionResult typedCATSResultData = new CADirectTransactionFunctionResult(typedResultData.data);
                res = typedCATSResultData;
            }

            return res;
        }


        /// <summary>
        /// Sends the progress notification of a CaBinaryTransfer operation.
        /// </summary>
        /// <param name="sessionID">Identification of the corresponding session.</param>
        /// <param name="current">Current ProgressValue.</param>
        /// <param name="max">Max-Value</param>
        public void SendToClientProgressChangedNotification(Guid sessionID, uint current, uint max)
        {
            CaFunctionInstanceHandler handle = (CaFunctionInstanceHandler)businessLogic.ServiceSessionManager.GetSessionRequestIdentifier(sessionID);
            // Percent of max; a max of 0 reports 100. Example: 30 of 120 gives 25. current*100 is
            // unsigned and wraps above about 42.9 million.
            uint percProg = max == 0 ? 100 : (current * 100 / max);            
            caFunctionExecutionClient.ProgressNotification(handle, new LocalizedStringValue(), percProg);
        }
    }
    /// <summary>
    /// Reads typed arguments and mapped parameter ids from an XML description.
    /// </summary>
    class DescriptionParser
    {
        static System.Collections.Hashtable TypesSwitchTable;
        public System.Collections.Hashtable arguments = new System.Collections.Hashtable();
        public System.Collections.ArrayList mappedParameters = new System.Collections.ArrayList();
        public DescriptionParser(string configurationStream)
        {
            LoadConfigFromDescription(configurationStream);
        }

        private void LoadConfigFromDescription(string xml)
        {
            // The type table is built once on first use and shared by all instances; the check is
            // not locked.
            if (TypesSwitchTable == null)
            {
                Hashtable hashtable = new Hashtable(20, 0.5f);
                hashtable.Add("bool", 0);
                hashtable.Add("float4", 1);
                hashtable.Add("int1", 2);
                hashtable.Add("int2", 3);
                hashtable.Add("int4", 4);
                hashtable.Add("string", 5);
                hashtable.Add("uint1", 6);
                hashtable.Add("uint2", 7);
                hashtable.Add("uint4", 8);

                TypesSwitchTable = hashtable;
            }
            string descriptionPath = "//descr:Arguments";
            string descriptionPath2 = "//descr:MappedParameters";
            XmlDocument doc = new XmlDocument();
            // No resolver, so external entities and DTDs in the description are not fetched.
            doc.XmlResolver = null;
            doc.LoadXml(xml);

            XmlNamespaceManager xmlnsm = new XmlNamespaceManager(doc.NameTable);
            // The prefix "descr" binds to the root element's namespace, so both paths match
            // whatever namespace the document uses.
            xmlnsm.AddNamespace("descr", doc.DocumentElement.NamespaceURI);
            xmlnsm.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");

            XmlNodeList list = doc.SelectNodes(descriptionPath, xmlnsm);
            // With exactly one Arguments element its children are read; otherwise the matched
            // nodes themselves are walked and none is named Argument.
            if (list.Count == 1)
            {
                list = list[0].ChildNodes;
            }
            foreach (XmlNode node in list)
            {
                if (node.Name == "Argument")
                {
                    string argName = node.Attributes["name"].Value;
                    // Every Argument needs a name attribute and a Literal child with value and
                    // type; a missing one throws.
                    string argValue = node["Literal"].Attributes["value"].Value;
                    string argType = node["Literal"].Attributes["type"].Value;
                    // A type not in the table maps to -1 and reaches the default case, which
                    // throws.
                    switch (TypesSwitchTable[argType]==null?-1:(int)TypesSwitchTable[argType])
                    {
                        case 0: //"bool":
                            // Conversions use the current culture and throw on bad or out of range
                            // text, e.g. "200" for int1.
                            arguments.Add(argName, Convert.ToBoolean(argValue));
                            break;
                        case 1:// "float4":
                            arguments.Add(argName, Convert.ToSingle(argValue));
                            break;
                        case 2:// "int1":
                            arguments.Add(argName, Convert.ToSByte(argValue));
                            break;
                        case 3:// "int2":
                            arguments.Add(argName, Convert.ToInt16(argValue));
                            break;
                        case 4: //"int4":
                            // A duplicate argument name makes Hashtable.Add throw.
                            arguments.Add(argName, Convert.ToInt32(argValue));
                            break;
                        case 5: //"string":
                            arguments.Add(argName, argValue);
                            break;
                        case 6: //"uint1":
                            arguments.Add(argName, Convert.ToByte(argValue));
                            break;
                        case 7: //"uint2":
                            arguments.Add(argName, Convert.ToUInt16(argValue));
                            break;
                        case 8: //"uint4":
                            arguments.Add(argName, Convert.ToUInt32(argValue));
                            break;
                        default:
                            throw new Exception("description parse error of type" + argType);
                    }
                }
            }

            XmlNodeList parameters = doc.SelectNodes(descriptionPath2, xmlnsm);
            if (parameters.Count == 1)
            {
                parameters = parameters[0].ChildNodes;
            }

            foreach (XmlNode node in parameters)
            {
                if (node.Name == "Parameter")
                {
                    // Each Parameter needs a uniqueId attribute; duplicates are kept in the list.
                    mappedParameters.Add(node.Attributes["uniqueId"].Value);
                }
            }
        }
    }
}
