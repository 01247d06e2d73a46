/*
 * Reads values from a data access server asynchronously, for either one path or several, and
 * reports each result through a delegate the caller supplies. The constructor creates the client
 * and stores the owner port, and Initialize must supply the server before ReadDataObject or
 * ReadDataObjects are called, because both check that _Server is set. Each read starts a coroutine
 * sequence whose implementation runs at least twice. On first entry it builds the data references,
 * records a named request in the owner's queue and sends the request. It then yields and saves its
 * state on the context stack. On re-entry it restores that state, removes the queue entry and
 * passes the context's execution result to the matching HandleReadDataObjectResponse overload,
 * which calls the handler.
 */
using System;
using System.Collections;

using CoDIA;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using PrireLin.BaseLib.CALTEZO.Interfaces.Ports;
using CoDIA.Services;
using ReadDataObjectsResponse = CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData.ReadDataObjectsResponse;


namespace DorsaLix.BO.OperationControl
{    
	// ----------------------------------------------------------------------------
	/// <summary> Class defining the sequences and methods for readin global 
	/// variable values from Data Access service. </summary>
	public class DataAccessConsumer : IDisposable
	{
        #region protected constants
        /// <summary>
        /// Client reference put on every DataReference sent to the server; both response handlers
        /// compare DataObjects[0].ClientReference against this value.
        /// </summary>
        protected const int UiDataClientRefDeviceModel			= 1;

        #endregion

		#region protected members
        /// <summary>
        /// Owner port whose request queue gets one entry per pending read, named by a request
        /// prefix plus the context's RequestIdentifier.
        /// </summary>
        protected IPortBase _Owner;
        
        /// <summary>
        /// Null until Initialize succeeds; both public read methods fail their DbC precondition
        /// while it is null.
        /// </summary>
        protected IDataAccessServer  _Server;
        /// <summary>
        /// Created in the constructor and exposed through Client; the read sequences in this class
        /// talk only to _Server.
        /// </summary>
        protected IDataAccessClient _Client;

		#endregion

		// ------------------------------------------------------------------------
		public DataAccessConsumer( IPortBase parent )
		{
            Log.Notice(this, "MethodEnter: DataAccessConsumer");
            try
            {
 				_Client = new DataAccessClient();
                _Owner = parent;
                
				LogTrace.Method.TerminateNormally(this, "DataAccessConsumer");
            }
            catch ( Exception ex )
            {
				// Exceptions are traced and then rethrown unchanged, so a failed construction
				// still reaches the caller.
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "DataAccessConsumer",
					ex.Message);
                throw;
            }
		}

		// ------------------------------------------------------------------------
		~DataAccessConsumer()
		{
			Log.Notice(this, "MethodEnter: ~DataAccessConsumer");

			// The finalizer passes false, so Dispose(bool) only logs and leaves managed references
			// alone.
			Dispose(false);
		}

		// ------------------------------------------------------------------------
		public void Dispose()
		{
			Log.Notice(this, "MethodEnter: Dispose");

			Dispose(true);
			// Explicit disposal has already done the cleanup, so the finalizer is suppressed.
			GC.SuppressFinalize(this);
		}

		// ------------------------------------------------------------------------
		protected virtual void Dispose(bool disposing)
		{
			LogTrace.Method.Disposing(this);

			// References are dropped only on explicit Dispose. A read sequence that resumes
			// afterwards uses _Owner and _Server, so dispose only when no read is pending.
			if (disposing)
			{
                _Server         = null;
                _Client         = null;
                _Owner          = null;
            }
		}

