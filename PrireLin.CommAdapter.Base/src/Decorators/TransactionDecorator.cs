using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using PrireLin.DataTypes;
using PrireLin.DataTypes.Helper;
using PrireLin.DataTypes.Interfaces;
using PrireLin.DataTypes.Implementations;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.Exceptions;

namespace PrireLin.CommAdapter.Base.Decorators
{
    /// <summary>
    /// Aggregator task of CaTask.
    /// <para>Wraps CaTask in BaseBoDownloadCurveStream and BaseBoDownloadCurveChunk.</para>
    /// <para>Works also as task handler manager.</para>
    /// </summary>
    public abstract partial class TransactionDecorator : ICaTask
    {
        #region protected Variables
        /// <summary>
        /// hides the busTask object.
        /// </summary>
        protected ICaTaskBus BusTask;


        /// <summary>
        /// holds the last operation hours time. Need through sequences.
        /// </summary>
        protected DateTime ReadParamOperationHoursTime = DateTime.MinValue;

        /// <summary>
        /// contains the reqested parameter, which we need in sequences.
        /// </summary>
        protected System.Collections.Hashtable respondedInternalReqParameters = new System.Collections.Hashtable();

        /// <summary>
        /// holds the executin state of the task.
        /// </summary>
        protected SMCurveState State = SMCurveState.NONE;
        #endregion

        #region private Variables

        /// <summary>
        /// backs up the stateChangedDelegates
        /// </summary>
        private StatusChangedDelegate statusChangedDelegates;

        /// <summary>
        /// backs up the progressChangedDelegates
        /// </summary>
        private ProgressChangedDelegate progressChangedDelegates;
        #endregion


        /// <summary>
        /// Treats a null array and a zero-length array the same, so callers need only one check
        /// before indexing a response.
        /// </summary>
        protected bool IsNullOrEmpty(byte[] responseData)
        {
            return responseData == null || responseData.Length == 0;            
        }

        // ReSharper disable ParameterHidesMember
        protected virtual void Execute(SMCurveStateResult result)
        {
            // Base fallback for subclasses that do not override this: it marks the task as failed
            // and finished, so the job does not stay running.
            Result = CaResult.Error;
            Logger.WriteError(this, ResponseData, "TransactionDecorator should never be called, just childs of them.");
            Status = CaStatus.Finished;
        }

		#region CoDIA.Infrastructure.AsynchronousExecution
		
		/// <summary>
        /// Sequence proxy function
		/// </summary>
        [SequenceImplementationFound(SequenceSynchronizationType.MainSequence)]
		[SynchronousExecutionAllowed]
		private void Sequence_ReadParameter_Proxy_1d86742a(SequenceContext context)
		{
			// Get the parameters of the suspend sequence first
			object[] suspendSequenceParameters = context.SequenceParameters;
			
			// Call the sequence implementation here. Use the previous arguments to call function.
            Sequence_ReadParameter_Impl_1d86742a(context, (string[])suspendSequenceParameters[0], (System.Collections.Hashtable)suspendSequenceParameters[1]);
		}



