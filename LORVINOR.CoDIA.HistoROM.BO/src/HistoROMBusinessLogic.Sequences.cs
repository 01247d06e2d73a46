using System;
using System.Collections;

using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;

using LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration;
using LORVINOR.CoDIA.Base.Common.Data.Types.Implementation;
using LORVINOR.CoDIA.Interface.Port;

using LORVINOR.PCSW.ComponentLayer;

namespace LORVINOR.CoDIA.HistoROM.BO
{
	public partial class HistoROMBusinessLogic
	{
		/// <summary>
		/// Number of trend channels of the HistoROM.
		/// </summary>
		private const int TrendChannelCount = 4;

		/// <summary>
		/// Used to finish the processing of a completed binary transaction. The reads it needs
		/// answer asynchronously, so it runs as a sequence; every read uses this sequence's request
		/// identifier as its reference, and the OnReceive handlers wake the sequence up with it.
		/// Execution positions (the response that has arrived):
		/// 1 the possible events and event filter names,
		/// 2 the possible units of trend channel "index",
		/// 3 the current unit of trend channel "index",
		/// 4 the offset or factor "index" of a user defined unit,
		/// 5 the device information "index" (tag, type, order code, serial number).
		/// At its end the diagrams, the event/value list and the statistics are built from the
		/// read data, the container is sent to the GUI, the progress is closed and the function
		/// is completed.
		/// </summary>
		/// <param name="context">Context information for this sequence</param>
		[SynchronousExecutionAllowed]
		private void Sequence_Complete_BinaryTransactionCompletedNotificationEvent_Impl_8fc7c06d(SequenceContext context)
		{
			ArrayList unitParameters = null;
			ArrayList offsetFactorParameters = null;
			int index = 0;
			int step;
			bool isSuspended = false;

			if (context.ExecutionPosition < 0) //this is the first call
			{
				throw new ExecutionNotStartedException();
			}//if (context.ExecutionPosition < 0)

			context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

			// On a resumed call the locals come back off the context stack in the reverse of the
			// order they were pushed (unitParameters, offsetFactorParameters, index).
			if (context.ExecutionPosition != 0)
			{
				index = (int)context.PopObject();
				offsetFactorParameters = (ArrayList)context.PopObject();
				unitParameters = (ArrayList)context.PopObject();
			}//if (context.ExecutionPosition != 0)

			// The resume position names the response that has arrived; the step is what comes next.
			switch (context.ExecutionPosition)
			{
				case 0:
					step = 0;
					break;
				case 1:
					step = 1;
					break;
				case 2:
					step = 3;
					break;
				case 3:
					index++;
					step = 2;
					break;
				case 4:
					index++;
					step = 4;
					break;
				case 5:
					index++;
					step = 5;
					break;
				default:
					throw new ExecutionFinishedException();
			}//switch (context.ExecutionPosition)

			// The data manager is released by Dispose, e.g. when the module is deactivated while
			// the sequence waits; then there is nothing left to complete.
			if (dataManager == null)
			{
				context.ExecutionState = SequenceContext.SequenceExecutionState.FinishedSuccessfully;
				return;
			}//if (dataManager == null)

			while (step < 6)
			{
				if (step == 0)
				{
					Log.Notice(this, "MethodEnter: Sequence_Complete_BinaryTransactionCompletedNotificationEvent");

					DbC.RequireMemberNotNull(this, dataManager.HistoROMBoContainer);
					DbC.RequireMemberNotNull(this, histoRomMainPort, "histoRomMainPort is not set in HistoROMBusinessLogic");

					// Without curve data there is nothing to read units or device data for.
					if (dataManager.HistoROMBoContainer.OriginalCurveData == null)
					{
						step = 6;
						break;
					}//if (dataManager.HistoROMBoContainer.OriginalCurveData == null)

					step = 1;

					// The device events must be known before the event list is localized, and the
					// filter names before the filters are shown.
					if ((dataManager.ListDMKnownEvents == null) || (dataManager.HistoROMBoContainer.DeviceEventFilter == null))
					{
						Sequence_ReadPossibleEventsAndFilterNames(null, context.RequestIdentifier);

						if (WaitForSequenceResponse(context, 1))
						{
							isSuspended = true;
							break;
						}//if (WaitForSequenceResponse(context, 1))
					}//if ((dataManager.ListDMKnownEvents == null) || ...
				}//if (step == 0)

				if (step == 1)
				{
					// One unit parameter per trend channel; an empty entry means the channel has
					// no unit parameter.
					unitParameters = dataManager.DetectUnitParameter();
					index = 0;
					step = 2;
				}//if (step == 1)

				if (step == 2)
				{
					if ((unitParameters == null) || (index >= unitParameters.Count) || (index >= TrendChannelCount))
					{
						// All units are read: the offsets and factors depend on them.
						LocalizedString errorMessage;
						offsetFactorParameters = dataManager.DetectOffsetFactorOfUnitAndFormat(dataManager.HistoROMBoContainer.HistoROMCurveData, (unitParameters != null) ? unitParameters : new ArrayList(), out errorMessage);

						if (errorMessage != null)
						{
							BoIncident incident = new BoIncident(BoIncidentSeverity.Error, 6);
							incident.Icon = dataManager.GetIncidentIcon(incident.Severity);
							incident.Error = new Exception(ResourceManager.GetString(errorMessage));
							dataManager.HistoROMBoContainer.Incidents.AddIncident(incident);
						}//if (errorMessage != null)

						// Values that come without a parameter are taken as they are; the others
						// are read into this array by OnReceiveUserUnitOffsetOrFactor.
						dataManager.HistoROMBoContainer.OffsetsFactors = ((offsetFactorParameters != null) && (offsetFactorParameters.Count > 0)) ? new float[offsetFactorParameters.Count] : null;
						dataManager.HistoROMBoContainer.OffsetsFactorsIndex = -1;
						index = 0;
						step = 4;
					}
					else if (DataHelper.IsNullOrEmptyString(unitParameters[index] as string))
					{
						// channel without unit parameter
						index++;
						continue;
					}
					else
					{
						string path = string.Format("{0}.{1}", unitParameters[index], "EDDEnumerationlist");
						(histoRomMainPort as HistoROMMainPort).Sequence_ReadDataFromOfflineDM(null, context.RequestIdentifier, path, GetAllPossibleUnitsHandler(index));

						if (WaitForSequenceResponse(context, 2))
						{
							isSuspended = true;
							break;
						}//if (WaitForSequenceResponse(context, 2))

						step = 3;
					}//if ... else if ... else
				}//if (step == 2)

				if (step == 3)
				{
					// The current unit comes from the device while online.
					ReadDataFromDM(context, unitParameters[index] as string, GetCurrentUnitHandler(index));

					if (WaitForSequenceResponse(context, 3))
					{
						isSuspended = true;
						break;
					}//if (WaitForSequenceResponse(context, 3))

					index++;
					step = 2;
					continue;
				}//if (step == 3)

				if (step == 4)
				{
					if ((offsetFactorParameters == null) || (index >= offsetFactorParameters.Count))
					{
						dataManager.HistoROMBoContainer.OffsetsFactorsIndex = -1;
						index = 0;
						step = 5;
					}
					else
					{
						object offsetFactor = offsetFactorParameters[index];

						if (offsetFactor is string)
						{
							// The slot is chosen before the request, the handler writes into it.
							dataManager.HistoROMBoContainer.OffsetsFactorsIndex = index;
							ReadDataFromDM(context, (string)offsetFactor, OnReceiveUserUnitOffsetOrFactor);

							if (WaitForSequenceResponse(context, 4))
							{
								isSuspended = true;
								break;
							}//if (WaitForSequenceResponse(context, 4))
						}
						else
						{
							dataManager.HistoROMBoContainer.OffsetsFactors[index] = Convert.ToSingle(offsetFactor);
						}//if ... else

						index++;
						continue;
					}//if ... else
				}//if (step == 4)

				if (step == 5)
				{
					string[] deviceParameters = new string[] { dataManager.DetectDeviceTagParameter(), dataManager.DetectDeviceTypeParameter(), dataManager.DetectOrderCodeParameter(), dataManager.DetectSerialNumberParameter() };

					if (index >= deviceParameters.Length)
					{
						step = 6;
						break;
					}//if (index >= deviceParameters.Length)

					if (!DataHelper.IsNullOrEmptyString(deviceParameters[index]))
					{
						ReadDataFromDM(context, deviceParameters[index], GetDeviceDataHandler(index));

						if (WaitForSequenceResponse(context, 5))
						{
							isSuspended = true;
							break;
						}//if (WaitForSequenceResponse(context, 5))
					}//if (!DataHelper.IsNullOrEmptyString(deviceParameters[index]))

					index++;
					continue;
				}//if (step == 5)
			}//while (step < 6)

			// Suspending pushes unitParameters, offsetFactorParameters and index in that order; the
			// resume block above pops them in reverse.
			if (isSuspended)
			{
				// suspend until the response has been received
				context.PushObject(unitParameters);
				context.PushObject(offsetFactorParameters);
				context.PushObject(index);
				return;
			}//if (isSuspended)

			CompleteBinaryTransactionProcessing();

			context.ExecutionState = SequenceContext.SequenceExecutionState.FinishedSuccessfully;
		}//Sequence_Complete_BinaryTransactionCompletedNotificationEvent_Impl_8fc7c06d()

