/*
 * Provides an abstract base that wraps an inner ICaTask and forwards its status, result, parent
 * job, and request and response data to it. Events live in private delegates with synchronized add
 * and remove accessors. Status changes of the inner task are re-raised to this object's
 * subscribers with a null sender. The default Prepare and GetStatus overloads report an error to
 * their Finished subscribers and then throw, while transaction execution and response validation
 * are left to subclasses that define a bus protocol. Shared helpers turn a resolution slider into
 * a decimation step and bit resolution, and format a command with its bytes as text.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;
using System.Runtime.CompilerServices;

using CoDIA.Extension.Interfaces;
using CoDIA.Extension.Services;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.Communication.TransactionManagementService;
using CoDIA.Infrastructure.AsynchronousExecution;

using PrireLin.DataTypes;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.DataTypes;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.Helper;

namespace PrireLin.CommAdapter.Base.Decorators
{
	/// <summary>
	/// ICaTask Add-In zur Main 
	/// </summary>
	public abstract class BusDecorator : ICaTaskBus, ICaTask
	{
		/// <summary>
		/// Must be non-null before any forwarding member or Dispose is used; the constructor only
		/// skips the event subscription when it is null.
		/// </summary>
		protected ICaTask Task;

		protected TransactionRequestBase[] Transactions;

		private FinishedDelegate prepareFinished;
		private FinishedDelegate getStatusFinished;
		private ProgressChangedDelegate progressChanged;
		private StatusChangedDelegate statusChanged;

		#region Constructor

		protected BusDecorator(ICaTask task)
		{
			this.Task = task;

			// Routes status changes raised by the wrapped task to this decorator's subscribers
			// through OnTaskStatusChanged.
			if(this.Task!= null)
				this.Task.StatusChanged += new StatusChangedDelegate(OnTaskStatusChanged);
		}

		protected IDictionary Arguments
		{
			get
			{
				try
				{
					// Any failure along this chain, such as a missing parent job or request data,
					// yields a new empty Hashtable. Values added to that table are not kept
					// anywhere.
					return this.ParentCaJob.RequestData.RequestData.Arguments;
				}
				catch
				{
					return new Hashtable();
				}
			}
		}

		protected EndianBitConverter BigBitConverter
		{
			// Unlike Arguments, this has no fallback: a missing parent job or environment throws
			// to the caller.
			get {return this.ParentCaJob.RequestData.ServiceEnvironment.BigBitConverter; }
		}

		#endregion
		#region ICaTaskController Members

		public virtual event FinishedDelegate PrepareFinished
		{
			// Synchronized locks on this instance, so handlers added and removed from different
			// threads do not overwrite each other's update of the delegate field.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.prepareFinished += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.prepareFinished -= value;
			}
		}

		public virtual event FinishedDelegate GetStatusFinished
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.getStatusFinished += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.getStatusFinished -= value;
			}
		}

		public event ProgressChangedDelegate ProgressChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.progressChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.progressChanged -= value;
			}
		}

		public event StatusChangedDelegate StatusChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.statusChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.statusChanged -= value;
			}
		}

		public CaStatus Status
		{
			get
			{
				return this.Task.Status;
			}
			set
			{
				// The value is stored in the inner task first, and subscribers then receive the
				// value read back from the task.
				this.Task.Status = value;
				if(this.statusChanged != null)
				{
					this.statusChanged(null, this.Task.Status);
				}
			}
		}

		public CaResult Result
		{
			get
			{
				return this.Task.Result;
			}
			set
			{
				this.Task.Result = value;
			}
		}

		public ICaJob ParentCaJob
		{
			get { return this.Task.ParentCaJob; }
		}

		public CaBinaryTransferPropertySet RequestData
		{
			get
			{
				return this.Task.RequestData;
			}
		}

		public CaBinaryTransferResultData ResponseData
		{
			get
			{
				return this.Task.ResponseData;
			}
			set
			{
				this.Task.ResponseData = value;
			}
		}

		public virtual void Abort()
		{
		}

		public abstract void Cancel();
		#endregion


		public virtual bool Execute()
		{
			// Reports progress 0 and returns false; subclasses that do real work override this.
			this.ProgressChange(null, 0, "Execute");
			return false;
		}

		/// <summary>
		/// get status from emds virtual file
		/// </summary>
		public virtual void GetStatus()
		{
			// The default for all three GetStatus overloads and both Prepare overloads works the
			// same way. Finished subscribers are told of an error before NotSupportedException is
			// thrown, so a listener still receives a result although the call fails.
			if(this.getStatusFinished != null)
			{
				this.getStatusFinished(null, CaResult.Error);
			}
			throw new NotSupportedException();
		}

		public virtual void GetStatus(byte transactionId, byte channel, byte dataId)
		{
			if(this.getStatusFinished != null)
			{
				this.getStatusFinished(null, CaResult.Error);
			}
			throw new NotSupportedException();
		}

		/// <summary>
		/// not implemented, call GetStatus with specific Datas !!!
		/// </summary>
		public virtual void GetStatus(byte transactionId, byte[] specificTransitionData)
		{
			if(this.getStatusFinished != null)
			{
				this.getStatusFinished(null, CaResult.Error);
			}
			throw new NotSupportedException();
		}

		/// <summary>
		/// Prepare an emds evaluation
		/// </summary>
		public virtual void Prepare()
		{
			if(this.prepareFinished != null)
			{
				this.prepareFinished(null, CaResult.Error);
			}
			throw new NotSupportedException();
		}

		/// <summary>
		/// Prepare an emds evaluation
		/// </summary>
		public virtual void Prepare(byte transactionId, byte[] specificTransitionData)
		{
			if(this.prepareFinished != null)
			{
				this.prepareFinished(null, CaResult.Error);
			}
			throw new NotSupportedException();
		}


		public virtual void Dispose()
		{
			// Disposal is passed on to the wrapped task.
			this.Task.Dispose();
		}

		/// <summary>
		/// Subclasses send communicationData within the given sequence context, for a command
		/// identified either by name or by byte value.
		/// </summary>
		public abstract void ExecuteTransactionsRequest(SequenceContext context, byte[] communicationData, string commandName);
		public abstract void ExecuteTransactionsRequest(SequenceContext context, byte[] communicationData, byte commandValue);
		/// <summary>
		/// The base has no protocol and always throws. A subclass returns a byte and the response
		/// bytes through responseData.
		/// </summary>
		public virtual byte GetValidateResponse(ExecutionResult ex, string commandName, out byte[] responseData)
		{
			throw new Exception("no protocol defined - use a busDecorator CLASS");
		}

		protected virtual void ProgressChange(CaServiceEnvironment jobEnvironment, uint value, string message)
		{
			if(this.progressChanged != null)
			{
				// The sender is always null; subscribers get only the value and message.
				this.progressChanged(null, value, message);
			}
		}

		/// <summary>
		/// handle status changes eventbased
		/// </summary>
		/// <param name="jobEnvironment"></param>
		/// <param name="status"></param>
		protected void OnTaskStatusChanged(CaServiceEnvironment jobEnvironment, CaStatus status)
		{
			// Re-raises with a null sender; jobEnvironment is not passed on.
			if(this.statusChanged != null)
			{
				this.statusChanged(null, status);
			}
		}

		/// <summary>
		/// Empty hook for subclasses.
		/// </summary>
		protected virtual void Actions()
		{
		}

		/// <summary>
		/// Bereitet die Resolution-Informationen auf
		/// </summary>
		/// <param name="requestData">-> relevant alle Request Daten</param>
		/// <param name="xDecimation"><- XDecimation Value, den das Gerät erwartet</param>
		/// <param name="iBitResolution"><- BitResolutionsWert, der an das Gerät gesendet wird.</param>
		public static void SetPrepareResolution(CaBinaryTransferPropertySet requestData, 
												out float xDecimation, 
												ref byte iBitResolution)
		{
			float readDatapoints;
			// applicationData is the x range the read must cover.
			float applicationData = requestData.XMax - requestData.XMin;
			// Resolution is rounded to one decimal and clamped to 0..1, so 0.34 becomes 0.3 and
			// 1.7 becomes 1.
			float sliderPosition = (float)Math.Round(requestData.Resolution,1);
			if(sliderPosition > 1)
			{
				sliderPosition = 1;
			}
			if(sliderPosition < 0)
			{
				sliderPosition = 0;
			}

			// The slider falls into three bands. From 0.5 to 1, points scale with the slider and
			// iBitResolution keeps the caller's value. At 0, one percent of XMaxPoints is read, at
			// least 1. From 0.1 to 0.4, half of XMaxPoints times the slider is read. Both lower
			// bands also set iBitResolution to 6.
			if(0.5 <= sliderPosition && sliderPosition <=1)
			{
				readDatapoints = requestData.XMaxPoints * sliderPosition;
			}
			else if(sliderPosition == 0)
			{
				// With XMaxPoints 500 this gives 5 points.
				readDatapoints = requestData.XMaxPoints * 0.01f;
				if(readDatapoints == 0)
				{
					readDatapoints = 1;
				}
				iBitResolution = 6;
			}
			else
			{
				// With XMaxPoints 500 at slider 0.3 this gives 75 points.
				readDatapoints = requestData.XMaxPoints * 0.5f * sliderPosition;
				iBitResolution = 6;
			}
			int implicitReadDatapoints = Convert.ToInt32(Math.Round(readDatapoints,0));
			// At slider 1 no decimation is sent (0). Otherwise the step is range divided by
			// points, to three decimals: a range of 1000 over 75 points gives 13.333.
			xDecimation = sliderPosition==1 ? 0 : Convert.ToSingle(Math.Round(applicationData / implicitReadDatapoints, 3));
			
			try
			{
				// Placeholder {6} is the clamped slider and {0} the raw Resolution.
				Logger.WriteInfo(typeof(BusDecorator), "Resolution slider position: {0} -> " +
															"res: {6}, " +
															"implicit readDataPoints: {1}, " +
															"xmin: {2}, xmax: {3}, " +
															"result xdec: {4} and bitres: {5}.",
															requestData.Resolution,
															implicitReadDatapoints,
															requestData.XMin,
															requestData.XMax,
															xDecimation,
															iBitResolution,
															sliderPosition);
			}
			catch (Exception ex)
			{
				// A failure while formatting or writing the log is logged and swallowed;
				// xDecimation and iBitResolution are already set by then.
				Log.Error(null, MethodInfo.GetCurrentMethod().Name, ex);
				Logger.WriteError(typeof(BusDecorator), null, "some parameter to prepare resolution a not complete");
			}
		}

		/// <summary>
		/// The byte overload writes the command as its decimal number.
		/// </summary>
		protected string GetCommandString(byte commandValue, byte[] array) { return GetCommandString(commandValue.ToString(), array); }

		protected string GetCommandString(string commandName, byte[] array)
		{
			// For "Read" with {1, 2, 3} the result is "Read, { 1, 2, 3}"; a null or empty array
			// gives "Read, { }".
			StringBuilder sb = new StringBuilder(commandName);
			sb.Append(", { ");
			if ((array != null) && (array.Length != 0))
			{
				try
				{
					sb.Append(array[0]);
					for (int i = 1; i < array.Length; i++)
					{
						sb.Append(", ");
						sb.Append(array[i]);
					}
				}
				catch (Exception ex)
				{
					// An error while appending is logged, and the partial text is still closed
					// with the brace.
					Log.Error(this, MethodInfo.GetCurrentMethod().Name, ex);
				}
			}
			sb.Append("}");
			return sb.ToString();
		}
	}
}