        /// <summary>
        /// Starts or resumes the parameter-read sequence. The name aliases and the result table are
        /// packed in this order and unpacked by the proxy by index, so both sides must keep the
        /// same order.
        /// </summary>
        protected void Sequence_ReadParameter(SequenceContext context, string[] reqParameterNameAlias, System.Collections.Hashtable resultParameters)
		{
			// Initialize the sequence function implementation to be executed.
            SequenceFunction suspendFunction = new SequenceFunction(Sequence_ReadParameter_Proxy_1d86742a);
			
			// If given sequence context is null, create a new sequence context to avoid following null checks
			if (context == null)
			{
				// A null context starts a fresh sequence, so later code can use the context
				// without null checks.
				context = new SequenceContext();	
			}
			
			// If sequence context object is disposed, the sequence is already finished. Therefore, no suspension is possible and ObjectDisposedException should be thrown.
			// If a new execution is needed, a new SequenceContext object has to be given or a null object should be given.
			if (context.IsDisposed())
			{
				// A disposed context means that sequence has already finished. Resuming it is
				// refused, and the caller must pass a new context or null.
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			
			// Give the function to be run on suspension within the sequence context
			context.ContextInformation.SequenceFunction = suspendFunction;
			
			// Call the sequence
			CoRoutine.ExecuteSequence(context, new object[] { reqParameterNameAlias, resultParameters });
		}



		#endregion

        /// <summary>
        /// Checks whether the alias was a handle or direct a parameter.
        /// </summary>
        /// <param name="alias"></param>
        /// <returns> true if it a parameterPath, else false</returns>
        private bool IsItAnParameterPath(string alias)
        {
            // Any dot counts as a path, so an alias such as "a.b" is taken as a parameter path,
            // not a handle.
            return alias.IndexOf(".") >= 0;
        }
        #region readParameter
        /// <summary>
        /// we have to implement here, cause the function needs the
        /// resultdatastructures. We could not implement it in the childClases.
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="parameterNameAlias"></param>
        /// <returns> true if we found the alias in arguments else false and string.empty</returns>
        protected bool GetParameterPathByAlias(out string parameterName, string parameterNameAlias)
        {
            // This stays false unless the argument lookup produced a non-null name, so a missing
            // alias also returns false.
            var val = false;
            try
            {
                // Any exception from the lookup or the cast below is caught, and parameterName
                // becomes string.Empty with a false result.
                var argument = Arguments[parameterNameAlias];

                // Arguments may hold a StringValue wrapper or a plain string. Any other type makes
                // the cast below throw, which ends in the catch.
                if (argument is StringValue)
                {
                    parameterName = (argument as StringValue).Value;
                }
                else
                {
                    parameterName = (string)argument;
                }

                if (parameterName != null)
                    val = true;
            }
            catch 
            {
                parameterName = string.Empty;
            }

            return val;
        }
      
        #endregion

		/// <summary>
		/// Header example: offset 16 and length 3 give "datavalue 0x0010 -&gt; 3 bytes: ".
		/// </summary>
		protected virtual String CreateCommHexInAsciiStream(int offsetPosition, int dataLength, byte[] data)
		{
		    var stringHexRepresentation = new StringBuilder();
			stringHexRepresentation.AppendFormat("datavalue 0x{0:x4} -> {1} bytes: ", offsetPosition, dataLength);

			// The loop starts at index 1, so data[0] is not printed, and the hex part has
			// data.Length minus 1 bytes. dataLength only appears in the header.
			for (var i = 1; i < data.Length; i++)
			{
				stringHexRepresentation.AppendFormat("{0:x2}", data[i]);
			}

			return stringHexRepresentation.ToString();
		}


        
        protected virtual String CreateCommHexInAsciiStream(string source, byte[] data)
        {
            // A null array logs as an empty string. An empty array still prints the source and "0
            // bytes".
            if (data == null)
            {
                return string.Empty;
            }

            var ascii = new StringBuilder();
            ascii.Append(source);
            ascii.Append(", appended values ");
            ascii.Append(data.Length);
            ascii.Append(" bytes: { 0x");

            // Example: bytes 0x01 0xAB print as "{ 0x01ab}", two lower-case digits per byte with
            // no separator.
            for (var i = 0; i < data.Length; i++)
            {
                ascii.Append(string.Format("{0:x2}", data[i]));
            }

            ascii.Append("}");

            return ascii.ToString();
        }

        protected virtual void LogCommHexInAsciiStream(int offsetPosition, int dataLength, byte[] data)
        {
            Logger.WriteInfo(this, CreateCommHexInAsciiStream(offsetPosition, dataLength, data));
        }

        protected virtual void LogWriteRawDataStream(string source, byte[] data)
        {
            Logger.WriteInfo(this, CreateCommHexInAsciiStream(source, data));
        }

        /// <summary>
        /// get the arguments from the parent job. Just to simplify the code.
        /// </summary>
        protected System.Collections.IDictionary Arguments
        {
            get
            {
                // Any failure on the chain from ParentCaJob to Arguments gives a new empty
                // Hashtable, so lookups on a task without a parent get empty results instead of an
                // exception.
                try
                {
                    return ParentCaJob.RequestData.RequestData.Arguments;
                }
                catch
                {
                    // This is a new table on every read, so anything written to it is lost.
                    return new System.Collections.Hashtable();
                }
            }
        }

        protected EndianBitConverter BigBitConverter
        {
            get
            {
                // Unlike Arguments, this has no fallback: a missing parent job or environment
                // throws here.
                return ParentCaJob.RequestData.ServiceEnvironment.BigBitConverter;
            }
        }
        #region taskhandler
        /// <summary>
        /// Creates a new <see cref="TransactionDecorator"/> object.
        /// </summary>
        protected TransactionDecorator(ICaTaskBus taskbus)
        {
            // The bus task may be null here, but Status, Result and the other members that use
            // BusTask throw if it stays null.
            BusTask = taskbus;
            if (BusTask != null)
                BusTask.StatusChanged += StatusChanged_BusTask;
        }

        /// <summary>
        /// Set/Get the current task status to <see cref="CaBoAbstractJob"/> with <see cref="CaBoAbstractJob.Status"/>.
        /// </summary>
        public event StatusChangedDelegate StatusChanged
        {
            // Synchronized on the instance, so adding and removing handlers from several threads
            // does not lose subscriptions.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                statusChangedDelegates += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                statusChangedDelegates -= value;
            }
        }