		/// <summary>
		/// Builds the views of the read data, sends them to the GUI and ends the read: the
		/// progress is closed, the function is completed and the listeners are told.
		/// </summary>
		private void CompleteBinaryTransactionProcessing()
		{
			Log.Notice(this, "MethodEnter: CompleteBinaryTransactionProcessing");

			// Diagram curves (converted into the displayed unit), localized events, view and
			// statistics.
			dataManager.CreateDataContainer();

			if (dataManager.HistoROMBoContainer.OriginalCurveData != null)
			{
				LocalizeUnitsInDataContainer();
				dataManager.LocalizeChannelLabesInContainer();
				dataManager.CreateEventValueList();
			}//if (dataManager.HistoROMBoContainer.OriginalCurveData != null)

			dataManager.CheckWhichFiltersEnabled();
			dataManager.ActivateAreasAfterReceivingData(ConnectionState);

			// Every flag is set so the new data replaces the whole GUI view.
			dataManager.SetAllChangedFlags(true);
			SendDataContainerToGUI();
			dataManager.SetAllChangedFlags(false);

			UpdateProgressRequest(100, 100);
			DisposeProgress();
			// complete execution of this business logic if from ocp
			CompleteFunction();

			if (ReadingCompletedEvent != null)
			{
				isReadRunning = false;
				ReadingCompletedEvent(false);
			}//if (ReadingCompletedEvent != null)

			notStartedByGUI = 0;
		}//CompleteBinaryTransactionProcessing()