		// ------------------------------------------------------------------------
        public void Initialize(IDataAccessServer server)
		{
			Log.Notice(this, "MethodEnter: Initialize");
			try
			{
                // A null server is rejected before assignment, so any server set earlier stays in
                // place; a later valid call replaces it.
                if (server == null)
                {
					Log.Error(this, "Invalid null data access server");
					throw new CoDIAException("Invalid null data access server.");
                }
                _Server = server;
                
				LogTrace.Method.TerminateNormally(this, "Initialize");
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "Initialize",
					ex.Message);
				throw;
			}
		}

        public IDataAccessClient Client
        {
            get
            {
                return _Client;
            }
        }

		// ------------------------------------------------------------------------
        // Method ReadDataObject
        //
		public delegate void DataReceivedHandler(string paramId,
			CoDIAValue value, CoDIAException result);

		/// <summary>
		/// Passes a null context so the sequence creates a fresh SequenceContext with its own
		/// RequestIdentifier; the value and status reach the caller only through handler(dataPath,
		/// value, result).
		/// </summary>
		public void ReadDataObject(string dataPath,
			DataReceivedHandler handler)
		{
			Log.Notice(this, "MethodEnter: ctor ReadDataObject, datapath: " + dataPath );
			try
			{
				DbC.RequireMemberNotNull(this, _Server);
                
				Sequence_ReadDataObjectRequest(null, dataPath, handler);

				LogTrace.Method.TerminateNormally(this, "ReadDataObject");
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "ReadDataObject",
					ex.Message);
				throw;
			}
		}


		// Method ReadDataObjects
		//
		public delegate void DatasReceivedHandler( IDictionary parameterValues,
			CoDIAException result );

		/// <summary>
		/// The handler receives an IDictionary keyed by each requested path, with null values for
		/// paths that were not filled.
		/// </summary>
		public void ReadDataObjects( string[]            dataPaths,
			DatasReceivedHandler handler )
		{
			Log.Notice(this, "MethodEnter: ctor ReadDataObjects, datapaths: " + dataPaths );
			try
			{
				DbC.RequireMemberNotNull(this, _Server);
                
				Sequence_ReadDataObjectsRequest(null, dataPaths, handler);

				LogTrace.Method.TerminateNormally(this, "ReadDataObjects");
			}
			catch (Exception ex)
			{
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "ReadDataObject",
					ex.Message);
				throw;
			}
		}


		// ------------------------------------------------------------------------
		#region Sequence_ReadDataObjectsRequest

		protected void Sequence_ReadDataObjectsRequest(
			SequenceContext context,
			string                            [] dataPaths,
			DataAccessConsumer.DatasReceivedHandler handler )
		{
			// The proxy delegate is stored in the context so the coroutine runtime can invoke it
			// both on start and on resume.
			SequenceFunction sf = new SequenceFunction(Sequence_ReadDataObjectsRequest_Proxy_59fcac99);
			// A null context starts a new sequence; a disposed one belongs to a finished run and
			// cannot be reused.
			if (null == context)
			{
				context = new SequenceContext();
			}
			if (context.IsDisposed())
			{
				throw new ObjectDisposedException(
					"SequenceContext",
					"Sequence execution is already finished and"
					+ " SequenceContext object is disposed."
					+ " Re-create the SequenceContext object or set it to"
					+ " null to start sequence again." );
			}

			context.ContextInformation.SequenceFunction = sf;
			// Parameters are packed by position, [0] paths and [1] handler, and the proxy unpacks
			// them in that same order.
			CoRoutine.ExecuteSequence( context, new object[]
				{ dataPaths, handler } );
		}

		// ------------------------------------------------------------------------
		[SequenceImplementationFound( SequenceSynchronizationType.Specific )]
		[SynchronousExecutionAllowed]
		void Sequence_ReadDataObjectsRequest_Proxy_59fcac99(SequenceContext context)
		{
			// The casts depend on the element order set in Sequence_ReadDataObjectsRequest and
			// restored before a break.
			object[] parms = context.SequenceParameters;

			Sequence_ReadDataObjectsRequest_Impl_59fcac99( context, (string[])parms[ 0 ],
				(DataAccessConsumer.DatasReceivedHandler)parms[ 1 ] );
		}

		// ------------------------------------------------------------------------
		[SynchronousExecutionAllowed]
		void Sequence_ReadDataObjectsRequest_Impl_59fcac99(SequenceContext context,
			string                            [] dataPaths,
			DataAccessConsumer.DatasReceivedHandler handler )
		{
			// Execution positions: negative means not started, 0 is the first entry, 1 is the
			// resume after the response, and anything above 1 means the run is over.
			if (context.ExecutionPosition < 0)
			{
				throw new ExecutionNotStartedException();
			}

			context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

			DataReference   [] paths;
			int                                        i;

			#region Restore last parameter values, if re-entering sequence after break

			// On resume the saved objects are popped in reverse push order: paths, i and the
			// parameter array were pushed, so the parameter array comes off first and paths comes
			// off last.
			if (context.ExecutionPosition != 0)
			{
				object[] lastMethodParms =
					(object[])context.PopObject();
				i =
					(int)context.PopObject();
				paths =
					(DataReference   [])context.PopObject();
			}

			#endregion

			// ======================================================================

			if (context.ExecutionPosition > 1)
			{
				throw new ExecutionFinishedException();
			}

			// Only the first entry builds and sends the request; a resumed run skips straight to
			// the response handling below.
			if (context.ExecutionPosition == 0)
			{
				Log.Notice( this, "MethodEnter: Sequence_ReadDataObjectsRequest" );
				DbC.RequireMemberNotNull( this, dataPaths );
				DbC.RequireMemberNotNull( this, handler );

				// Builds one DataReference per path in the same order, so DataObjects[i] in the
				// response is later matched to dataPaths[i].
				paths = new DataReference   [dataPaths.Length];
				for (i = 0; i < dataPaths.Length; i++)
				{
					Log.Notice(this, String.Format(
						"Start reading data object (id={0},path[{1}]={2})",
						context.RequestIdentifier, i, dataPaths[i]));
					paths[i] = new DataReference (
						new DataObjectReferenceValue(dataPaths[i]),
						UiDataClientRefDeviceModel );
				}

				// The queue entry name must match the removal string exactly; for example, request
				// id 42 gives "ReadDataObjectsRequest42".
				_Owner.AddRequestToQueue( "ReadDataObjectsRequest" + context.RequestIdentifier );
				_Server.ReadDataObjectsRequest(context.RequestIdentifier, paths);

				#region Context.Yield

				// After yielding, if WaitForResponse(1) reports that the run must wait, the state
				// is saved, BreakAfterYield is set and the method returns; the runtime later
				// re-enters at position 1. If it reports no wait, execution falls through and
				// handles the result in this same call.
				context.Yield();
				if (context.WaitForResponse( 1 ))
				{
					context.BreakAfterYield = true;

					context.PushObject( paths );
					context.PushObject( i );
					context.PushObject(
						new object[] { dataPaths, handler } );

					// The parameters are written back so the proxy hands the same arguments to the
					// resumed call.
					context.SequenceParameters[ 0 ] = dataPaths;
					context.SequenceParameters[ 1 ] = handler;

					return;
				}

				#endregion
			}

			// ------------------------------------------------------------------
			_Owner.RemoveRequestFromQueue( "ReadDataObjectsRequest" + context.RequestIdentifier );

			// Reached on resume, or directly when no wait was needed; the queue entry has already
			// been removed before the handler runs, and the sequence is marked Finished only after
			// handling returns.
			HandleReadDataObjectResponse( context,
				dataPaths, handler );

			// After handling, we are done.
			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
		}

		#endregion
		// ------------------------------------------------------------------------
		#region Sequence_ReadDataObjectRequest

		protected void Sequence_ReadDataObjectRequest(
			SequenceContext context,
			string                   dataPath,
			DataAccessConsumer.DataReceivedHandler handler )
		{
			// Same start-up steps as the multi-path version, but the proxy and its parameters are
			// typed for a single path.
			SequenceFunction sf = new SequenceFunction(Sequence_ReadDataObjectRequest_Proxy_8c1218ae);
			if (null == context)
			{
				context = new SequenceContext();
			}
			if (context.IsDisposed())
			{
				throw new ObjectDisposedException(
					"SequenceContext",
					"Sequence execution is already finished and"
					+ " SequenceContext object is disposed."
					+ " Re-create the SequenceContext object or set it to"
					+ " null to start sequence again." );
			}

			context.ContextInformation.SequenceFunction = sf;
			CoRoutine.ExecuteSequence( context, new object[]
				{ dataPath, handler } );
		}

		// ------------------------------------------------------------------------
		[SequenceImplementationFound( SequenceSynchronizationType.Specific )]
		[SynchronousExecutionAllowed]
        void Sequence_ReadDataObjectRequest_Proxy_8c1218ae(SequenceContext context)
		{
			object[] parms = context.SequenceParameters;

			// Element [0] is the single path string and element [1] is the single-value handler,
			// matching the array built in Sequence_ReadDataObjectRequest.
			Sequence_ReadDataObjectRequest_Impl_8c1218ae( context, (string)parms[ 0 ],
				(DataAccessConsumer.DataReceivedHandler)parms[ 1 ] );
		}

		// ------------------------------------------------------------------------
		[SynchronousExecutionAllowed]
        void Sequence_ReadDataObjectRequest_Impl_8c1218ae(SequenceContext context,
			string                   dataPath,
			DataAccessConsumer.DataReceivedHandler handler )
		{
			if (context.ExecutionPosition < 0)
			{
				throw new ExecutionNotStartedException();
			}

			context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

			DataReference    path;
			DataReference[  ] paths;
                             
			#region Restore last parameter values, if re-entering sequence after break

			// Pop order is the reverse of the push order below: path, the parameter array, then
			// paths were pushed, so paths is popped first.
			if (context.ExecutionPosition != 0)
			{
				paths =
					(DataReference[  ])context.PopObject();
				object[] lastMethodParms =
					(object[])context.PopObject();
				path =
					(DataReference   )context.PopObject();
			}

			#endregion

			// ======================================================================

			if (context.ExecutionPosition > 1)
			{
				throw new ExecutionFinishedException();
			}

			if (context.ExecutionPosition == 0)
			{
				Log.Notice( this, "MethodEnter: Sequence_ReadDataObjectRequest" );
				DbC.RequireMemberNotNull( this, dataPath );
				DbC.RequireMemberNotNull( this, handler );

				Log.Debug(this, String.Format(
					"Start reading data object (id={0},path={1})",
					context.RequestIdentifier, dataPath));

				path = new DataReference (
					new DataObjectReferenceValue(dataPath),
					UiDataClientRefDeviceModel );

				// This queue name uses the prefix "ReadDataObjectRequest", without the s, so
				// single reads and multi reads with the same id get distinct entries.
				_Owner.AddRequestToQueue( "ReadDataObjectRequest" + context.RequestIdentifier );
                // The single path is wrapped in a one-element array and sent through the same
                // server call as a multi-path read; the array is kept so it can be saved for
                // resume.
                _Server.ReadDataObjectsRequest(
					context.RequestIdentifier, paths = new DataReference  [] { path } );

				#region Context.Yield

				context.Yield();
				// The same wait protocol as the multi-path sequence: state is pushed and the
				// method returns only when WaitForResponse(1) asks for a break.
				if (context.WaitForResponse( 1 ))
				{
					context.BreakAfterYield = true;

					context.PushObject( path );
					context.PushObject(
						new object[] { dataPath, handler } );
					context.PushObject( paths );

					context.SequenceParameters[ 0 ] = dataPath;
					context.SequenceParameters[ 1 ] = handler;

					return;
				}

				#endregion
			}

			// ------------------------------------------------------------------
			_Owner.RemoveRequestFromQueue( "ReadDataObjectRequest" + context.RequestIdentifier );

			// The response is handled by the single-path overload, which delivers only
			// DataObjects[0].
			HandleReadDataObjectResponse( context,
				dataPath, handler );

			// After handling, we are done.
			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
		}

		#endregion


        // ------------------------------------------------------------------------
		#region HandleReadDataObjectResponse


		// Method HandleReadDataObjectResponse
		//
		protected virtual void HandleReadDataObjectResponse(
			SequenceContext    context,
			string                        [] dataPaths,
			DataAccessConsumer.DatasReceivedHandler handler )
		{
            Log.Notice(this, "MethodEnter: HandleReadDataObjectResponse multiple paths");
			DbC.RequireMemberNotNull( this, dataPaths );
			DbC.RequireMemberNotNull( this, handler );

			try
			{
                // Every requested path is first mapped to null, so each failure branch still hands
                // the caller every key. A duplicate path makes Hashtable.Add throw, and the catch
                // below swallows it without calling the handler.
                Hashtable results = new Hashtable();
				int   requestId                 = context.RequestIdentifier;

				foreach ( string path in dataPaths )
					results.Add( path, null );

				ExecutionResult                      asyncResult=context.ExecutionResult;

				// Transport-level failure: traces the major result, any unhandled exceptions and
				// each failing sub-result, then reports a generic exception together with the
				// all-null table.
				if (!asyncResult.IsSuccessful())
				{
					PrireLin.Trace.Error( this, String.Format(
						"Server failed to read data objects (id={0})", requestId ) );
					// Trace all major and junior results
					if (asyncResult != null) {
					    PrireLin.Trace.Error(this, "Server failed to read, major result: " + (asyncResult.Result));
                        if (asyncResult.UnhandledExceptions != null) {
                            PrireLin.Trace.Error(this, "Server failed to read, unhandledExceptions: " + (asyncResult.UnhandledExceptions).ToString());
                        }
					}
					if (asyncResult.MultipleResults != null) {
					    PrireLin.Trace.Error(this, "Server failed to read, there are a count of multipleResults: " + (asyncResult.MultipleResults).Count);                        
                        foreach (AsyncResult multipleResult in asyncResult.MultipleResults)
						{
							if (!multipleResult.IsSuccessful())
							{
								PrireLin.Trace.Error(this, 
											String.Format("Server failed to read, response: '{0}', ResponseCode: '{1}'", 
												multipleResult.ToString(),
												multipleResult.ResponseCode));
							}
						}
					}
					else
					{
						PrireLin.Trace.Error( this, String.Format(
							"Server failed to read data objects (id={0})", requestId ) );
					}

					if ( handler != null )
						handler( results, new CoDIAException(
							"Reading data objects failed" ) );

					return;
				}

				ReadDataObjectsResponse readResponse =
					context.ExecutionResult.Result as ReadDataObjectsResponse;

				// The call succeeded but the server's own response code reports an error; that
				// exception is passed to the handler with the all-null table.
				CoDIAException coDiaResult = readResponse.ResponseCode;
				if (coDiaResult != null && !coDiaResult.IsSuccess())
				{
					PrireLin.Trace.Error( this, String.Format(
						"Server failed to read data objects (id={0})", requestId ),
						coDiaResult );

					if ( handler != null )
						handler( results, coDiaResult );

					return;
				}

				// Only the first returned item is checked for being present and carrying
				// UiDataClientRefDeviceModel; the other items are not checked.
				DbC.Assert( this, readResponse.DataObjects.Length > 0,
					String.Format( "Empty read data objects response (id={0}", requestId ) );
				ReadResponseData data = readResponse.DataObjects[ 0 ];
				
				DbC.Assert( this, data.ClientReference == UiDataClientRefDeviceModel,
					String.Format( "Invalid client reference (id={0},ref={1})",
					requestId, data.ClientReference ) );

				// Values are assigned by index into dataPaths, so the server must return items in
				// request order. For paths {"a","b"} and one returned item, the handler gets
				// a=value and b=null. More items than paths throws, and the catch below swallows
				// it.
				for ( int i = 0 ; i < readResponse.DataObjects.Length ; i++ )
				{
					string path = dataPaths[ i ];
					CoDIAValue value = readResponse.DataObjects[ i ].Value;
                    Log.Notice(this, string.Format("MethodEnter: AnnounceNewValue directly: {0} = {1}", path, value));
                    results[path] = value;
                }

				Log.Notice( this, String.Format(
					"Valid read data objects response (id={0})",
					requestId ) );

				//Run the handler for the request if set
				if( handler != null )
					handler(results, CoDIAException.Success ); 

				LogTrace.Method.TerminateNormally(this, "HandleReadDataObjectResponse");
			}
			catch (Exception ex)
			{
				// Exceptions are traced and not rethrown, so when one occurs before the handler
				// call the caller's handler is never invoked for that request.
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleReadDatasObjectResponse",
					ex.Message);
			}
		}

		
		// Method HandleReadDataObjectResponse
		//
		protected virtual void HandleReadDataObjectResponse(
			SequenceContext    context,
			string                    dataPath,
			DataAccessConsumer.DataReceivedHandler handler )
		{
            Log.Notice(this, "MethodEnter: HandleReadDataObjectResponse one path");
			try
			{
   				int requestId = context.RequestIdentifier;

				//Get return value
				AsyncResult        result = context.ExecutionResult.Result;

				// A null result or a result of the wrong type is reported to the handler only when
				// the execution itself failed. When the execution succeeded, such a result is only
				// traced and asserted, and the handler is not called.
				if (result == null || !(result is ReadDataObjectsResponse))
				{
					if (context.ExecutionResult.IsSuccessful())
					{
						if (result == null)
						{
							PrireLin.Trace.Error(this, String.Format(
								"Null result (id={0})", requestId ));

							DbC.Assert(this, result is ReadDataObjectsResponse,
								String.Format( "Null read data objects result (id={0})", requestId ) );
						}
						else
						{
							PrireLin.Trace.Error(this, String.Format(
								"Invalid result type (id={0},type={1})", requestId, result.GetType()));

							DbC.Assert(this, result is ReadDataObjectsResponse,
								String.Format( "Invalid read data objects result type (id={0},type={1})",
								requestId, result.GetType() ) );
						}
					}
					else
					{
						PrireLin.Trace.Error( this, String.Format(
							"Server failed to read data objects (id={0})", requestId ) );

						if ( handler != null )
							handler( dataPath, null, new CoDIAException(
								"Reading data objects failed unspecifically" ) );
					}
					return;
				}

				ReadDataObjectsResponse response =
					result as ReadDataObjectsResponse;

				// A server-side error code is passed straight to the handler with a null value.
				CoDIAException coDiaResult = response.ResponseCode;

                if (coDiaResult != null && !coDiaResult.IsSuccess())
				{
					PrireLin.Trace.Error( this, String.Format( 
						"Server failed to read data objects (id={0})", requestId ),
						coDiaResult );

					if ( handler != null )
						handler( dataPath, null, coDiaResult );

					return;
				}

				// An empty response is traced and asserted, and the method returns without calling
				// the handler.
				if (response.DataObjects.Length == 0)
				{
					PrireLin.Trace.Error( this, String.Format(
						"Empty read data objects response (id={0}",
						requestId ) );

					DbC.Assert( this, response.DataObjects.Length > 0,
						String.Format( "Empty read data objects response (id={0})",
						requestId ) );

					return;
				}
				ReadResponseData data = response.DataObjects[ 0 ];
				// A mismatched client reference on the first item also returns without calling the
				// handler.
				if (data.ClientReference != UiDataClientRefDeviceModel)
				{
					PrireLin.Trace.Error( this, String.Format( "Invalid client reference (id={0},ref={1})",
						requestId, data.ClientReference ) );

					DbC.Assert( this, data.ClientReference == UiDataClientRefDeviceModel,
						String.Format( "Invalid client reference in read data objects response (id={0},ref={1})",
						requestId, data.ClientReference ) );

					return;
				}
				
				Log.Debug( this, String.Format(
					"Valid read data objects response (id={0})",
					requestId ) );

				//Run the handler for the request if set
				if( handler != null )
					handler( dataPath, data.Value, CoDIAException.Success ); 

				LogTrace.Method.TerminateNormally(this, "HandleReadDataObjectResponse");
			}
			catch (Exception ex)
			{
				// As in the multi-path overload, exceptions end here without being rethrown and
				// without a handler call.
				PrireLin.Trace.CatchedException(this, ex);
				LogTrace.Method.TerminateAbnormal(this, "HandleReadDataObjectResponse",
					ex.Message);
			}
		}

        #endregion
    }
}