        /// <summary>
        /// Notify <see cref="CaBoAbstractJobTaskStatusListener"/> that observes this task view.
        /// <para>NOTICE: <see cref="CaBoAbstractJobTaskStatusListener"/> is not defined in Common.BusinessObject </para>
        /// </summary>
		public virtual event ProgressChangedDelegate ProgressChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                progressChangedDelegates += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                progressChangedDelegates -= value;
            }
        }
		
		
        /// <summary>
        /// Get the current task status of the contained <see cref="CaBoAbstractTaskBus"/>.
        /// <para>If set new status it invoke event <see cref="StatusChanged"/></para>
        /// </summary>
        public CaStatus Status
        {
            get
            {
                return BusTask.Status;
            }
            set
            {
                BusTask.Status = value;
                // The handlers get the status read back from the bus task, not the value that was
                // assigned, in case the bus task changes it.
                if (statusChangedDelegates != null)
                    statusChangedDelegates(null, BusTask.Status);
            }
        }

        /// <summary>
        /// Get/Set the current task status to <see cref="CaBoAbstractJob"/> with <see cref="CaBoAbstractJob.Result"/>.
        /// </summary>
        public CaResult Result
        {
            get
            {
                return BusTask.Result;
            }
            set
            {
                BusTask.Result = value;
            }
        }

        /// <summary>
        /// Returns the parent <see cref="CaBoAbstractJob"/> object.
        /// </summary>
        public ICaJob ParentCaJob
        {
            get
            {
                return BusTask.ParentCaJob;
            }
        }

        /// <summary>
        /// Returns the task to be executed and its input data.
        /// </summary>
        public CaBinaryTransferPropertySet RequestData
        {
            get
            {
                return BusTask.RequestData;
            }
        }

        /// <summary>
        /// Returns the result data from the task.
        /// </summary>
        public CaBinaryTransferResultData ResponseData
        {
            get
            {
                return BusTask.ResponseData;
            }
            set
            {
                BusTask.ResponseData = value;
            }
        }

        /// <summary>
        /// Aborts task.
        /// </summary>
        public virtual void Abort()
        {
            Status = CaStatus.Aborting;
        }

        /// <summary>
        /// Cancels task.
        /// </summary>
        public virtual void Cancel()
        {
            Status = CaStatus.Cancelling;
        }

        /// <summary>
        /// Executes task and adapt <see cref="CaBoAbstractJob.Status"/>-property in the corresponding way.
        /// <para>If <see cref="CaBoAbstractJob.Status"/>-property is <see cref="CaStatus.Aborting"/> then the result value will be set to
        /// <see cref="CaResult.Canceled"/> and set the state <see cref="CaStatus.Finished"/></para>
        /// </summary>
        /// <returns> Return true if the task was started or aborted else false</returns>
        public virtual bool Execute()
        {
            switch (Status)
            {
                case CaStatus.Initialized:
                    // The status is set to Running before Prepare, so anything Prepare reports
                    // sees a running task.
                    Status = CaStatus.Running;
                    Prepare();
                    return true;
                // An abort requested before or during the run ends here with the Canceled result.
                case CaStatus.Aborting:
                    Result = CaResult.Canceled; //signal aborting
                    Status = CaStatus.Finished;
                    // The Status setter has already raised StatusChanged, so Finished is reported
                    // to listeners twice.
                    if (statusChangedDelegates != null)
                        statusChangedDelegates(null, Status);
                    return true;
            }

            // Any other status, such as Running or Finished, is left as it is and reports that
            // nothing was started.
            return false;
        }


        /// <summary>
        /// despose the additional callback handler of the executed the task.
        /// </summary>
        public virtual void Dispose()
        {
            // Unsubscribe before disposing the bus task, so a late status change does not call
            // into this disposed decorator.
            BusTask.StatusChanged -= StatusChanged_BusTask;
            BusTask.Dispose();
            ResponseData = null;
        }

        protected virtual void ProgressChange(uint value, string message)
        {
            if (progressChangedDelegates != null)
                progressChangedDelegates(null, value, message);
        }

        protected virtual void ProgressChange(int index, int length, uint progressMin, uint progressMax, string message)
        {
            // A length of zero or less keeps the rate at 0, which reports progressMin and avoids
            // dividing by zero.
            var progressRate = 0f;
            if (length > 0)
                progressRate = (float) Math.Round(((float) index/(float) length), 2);

            // Example: index 5, length 20, min 10, max 50 gives rate 0.25 and 10 + 40 × 0.25 = 20.
            // If max is below min, the uint subtraction wraps around.
            var relativeProgress = Convert.ToUInt32(progressMin + ((float) (progressMax - progressMin)*progressRate));
            ProgressChange(relativeProgress, message);
        }

        protected virtual void ProgressChange(uint index, uint length, uint progressMin, uint progressMax, string message)
        {
            // Same mapping as the int overload, for unsigned counters.
            var progressRate = 0f;
            if (length > 0)
                progressRate = (float)Math.Round(((float) index / (float) length), 2);

            var relativeProgress = Convert.ToUInt32(progressMin + ((float) (progressMax - progressMin)*progressRate));
            ProgressChange(relativeProgress, message);
        }

        protected void StatusChanged_BusTask(CaServiceEnvironment jobEnvironment, CaStatus status)
        {
            // The environment argument is dropped, and the status is passed on with a null sender.
            if (statusChangedDelegates != null)
                statusChangedDelegates(null, status);
        }
        #endregion



        #region protected virtual functions

        /// <summary>
        /// Should have the checks on read or write chunk sizes. This should not
        /// need any more since this is now handled with the builder.
        /// </summary>
        protected virtual void Actions()
        {
        }

        /// <summary>
        /// here implementation of setting and preparing the variables.
        /// </summary>
        protected virtual void Prepare()
        {
            // The progress value 4 is a fixed marker. Subclasses override Prepare with their own
            // values.
            ProgressChange(4, "Prepare TD1");
            BusTask.Prepare();
        }

        /// <summary>
        /// here the same as mentioned in <see cref="Prepare()"/> also
        /// if the device need some parameters as input.
        /// </summary>
        /// <param name="transactionId"></param>
        /// <param name="specificTransitionData"></param>
        protected virtual void Prepare(byte transactionId, byte[] specificTransitionData)
        {
            BusTask.Prepare(transactionId, specificTransitionData);
        }

        /// <summary>
        /// this function should be called only after we receive
        /// the finished signal from the callback handlers.
        /// </summary>
        protected virtual void GetStatus()
        {
            ProgressChange(4, "GetStatus");
            BusTask.GetStatus();
        }

        protected virtual void GetStatus(byte transactionId, byte channel, byte dataId, uint progress)
        {
            ProgressChange(progress, "GetStatus");
            BusTask.GetStatus(transactionId, channel, dataId);
        }

        /// <summary>
        /// attaches the OnPrepare/GetStatus_CallFinished function.
        /// </summary>
        protected void AttachOnPrepareAndGetStatusFinishedEvent()
        {
            // Each Attach must be matched by a Detach before disposal, or the bus task keeps this
            // decorator alive through its handlers.
            BusTask.PrepareFinished += PrepareCallFinished_BusTask;                 // Prepare attached to PrepareFinished function
            BusTask.GetStatusFinished += GetStatusFinished_BusTask;                 // GetStatus attached to GetStatusFinished function
        }

        /// <summary>
        /// detaches the OnPrepare/GetStatus_CallFinished function.
        /// </summary>
        protected void DetachOnPrepareAndGetStatusFinishedEvent()
        {
            BusTask.PrepareFinished -= PrepareCallFinished_BusTask;                    // Removed from PrepareFinished function
            BusTask.GetStatusFinished -= GetStatusFinished_BusTask;                      // Removed from GetStatusFinished function
        }

        /// <summary>
        /// This callback should never called after prepare all task
        /// should call there specific Prepare finished method.
        /// </summary>
        /// <param name="responseData"></param>
        /// <param name="commResult"></param>
        protected virtual void PrepareCallFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            // Reaching this means a subclass did not override its prepare handling, so the run is
            // ended through Execute with ERROR.
            Logger.WriteError(this, ResponseData, "TransactionDecorator.PrepareFinished should never be called");
            Execute(SMCurveStateResult.ERROR);
        }

        /// <summary>
        /// This callback should never be called, see also comments
        /// in <see cref="PrepareCallFinished_BusTask"/>.
        /// </summary>
        /// <param name="responseData"></param>
        /// <param name="commResult"></param>
        protected virtual void GetStatusFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            // Same fallback for GetStatus completion: it logs an error and ends the run through
            // Execute with ERROR.
            Logger.WriteError(this, ResponseData, "TransactionDecorator.GetStatusFinished( should never be called");
            Execute(SMCurveStateResult.ERROR);
        }
        #region CoDIAServices
        /// <summary>
        /// triggers the new sequence for CoDIA services scripting.
        /// </summary>
        /// <param name="context">holds the  sequence context</param>
        /// <param name="communicationData">bytes til response arrives</param>
        /// <param name="commandName">the invented code, pls use CodiaConstants.MbusStart/WriteDataRequest/ReadDataRequest</param>
        protected void ExecuteTransactionsRequest(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context
                                                , byte[] communicationData
                                                , string commandName)
        {
            BusTask.ExecuteTransactionsRequest(context, communicationData, commandName);
        }

        /// <summary>
        /// triggers the new sequence for CoDIA services scripting.
        /// </summary>
        /// <param name="context">holds the  sequence context</param>
        /// <param name="communicationData">bytes til response arrives</param>
        /// <param name="commandValue">the command value of the transaction</param>
        protected void ExecuteTransactionsRequest(CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context
                                                , byte[] communicationData
                                                , byte commandValue)
        {
            BusTask.ExecuteTransactionsRequest(context, communicationData, commandValue);
        }


        #endregion

        protected void WriteDataLogFromReadData(byte[] data, int dataSize, uint writeDataDeviceOffset)
        {
            if (data == null)
            {
                // A null buffer only logs an error and returns, so no exception reaches the
                // caller.
                Logger.WriteError(this, null, "WriteDataLogFromReadData data is null. This should not happen.");
                return;
            }
            // The uint offset is cast to int for the header, and the first data byte is not
            // printed, as in CreateCommHexInAsciiStream.
            var ascii = CreateCommHexInAsciiStream((int)writeDataDeviceOffset, dataSize, data);
            Logger.WriteInfo(this, ascii);
        }
        #endregion
        protected bool ProofDataOnTimeOutValue(byte[] data)
        {
            // This counts consecutive 0xFF bytes. Any other byte resets the count.
            var idxCount = 0;
            
            for (var i = 0; i < data.Length; i++)
            {
                if (data[i] == 255)
                {
                    idxCount++;
                    // Three 0xFF bytes in a row return true at once, without setting an error.
                    if (idxCount == 3)
                    {
                        return true;
                    }
                }
                else
                {
                    idxCount = 0;
                }
            }

            // If no run of three is found, including for an empty array, the response gets a
            // timeout error and the method returns false.
            const string msg = "ReadData Response: Timeout";
            Logger.WriteInfo(this, msg);
            ResponseData.Error = new CoDIAException(msg);

            return false;
        }

        /// <summary>
        /// helps to get ride of memory leaks, cause hastables handled by reference.
        /// </summary>
        /// <param name="hash"></param>
        protected void DisposeHashtableHelper(ref System.Collections.Hashtable hash)
        {
            // The table is cleared as well as dropped, so other holders of the same reference also
            // see it empty. ref lets the caller's field become null.
            if (hash != null)
            {
                hash.Clear();
                hash = null;
            }
        }

        /// <summary>
        /// The message is only written on a mismatch, so the caller's earlier text is kept when the
        /// values match.
        /// </summary>
        protected bool Validate(byte value, byte requiredValue, ref string onInvalidationMsg, string errMessage)
        {
            bool retVal = false;
            if (requiredValue == value)
            {
                retVal = true;
            }
            else
            {
                onInvalidationMsg = errMessage;
            }
            return retVal;
        }

        protected bool Validate(float value, float requiredValue, ref string onInvalidationMsg, string errMessage)
        {
            bool retVal = false;
            // This is exact float equality, so a computed value that differs only by rounding
            // counts as invalid.
            if (requiredValue == value)
            {
                retVal = true;
            }
            else
            {
                onInvalidationMsg = errMessage;
            }
            return retVal;
        }

        protected bool Validate(ushort value, ushort requiredValue, ref string onInvalidationMsg, string errMessage)
        {
            bool retVal = false;
            if (requiredValue == value)
            {
                retVal = true;
            }
            else
            {
                onInvalidationMsg = errMessage;
            }
            return retVal;
        }
    }
}