		/// <summary>
		/// Gets the handler receiving all possible units of a trend channel.
		/// </summary>
		/// <param name="channel">Index of the trend channel (0 to 3)</param>
		/// <returns>The result handler</returns>
		private CoDIAReadResultDataHandler GetAllPossibleUnitsHandler(int channel)
		{
			CoDIAReadResultDataHandler[] handlers = new CoDIAReadResultDataHandler[] { OnReceiveAllPossibleUnitsOne, OnReceiveAllPossibleUnitsTwo, OnReceiveAllPossibleUnitsThree, OnReceiveAllPossibleUnitsFour };
			return handlers[channel];
		}//GetAllPossibleUnitsHandler()

		/// <summary>
		/// Gets the handler receiving the current unit of a trend channel.
		/// </summary>
		/// <param name="channel">Index of the trend channel (0 to 3)</param>
		/// <returns>The result handler</returns>
		private CoDIAReadResultDataHandler GetCurrentUnitHandler(int channel)
		{
			CoDIAReadResultDataHandler[] handlers = new CoDIAReadResultDataHandler[] { OnReceiveCurrentUnitTrendOne, OnReceiveCurrentUnitTrendTwo, OnReceiveCurrentUnitTrendThree, OnReceiveCurrentUnitTrendFour };
			return handlers[channel];
		}//GetCurrentUnitHandler()

		/// <summary>
		/// Gets the handler receiving a device information (tag, type, order code, serial number).
		/// </summary>
		/// <param name="item">Index of the device information (0 to 3)</param>
		/// <returns>The result handler</returns>
		private CoDIAReadResultDataHandler GetDeviceDataHandler(int item)
		{
			CoDIAReadResultDataHandler[] handlers = new CoDIAReadResultDataHandler[] { OnReceiveDeviceTag, OnReceiveDeviceType, OnReceiveDeviceOrderCode, OnReceiveDeviceSerialNumber };
			return handlers[item];
		}//GetDeviceDataHandler()
	}//public partial class HistoROMBusinessLogic
}//namespace LORVINOR.CoDIA.HistoROM.BO
