/*
 * Relays data access requests from one client to one server and routes each answer back. Each
 * public request method builds two delegates, one that calls _server with an identifier and one
 * that turns the server's AsyncResult into the matching client response, and hands both to
 * Sequence_Forward. That starts a resumable sequence; the server sees the sequence's own
 * RequestIdentifier, while the client is answered under the requestId it sent. The server and
 * client are set separately, and while no server is set each request is answered with an error
 * instead of being forwarded.
 */
using System;

using CoDIA.Infrastructure.DesignByContract;

using CoDIA.Infrastructure.Exceptions;

using CoDIA.Infrastructure.Logging;

using CoDIA.Infrastructure.AsynchronousExecution;

using CoDIA.Infrastructure.AsynchronousExecution.Implementation;

using CoDIA.Services.Implementation;

using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;

using CoDIA.Services.Application.DataAccess;

using CoDIA.Services.Application.DataAccess.DataAccessService;



namespace LORVINOR.CoDIA.BO.Common.Data.Access
{
    /// <summary>
    /// Stands between a client and a data access server: each request goes to _server under the
    /// identifier of a waiting sequence, and the server's response goes back to _client under the
    /// client's own request id. Derived servers override the requests they answer themselves.
    /// </summary>
    public class ProxyDataAccessServer : ServiceBase, IDataAccessServer
    {
        /// <summary>
        /// Receives every response; the answer delegates call it directly, so it must be set before
        /// a response arrives.
        /// </summary>
        protected IDataAccessClient _client;
        /// <summary>
        /// May be null; Sequence_Forward_Impl then rejects requests instead of forwarding them.
        /// </summary>
        protected IDataAccessServer _server;

        /// <summary>
        /// Sends a request to the server under the given request identifier.
        /// </summary>
        private delegate void ForwardRequest(int requestIdentifier);

        /// <summary>
        /// Answers the client with the server's response.
        /// </summary>
        private delegate void ForwardResponse(AsyncResult response);

        public ProxyDataAccessServer()
        {
        }

        /// <summary>
        /// Accepts null, which makes later requests fail with the no-server error.
        /// </summary>
        public void SetServer(IDataAccessServer server)
        {
            _server = server;
        }

        public void SetClient(IDataAccessClient client)
        {
            // Unlike the server, a null client is refused here.
            DbC.RequireParameterNotNull(this, client);
            _client = client;
        }

        #region IDataAccessServer Members

        public virtual void ReadDataObjectsRequest(int requestId, DataReference[] dataReferences)
        {
            Sequence_Forward(null, requestId,
                delegate(int id) { _server.ReadDataObjectsRequest(id, dataReferences); },
                delegate(AsyncResult response)
                {
                    // The response may not be a ReadDataObjectsResponse, such as the error result
                    // built when there is no server or no response.
                    DataAccessClientData.ReadDataObjectsResponse read = response as DataAccessClientData.ReadDataObjectsResponse;
                    // For example, a rejected request gives the client its requestId, the failing
                    // code and an empty array rather than null.
                    _client.ReadDataObjectsResponse(requestId, response.ResponseCode, read != null ? read.DataObjects : new ReadResponseData[0]);
                });
        }

        public virtual void WriteDataObjectsRequest(int requestId, WriteRequestData[] writeRequestDatas)
        {
            Sequence_Forward(null, requestId,
                delegate(int id) { _server.WriteDataObjectsRequest(id, writeRequestDatas); },
                delegate(AsyncResult response)
                {
                    DataAccessClientData.WriteDataObjectsResponse write = response as DataAccessClientData.WriteDataObjectsResponse;
                    // As with reads, a non-write response yields an empty id array.
                    _client.WriteDataObjectsResponse(requestId, response.ResponseCode, write != null ? write.ClientRefIds : new int[0]);
                });
        }

        public virtual void SetAccessModeRequest(int requestId, DataAccessMode accessMode)
        {
            Sequence_Forward(null, requestId,
                delegate(int id) { _server.SetAccessModeRequest(id, accessMode); },
                delegate(AsyncResult response) { _client.SetAccessModeResponse(requestId, response.ResponseCode); });
        }

        public virtual void CommitRequest(int requestId)
        {
            Sequence_Forward(null, requestId,
                delegate(int id) { _server.CommitRequest(id); },
                delegate(AsyncResult response) { _client.CommitResponse(requestId, response.ResponseCode); });
        }

