/*
 * Reads selected members of a data set from an IDataAccessServer as a resumable coroutine sequence
 * and hands the member ids and values to OnReadCompleted. Sequence_Read wraps the proxy in a
 * SequenceFunction, prepares the context and passes the members to CoRoutine.ExecuteSequence. The
 * proxy takes the members back out of SequenceParameters[0] and calls the implementation. The
 * implementation sends one read request and yields; when it must wait, it saves its locals on the
 * context and is entered again at a nonzero position to process the response. Handlers must be
 * attached before the sequence starts, because the implementation requires OnReadCompleted to be
 * non-null.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.DataAccess;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI
{
    /// <summary>
    /// Helper class for Reading BoDataset(down)
    /// </summary>
    public class BoDatasetReader
    {
        ///<summary>The delegate for the event OnReadCompleted.</summary>
        public delegate void BoDatasetReadCompletedHandler(object sender, ExecutionResult result, BoDatasetMemberId[] member, CoDIAValue[] value);
        ///<summary>This event will be fired when the sequence is finished and the result is sent to the application.</summary>
        public event BoDatasetReadCompletedHandler OnReadCompleted;

        /// <summary>
        /// Server that receives the read request; it is stored as given and used only by the
        /// sequence implementation.
        /// </summary>
        private readonly IDataAccessServer _Server;

        /// <summary>
        /// Initialization of BoDatasetReader.
        /// </summary>
        /// <param name="server"></param>
        public BoDatasetReader(IDataAccessServer server)
        {
            _Server = server;
        }

        /// <summary>
        /// Starts sequence for reading data from the DataAccessServer
        /// </summary>
        /// <param name="context">Sequence context for necessary operations during this sequence.</param>
        /// <param name="members">Array of members to be read (count of BoDatasetMemberId objects)</param>
        public void Sequence_Read(SequenceContext context, params BoDatasetMemberId[] members)
        {
            SequenceFunction theSequenceImplementation = new SequenceFunction(Sequence_Read_Proxy_c9fd4c10);
            // A null context starts a fresh sequence with a new SequenceContext, while a context
            // that is already disposed cannot be reused and throws.
            if (context == null)
            {
                context = new SequenceContext();
            }
            else if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            // The proxy is registered instead of the implementation because the runner calls it
            // with only the context, and the proxy recovers the members from SequenceParameters.
            context.ContextInformation.SequenceFunction = theSequenceImplementation;
            CoRoutine.ExecuteSequence(context, members);
        }
        [SynchronousExecutionAllowed()]
        private void Sequence_Read_Impl_c9fd4c10(SequenceContext context, params BoDatasetMemberId[] members)
        {
            #region Auxiliary variables declaration
            DataAccessClientData.ReadDataObjectsResponse _tempResponse = null;
            ReadResponseData[] _dataObjects = null;
            int _dataObjectLength = 0;
            BoDatasetMemberId[] _members = null;
            CoDIAValue[] _values = null;
            int i = 0;
            #endregion
            // A negative position means the sequence was never started; 0 is the first entry, and
            // on any nonzero position the saved locals are restored first.
            if (context.ExecutionPosition < 0)
            { throw new ExecutionNotStartedException(); }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            DataReference[] _references;
            int i2;
            // Restores the locals in the reverse of the push order at the label below, since the
            // context acts as a stack: i comes off first and _references comes off last.
            if (context.ExecutionPosition != 0)
            { i = (int)context.PopObject(); _values = (CoDIAValue[])context.PopObject(); _members = (BoDatasetMemberId[])context.PopObject(); _dataObjectLength = (int)context.PopObject(); _dataObjects = (ReadResponseData[])context.PopObject(); _tempResponse = (DataAccessClientData.ReadDataObjectsResponse)context.PopObject(); i2 = (int)context.PopObject(); _references = (DataReference[])context.PopObject(); }
            
            if (context.ExecutionPosition != 1)
            {
                    // Only positions 0 and 1 are valid here; anything above 1 throws
                    // ExecutionFinishedException before any work is redone.
                    if (context.ExecutionPosition > 1)
                    { throw new ExecutionFinishedException(); }

                    DbC.RequireParameterNotNull(this, members);
                    DbC.Require(this, OnReadCompleted!=null, "Required registring to event 'OnReadCompleted'. Otherwise data from response cannot be transferred to caller");

                    _references = new DataReference[members.Length];
                    i2 = 0;
                    for (; i2 < members.Length; i2++)
                    {                            
                        // Each reference carries the member's name for the server and the member
                        // id as an int client reference, which is read back from each response
                        // entry's ClientReference below.
                        _references[i2] = new DataReference(new DataObjectReferenceValue(BoDatasetNames.FromMemberId(members[i2])), (int)members[i2]);
                    }

                    _Server.ReadDataObjectsRequest(context.RequestIdentifier, _references);

                    context.Yield();
                    // If WaitForResponse returns true, the locals are saved and the method returns
                    // to wait; otherwise BreakAfterYield is set and the response is handled in
                    // this same call.
                    if (context.WaitForResponse(1)) { goto LABELc9fd4c10_0; }
                    context.BreakAfterYield = true;
            }
            

            // On failure the handler gets null member and value arrays, so subscribers must check
            // the result before using them.
            if (!context.ExecutionResult.IsSuccessful())
            {
                OnReadCompleted(this, context.ExecutionResult, null, null);
            }
            else
            {
                _tempResponse = context.ExecutionResult.Result as DataAccessClientData.ReadDataObjectsResponse;
                DbC.Require(this, _tempResponse != null, "Expected DataAccessClientData.ReadDataObjectsResponse");

                _dataObjects = _tempResponse.DataObjects;
                _dataObjectLength = _dataObjects.Length;


                // The arrays are sized from the response, not the request, and keep the response
                // order; for example, two returned entries give two members and two values at
                // matching indexes.
                _members = new BoDatasetMemberId[_dataObjectLength];
                _values = new CoDIAValue[_dataObjectLength];
                for (i = 0; i < _dataObjectLength; i++)
                {

                    _members[i] =(BoDatasetMemberId)_dataObjects[i].ClientReference;
                    _values[i] = _dataObjects[i].Value;
                }
                OnReadCompleted(this, context.ExecutionResult, _members, _values);
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
            return;

            // Saves all locals on the context in the order they are restored above, then writes
            // members back into SequenceParameters so the proxy can pass them again on re-entry.
            LABELc9fd4c10_0:
            context.PushObject(_references);
            context.PushObject(i2);
            context.PushObject(_tempResponse);
            context.PushObject(_dataObjects);
            context.PushObject(_dataObjectLength);
            context.PushObject(_members);
            context.PushObject(_values);
            context.PushObject(i);
            ((object[])context.SequenceParameters)[0] = members;
        }

        [SynchronousExecutionAllowed()]
        [SequenceImplementationFound(SequenceSynchronizationType.Async)]
        private void Sequence_Read_Proxy_c9fd4c10(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_Read_Impl_c9fd4c10(context, (BoDatasetMemberId[])parameters[0]);
        }

        

    }
}
