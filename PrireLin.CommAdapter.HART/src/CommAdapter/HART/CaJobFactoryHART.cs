/*
 * Builds HART-specific tasks for a CaJob. Each Add method wraps a new CaTask for the job and
 * property set in BusDecoratorHART, wraps that in a task-specific decorator, and queues the result
 * on the job under an integer order key. SetRelatedEndOfTransferTask picks the job's end task from
 * the property set type, using the same HART bus wrapping around a task with a null property set.
 * Several Add methods overwrite propSet.ReadOrderKey before building the task, so the caller's
 * value is replaced. The methods that check AddTask's return value throw NotSupportedException
 * when it is false.
 */
using System;
using System.Reflection;
using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.CommAdapter.HART.Decorators;
using PrireLin.DataTypes.Implementations;

namespace PrireLin.CommAdapter.HART
{
	/// <summary>
	/// HartJobFactory creates CaJob's for HART - special types of CaBinaryTransferPropertySet 
	/// </summary>
	public class CaJobFactoryHART : CaJobFactory
	{
	
		#region Methods: Base implementation

		
		/// <summary>
		/// Builds the HART bus decorator around a CaTask that has no property set, then hands it to
		/// the protected overload, so every end task chosen there sits on the HART bus layer.
		/// </summary>
		public override void SetRelatedEndOfTransferTask(Type endOfTransferType, ref CaJob job)
		{
			Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);
			
			// get busdecorator for the endtasks
			ICaTaskBus busDecorator = new BusDecoratorHART(new CaTask(job, null));

			// call with decorator
			this.SetRelatedEndOfTransferTask(busDecorator, endOfTransferType, ref job);
		}


		/// <summary>
		/// Chooses the end-of-transfer decorator by exact type comparison, so a subclass of a
		/// listed property set type falls through to the exception at the end.
		/// </summary>
		protected override void SetRelatedEndOfTransferTask(ICaTaskBus busDecorator, Type endOfTransferType, ref CaJob job)
		{
			Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);

			// assign endtask
			ICaTaskBus busTask = busDecorator;