        public virtual void RollbackRequest(int requestId)
        {
            Sequence_Forward(null, requestId,
                delegate(int id) { _server.RollbackRequest(id); },
                delegate(AsyncResult response) { _client.RollbackResponse(requestId, response.ResponseCode); });
        }

        public virtual void FreezeRequest(int requestId)
        {
            Sequence_Forward(null, requestId,
                delegate(int id) { _server.FreezeRequest(id); },
                delegate(AsyncResult response) { _client.FreezeResponse(requestId, response.ResponseCode); });
        }

        #endregion

        #region forwarding sequence

        /// <summary>
        /// Shared by every forwarded request; how a request is sent and answered is supplied by the
        /// two delegates.
        /// </summary>
        private void Sequence_Forward_Impl(SequenceContext context, int requestId, ForwardRequest request, ForwardResponse answer)
        {
            // Resumable sequence: position 0 is the pass up to the server call, position 1 the
            // resume after the server's response arrived.
            if (context.ExecutionPosition < 0) {
                throw new ExecutionNotStartedException();
            }
            // Set before the upper bound check, so a finished context is marked running again just
            // before the exception.
            context.ExecutionState = SequenceContext.SequenceExecutionState.RUNNING;
            if (context.ExecutionPosition > 1) {
                throw new ExecutionFinishedException();
            }
            if (context.ExecutionPosition == 0)
            {
                // Without a server the request cannot be answered; the client is told so.
                if (_server == null)
                {
                    Log.Warn(this, "No data access server set, request " + requestId + " rejected.");
                    // The error result carries the client's requestId, and the answer goes out
                    // without waiting for any response.
                    answer(new AsyncResult(requestId, new CoDIAException("No data access server available.")));
                    context.ExecutionState = SequenceContext.SequenceExecutionState.FINISHED;
                    return;
                }
                // The server gets the context's RequestIdentifier, so its response resumes this
                // context; the client still gets its own requestId.
                request(context.RequestIdentifier);
                // Control returns here or at the resume in Sequence_Forward_Proxy, depending on
                // WaitForResponse.
                context.Yield();
                // When the wait takes effect, the arguments are stored in SequenceParameters slots
                // 0 to 2, the order Sequence_Forward_Proxy reads them back in when the response
                // resumes the sequence.
                if (context.WaitForResponse(1)) {
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = request;
                    context.SequenceParameters[2] = answer;
                    return;
                }
                // Reached when WaitForResponse returns false; processing goes straight on to the
                // result below.
                context.BreakAfterYield = true;
            }
            // A missing ExecutionResult, or a result that is not an AsyncResult, both count as no
            // response.
            AsyncResult result = context.ExecutionResult == null ? null : context.ExecutionResult.Result as AsyncResult;
            if (result == null)
            {
                result = new AsyncResult(requestId, new CoDIAException("No response from the data access server."));
            }
            // Failures are logged but still passed to the client, which gets the same failing
            // ResponseCode.
            if (!result.ResponseCode.IsSuccess())
            {
                Log.Warn(this, "Data access request " + requestId + " failed: " + result.ResponseCode.Message);
            }
            // Without a client the result is dropped, yet the sequence still finishes.
            if (_client != null)
            {
                answer(result);
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.FINISHED;
        }

        /// <summary>
        /// Resume entry point: it only unpacks the three stored parameters, so their order and
        /// types must match what Sequence_Forward_Impl stores.
        /// </summary>
        [SequenceImplementationFoundAttribute(SequenceSynchronizationType.DEFAULT)]
        private void Sequence_Forward_Proxy(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_Forward_Impl(context, (int)parameters[0], (ForwardRequest)parameters[1], (ForwardResponse)parameters[2]);
        }

        /// <summary>
        /// Every caller shown passes a null context, so each request runs in a fresh
        /// SequenceContext.
        /// </summary>
        private void Sequence_Forward(SequenceContext context, int requestId, ForwardRequest request, ForwardResponse answer)
        {
            SequenceFunction sequence = new SequenceFunction(Sequence_Forward_Proxy);
            if (context == null) {
                context = new SequenceContext();
            }
            // Only a context passed in can be disposed here; reusing one after its sequence
            // finished throws.
            if (context.IsDisposed()) {
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            context.ContextInformation.SequenceFunction = sequence;
            // The requestId and both delegates are passed along with the context for the sequence
            // to run with.
            CoRoutine.ExecuteSequence(context, requestId, request, answer);
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Drops both references; later requests take the no-server path, and pending answers find
        /// no client.
        /// </summary>
        public virtual void Dispose()
        {
            _server = null;
            _client = null;
        }

        #endregion
    }
}