			// catch null and CaBinaryTransferPropertySetReadSMData/CaBinaryTransferPropertySetTankTrace/CaBinaryTransferPropertySetErrorDoc
			if(endOfTransferType== null ||
				endOfTransferType == typeof(CaBinaryTransferPropertySetReadSMData) || 
				endOfTransferType == typeof(CaBinaryTransferPropertySetTanktrace) ||
				endOfTransferType == typeof(CaBinaryTransferPropertySetErrorDoc))
			{
				// A null type lands here too, so a job with no end type still gets the SM curve
				// end task, as do Tanktrace and ErrorDoc transfers.
				job.SetEndTask(new DecoratorReadSMCurveEndOfTransferHART(busTask));
			}
				// CaBinaryTransferPropertySetReadRefData 
			else if (endOfTransferType == typeof(CaBinaryTransferPropertySetReadRefData))
			{
				job.SetEndTask(new DecoratorReadRefCurveEndOfTransferHART(busTask));
			}
				// CaBinaryTransferPropertySetReadMapVector 
			else if (endOfTransferType == typeof(CaBinaryTransferPropertySetReadMapVector))
			{
				job.SetEndTask(new DecoratorReadMapVectorEndOfTransferHART(busTask));
			}
				// CaBinaryTransferPropertySetWriteMapVector
			else if (endOfTransferType == typeof(CaBinaryTransferPropertySetWriteMapVector))
			{
				job.SetEndTask(new DecoratorWriteMapVectorEndOfTransferHART(busTask));
			}
				// CaBinaryTransferPropertySetEventList 
			else if (endOfTransferType == typeof(CaBinaryTransferPropertySetEventList))
			{
				job.SetEndTask(new DecoratorEventListEndOfTransferHART(busTask));
			}
				// CaBinaryTransferPropertySetHistoRom and the HistoROM events (only these ask for the end task)
			else if (endOfTransferType == typeof(CaBinaryTransferPropertySetHistoRom) ||
				endOfTransferType == typeof(CaBinaryTransferPropertySetHistoROMEvents))
			{
				// Both HistoRom property set types share one end decorator.
				job.SetEndTask(new DecoratorHistoRomEndOfTransferHART(busTask));
			}
				// CaBinaryTransferPropertySetDirectTransaction
			else if (endOfTransferType == typeof(CaBinaryTransferPropertySetDirectTransaction))
			{
				job.SetEndTask(new DecoratorDirectTransactionSendEndOfTransfer(busTask));
			}
			else
			{
				// A null type never reaches this line because the first branch catches it, so the
				// concatenated type name is always present.
				throw new Exception("CaBinaryTransferPropertySet type of " + endOfTransferType + " is not implemented.");
			}
		}

		public override void AddTanktraceTask(PrireLin.CommAdapter.Base.CaJob toJob, CaBinaryTransferPropertySet propSet)
		{
			Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);

			// Tanktrace and ErrorDoc tasks use fixed key 1 and leave propSet.ReadOrderKey
			// untouched.
			ICaTask readErrorTask = new DecoratorTanktraceHART(new BusDecoratorHART(new CaTask(toJob, propSet)));
			// The result of AddTask is not checked here, so a refused task goes unnoticed by the
			// caller.
			toJob.AddTask(1, readErrorTask, true);
		}

		public override void AddErrorDocTask(PrireLin.CommAdapter.Base.CaJob toJob, CaBinaryTransferPropertySet propSet)
		{
			Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);
			
			ICaTask readErrorTask = new DecoratorErrorDocHART(new BusDecoratorHART(new CaTask(toJob, propSet)));
			toJob.AddTask(1, readErrorTask, true);
		}

		public override void AddDirectTransactionTask(PrireLin.CommAdapter.Base.CaJob toJob, CaBinaryTransferPropertySet propSet)
		{
			Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);
	
			// Like the other fixed-key tasks, direct transactions are queued at key 1 regardless
			// of the property set's order key.
			ICaTask directTask = new DecoratorDirectTransactionSendHART(new BusDecoratorHART(new CaTask(toJob, propSet)));
			toJob.AddTask(1, directTask, true);
		}

		public override void AddWriteMapVectorTask(CaJob toJob, CaBinaryTransferPropertySet propSet)
		{
			Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);

			ICaTask directTask = new DecoratorWriteMapVectorHART(new BusDecoratorHART(new CaTask(toJob, propSet)));
			toJob.AddTask(1, directTask, true);
		}

		
		public override void AddReadMapVectorTask(CaJob toJob, CaBinaryTransferPropertySet propSet)
		{
			Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);

			// we want always readversion -> runlevel 50
			propSet.ReadOrderKey = 0x000032;

			// create task
			ICaTask readVersionTask = new DecoratorReadMapVectorHART(new BusDecoratorHART(new CaTask(toJob, propSet)));
			// The key is assigned to the property set before the task is built, so both the task
			// and the queue see 50 whatever the caller set.
			bool result = toJob.AddTask((int)propSet.ReadOrderKey, readVersionTask, true);

			// failure
			if (result == false)
			{
				// Raised only when AddTask returns false; the property set keeps the overwritten
				// key of 50.
				throw new NotSupportedException("ReadMapVector task not queueable");
			}
		}


		public override void AddReadJustParameterTask(CaJob toJob, CaBinaryTransferRequestDataRead requestData)
		{
			Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);

			// only if parameters given
			if(requestData.Parameters == null || requestData.Parameters.Length<=0)
			{
				return;
			}

			// build the funnyDataBuffer struct
			CaBinaryTransferPropertySetReadSMData propSetReadSmCurve = new CaBinaryTransferPropertySetReadSMData();
			propSetReadSmCurve.CompressionTypeUncompressed = 0;
			propSetReadSmCurve.ItemId = 0x0001;
			propSetReadSmCurve.Resolution = 12.0f;
			propSetReadSmCurve.Uncompressed = true;
			// Version is the value of the request argument named versionParameterRead.
			propSetReadSmCurve.Version = PrireLin.CommAdapter.Base.Environment.CaArguments.GetCommand(null, requestData.Arguments, "versionParameterRead");
			propSetReadSmCurve.XMin = 0;
			propSetReadSmCurve.XMax = 0;
			propSetReadSmCurve.XMaxDecimation = 0xffff;
			propSetReadSmCurve.XMaxPoints = 0;
			propSetReadSmCurve.XUnit = 0x3ea;
			

			// create task
			ICaTask readSMCurveTask = new DecoratorReadSMCurveHART(new BusDecoratorHART(new CaTask(toJob, propSetReadSmCurve)));
			// Queued at fixed key 1, since this freshly built property set never has its
			// ReadOrderKey assigned.
			toJob.AddTask(1, readSMCurveTask, true);
		}


		public override void AddReadSMCurveTask(CaJob toJob, CaBinaryTransferPropertySet propSet, ref bool readParameterTaskWasSet)
		{
			Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);

			// create task
			ICaTask readSMCurveTask = new DecoratorReadSMCurveHART(new BusDecoratorHART(new CaTask(toJob, propSet)));
			// use dataID
			PrireLin.CommAdapter.Base.Enumerations.CaDataIDNames dataID = (PrireLin.CommAdapter.Base.Enumerations.CaDataIDNames)(byte)(((CaBinaryTransferPropertySetReadSMData)propSet).ItemId);
			// test if parameter read
			if(dataID == PrireLin.CommAdapter.Base.Enumerations.CaDataIDNames.CampbellParameters)
			{
				// ItemId is read through a cast to CaBinaryTransferPropertySetReadSMData, so
				// another property set type throws InvalidCastException, and only its low byte is
				// compared; for example ItemId 0x0105 gives 0x05. The flag is only ever set to
				// true here, never cleared.
				readParameterTaskWasSet = true;
			}

			// Unlike the map vector and list tasks, the caller's ReadOrderKey is kept as the queue
			// key.
			bool result = toJob.AddTask((int)propSet.ReadOrderKey, readSMCurveTask, true);

			// failure
			if (result == false)
			{
				throw new NotSupportedException("ReadSMCurve task not queueable");
			}
		}

		/// <summary>
		/// readParameterTaskWasSet is left unchanged for reference curves.
		/// </summary>
		public override void AddReadRefCurveTask(CaJob toJob, CaBinaryTransferPropertySet propSet, ref bool readParameterTaskWasSet)
		{
			Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);

			// create and queue task
			ICaTask task = new DecoratorReadRefCurveHART(new BusDecoratorHART(new CaTask(toJob, propSet)));
			bool result = toJob.AddTask((int)propSet.ReadOrderKey, task, true);

			// failure
			if (result == false)
			{
				throw new NotSupportedException("ReadRefCurve task not queueable");
			}
		}



		public override void AddEventListTask(CaJob toJob, CaBinaryTransferPropertySet propSet)
		{
			Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);

			// execute run level is 40
			propSet.ReadOrderKey = 40;

			ICaTask decorator = new DecoratorEventListHART(new BusDecoratorHART(new CaTask(toJob, propSet)));
			bool result = toJob.AddTask((int)propSet.ReadOrderKey, decorator, true);

		
			// failure
			if(result == false)
			{
				throw new NotSupportedException("ReadEventListTask task not queueable");
			}
		}
	


		/// <summary>
		/// Forces key 40 and is the only Add method that passes false as AddTask's last argument;
		/// the existing comment ties that value to a higher priority.
		/// </summary>
		public override void AddReadHistoRomTask(CaJob toJob, CaBinaryTransferPropertySet propSet)
		{
			Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);

			// execute run level is 40
			propSet.ReadOrderKey = 40;

			//create Decorator and queue it
			ICaTask decorator = new DecoratorHistoRomHART(new BusDecoratorHART(new CaTask(toJob, propSet)));
			// different priority (higher) than the other propset, we want to get the whole data first
			bool result = toJob.AddTask((int)propSet.ReadOrderKey, decorator, false);

		
			// failure
			if(result == false)
			{
				throw new NotSupportedException("ReadHistoRomTask task not queueable");
			}
		}
	

		/// <summary>
		/// Queued at the same key 40 as the HistoRom task but with true, so it does not get the
		/// HistoRom task's priority.
		/// </summary>
		public override void AddReadHistoRomEventsTask(CaJob toJob, CaBinaryTransferPropertySet propSet)
		{
			Logger.MethodEnter(this, MethodInfo.GetCurrentMethod().Name);

			// execute run level is 40
			propSet.ReadOrderKey = 40;

			ICaTask decorator = new DecoratorHistoRomEventsHART(new BusDecoratorHART(new CaTask(toJob, propSet)));
			bool result = toJob.AddTask((int)propSet.ReadOrderKey, decorator, true);

		
			// failure
			if(result == false)
			{
				// The message text is the same as for the HistoRom task, so it cannot tell the two
				// failures apart.
				throw new NotSupportedException("ReadHistoRomTask task not queueable");
			}
		}


		#endregion

	}
}
