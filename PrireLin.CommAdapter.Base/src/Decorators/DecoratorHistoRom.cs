/*
 * Turns a raw byte stream read from a device into per-channel float arrays. The constructor takes
 * the read request from the parent job, hooks the prepare/status events and creates the result
 * object; Dispose unhooks the events. Parsing helpers copy the responded parameter strings into
 * internalCommData, including which of four input selectors are on. SetRawData fills its
 * RawDataStream chunk by chunk, and IsDataReadComplete compares internalReadDataOffset with the
 * stream's length. ConcentrateData needs both steps done: the selectors decide which channels take
 * part, and the complete stream is converted and cut into equal slices handed to them in channel
 * order 1 to 4.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.BasicDataTypes.BasicLists;
using CoDIA.Infrastructure.Logging;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.DataTypes;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.Implementations;
namespace PrireLin.CommAdapter.Base.Decorators
{
    /// <summary>
    /// Actions is left empty; the protected helpers below expose the parsing, buffering and
    /// conversion steps to derived classes.
    /// </summary>
    public class DecoratorHistoRom : TransactionDecorator
    {
        /// <summary>
        /// Shared working state for one transfer: parsed parameters, input selectors, the raw byte
        /// stream and the four per-channel lists, read or written by the helpers below.
        /// </summary>
        protected CaInternalDataHistoRom internalCommData = new CaInternalDataHistoRom();
        protected CaBinaryTransferRequestDataRead BinaryTransferRequestDataRead;
        /// <summary>
        /// Byte position in RawDataStream; IsDataReadComplete treats the read as finished once it
        /// is at or past the stream length. As a ushort it can express offsets up to 65535.
        /// </summary>
        protected ushort internalReadDataOffset;

        public DecoratorHistoRom(ICaTaskBus task)
            : base(task)
        {
            // Direct cast: if the parent job's request data is not a
            // CaBinaryTransferRequestDataRead, construction fails with InvalidCastException.
            BinaryTransferRequestDataRead = ((CaBinaryTransferRequestDataRead)ParentCaJob.RequestData.RequestData);

            // Paired with DetachOnPrepareAndGetStatusFinishedEvent in Dispose.
            AttachOnPrepareAndGetStatusFinishedEvent();
            Status = CaStatus.Initialized;
            // Goes through the typed setter below, so base.ResponseData holds a
            // CaBinaryTransferResultDataHistoRom from the start and the typed getter's cast
            // succeeds.
            ResponseData = new CaBinaryTransferResultDataHistoRom();
        }

        public CaBinaryTransferPropertySetHistoRom RequestData
        {
            get
            {
                // Cast of the base request; throws InvalidCastException if the base holds another
                // property-set type.
                return (CaBinaryTransferPropertySetHistoRom)base.RequestData;
            }
        }

        public new CaBinaryTransferResultDataHistoRom ResponseData
        {
            get
            {
                return (CaBinaryTransferResultDataHistoRom)base.ResponseData;
            }
            set
            {
                base.ResponseData = value;
            }
        }

        public override void Dispose()
        {
            // The decorator is removed from the event before the base class disposes.
            DetachOnPrepareAndGetStatusFinishedEvent();
            base.Dispose();
        }

        /// <summary>
        /// Indicates if all input selectors are explicit be defined [paramHBInputSelector1;paramHBInputSelector2;paramHBInputSelector3;paramHBInputSelector4]
        /// else it should be fetched with [paramHbInputSelector]
        /// </summary>
        protected static bool AreInputSelectorsExplicitlyDefined(string[] reqParameterNameAlias)
        {
            // Counts entries equal (ordinal, case-sensitive) to one of the four selector aliases
            // and returns true as soon as the count reaches four. Example:
            // {"paramHBMaxTrendEntries", "paramHBInputSelector1", "paramHBInputSelector2",
            // "paramHBInputSelector3", "paramHBInputSelector4"} reaches four at the last entry and
            // returns true; with only three selector aliases the loop ends and false is returned.
            // A null array or null element throws NullReferenceException.
            int inputSelectorCount = 0;
            for (int i = 0; i < reqParameterNameAlias.Length; i++)
            {
                string alias = reqParameterNameAlias[i];
                if (alias.Equals("paramHBInputSelector1") ||
                    alias.Equals("paramHBInputSelector2") ||
                    alias.Equals("paramHBInputSelector3") ||
                    alias.Equals("paramHBInputSelector4"))
                {
                    inputSelectorCount++;
                    if (inputSelectorCount == 4)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Depends of used name alias this method read his input content into the internalCommData
        /// </summary>
        protected static void SetRespondedParameterValues2InternalCommDataHART(CaInternalDataHistoRom internalCommData, string[] reqParameterNames, IDictionary resParameters, IDictionary arguments)
        {
            // Shared parsing runs first; the HART variant then also reads paramHBTrendInterval
            // with float.Parse, which uses the current culture's number format and throws on text
            // it cannot parse.
            SetRespondedParameterValues2InternalCommData(internalCommData, reqParameterNames, resParameters, arguments);

            //specific settings for devices with HART (8xy --> HART)
            internalCommData.TrendIntervall = float.Parse((string)resParameters["paramHBTrendInterval"]);
        }

        protected static void SetRespondedParameterValues2InternalCommDataNotHART(CaInternalDataHistoRom internalCommData, string[] reqParameterNames, IDictionary resParameters, IDictionary arguments)
        {
            // Shared parsing runs first; this variant instead takes the operation hours in seconds
            // and stamps the local time of capture next to them, both of which ConcentrateData
            // copies into the result.
            SetRespondedParameterValues2InternalCommData(internalCommData, reqParameterNames, resParameters, arguments);

            //specific settings for devices without HART 
            internalCommData.operationHourInSeconds_res = uint.Parse((string)resParameters["paramHBOperationHours"]);
            // Local clock time, not UTC; it marks when operationHourInSeconds_res was read.
            internalCommData.operationHourEqualsDateTime = DateTime.Now;
        }

        protected override void Actions()
        {
        }

        /************************************************************************
       *  Internal
       ***********************************************************************/
       #region Methods

        /// <summary>
        /// Indicates if at least one channel has been activated
        /// </summary>
        protected bool AreChannelsActive()
        {
            // True if any of the four selectors differs from InputSelectorOff; false only when all
            // four equal it. InputSelectorOff must already be parsed from the arguments for the
            // comparison to be meaningful.
            return internalCommData.InputSelector4 != internalCommData.InputSelectorOff ||
                   internalCommData.InputSelector3 != internalCommData.InputSelectorOff ||
                   internalCommData.InputSelector2 != internalCommData.InputSelectorOff ||
                   internalCommData.InputSelector1 != internalCommData.InputSelectorOff;
        }
        /// <summary>
        /// Converts the byte stream into values
        /// </summary>
        /// <param name="commData"></param>
        /// <param name="responseData"></param>
        /// <returns></returns>
        protected CaResult ConcentrateData(CaInternalDataHistoRom commData, CaHistoRomData responseData)
        {
            // transfer rawdata (4 bytes) to singles
            responseData.DeviceSWOption = commData.SWOption_req;

            // 16bit operation hour not needed
            responseData.OperationHourInSeconds = commData.operationHourInSeconds_res;
            responseData.OperationHourEqualDateTime = commData.operationHourEqualsDateTime;
            // The numeric filter option is cast straight to the enum; a value with no matching
            // member is kept as is, since C# enum casts do not validate.
            responseData.OptionFilter = (CaHistoRomFilterOption)commData.FilterOption_req;

            responseData.TrendIntervall = commData.TrendIntervall;
            responseData.TrendStorageTimeInSeconds = commData.trendStorageTimeInSeconds_res;
            responseData.InputSelectorOff = commData.InputSelectorOff;
            responseData.Channel1InputSelector = commData.InputSelector1;
            responseData.Channel2InputSelector = commData.InputSelector2;
            responseData.Channel3InputSelector = commData.InputSelector3;
            responseData.Channel4InputSelector = commData.InputSelector4;

            // Enqueue order 1 to 4 fixes which slice each channel gets: the first active channel
            // receives the first slice of the stream.
            Queue activeChannelDataQueue = new Queue();
            if (commData.InputSelector1 != commData.InputSelectorOff) { activeChannelDataQueue.Enqueue(commData.PossibleChannel1Data); }
            if (commData.InputSelector2 != commData.InputSelectorOff) { activeChannelDataQueue.Enqueue(commData.PossibleChannel2Data); }
            if (commData.InputSelector3 != commData.InputSelectorOff) { activeChannelDataQueue.Enqueue(commData.PossibleChannel3Data); }
            if (commData.InputSelector4 != commData.InputSelectorOff) { activeChannelDataQueue.Enqueue(commData.PossibleChannel4Data); }
            // With no active channel there is nothing to split into, and returning here also keeps
            // the division further down from dividing by zero.
            if (activeChannelDataQueue.Count == 0)
            {
                Helper.Logger.WriteError(this, ResponseData, "historom channel are all deactivated");
                return CaResult.Error;
            }
            // Data Sanitizing required
            if (commData.RawDataStream.Length % 4 != 0)
            {
                Helper.Logger.WriteError(this, ResponseData, "historom rawdata length " + commData.RawDataStream.Length + " is invalid.");
                return CaResult.Error;
            }

            // Every value is one 4-byte float, so the length was checked above to be a multiple of
            // four; >> 2 divides by four, e.g. 48 bytes give 12 values.
            float[] dataStream = new float[commData.RawDataStream.Length >> 2];
            LogWriteRawDataStream("raw datastream", commData.RawDataStream);
            for (int i = 0, j = 0; i < commData.RawDataStream.Length; i += 4)
            {
                // i steps through the bytes in fours while j counts output values;
                // BigBitConverter.ToSingle reads the 4 bytes starting at i.
                dataStream[j++] = BigBitConverter.ToSingle(commData.RawDataStream, i);
            }
            LogWriteArrayValues("datastream", dataStream);
            // Each active channel must get the same number of values. Example: 12 values and 3
            // active channels give slices of 4 and pass; 10 values and 4 channels give 2, and
            // 2×4=8≠10, so the data is rejected.
            int sizeOfSlide = dataStream.Length / activeChannelDataQueue.Count;
            if (sizeOfSlide * activeChannelDataQueue.Count != dataStream.Length)
            {
                Helper.Logger.WriteError(this, ResponseData, "historom channel data are not equal sizable. Active Channel(s):" + activeChannelDataQueue.Count + ", count of values: " + dataStream.Length);
                return CaResult.Error;
            }

            // Appends the slices to the channel lists; the response arrays are still built and the
            // lists cleared afterwards even if this returned Error, and that result is what the
            // method returns. Clearing matters because the lists are appended to, so a later
            // conversion would otherwise include this one's values.
            CaResult resultState = ShareDataPackageWithActiveChannels(activeChannelDataQueue, dataStream, sizeOfSlide);
            // GetFloatArray turns each of the four lists, active or not, into the array the
            // response exposes; LogWriteArrayValues skips any null result.
            responseData.Channel1Data = commData.GetFloatArray(commData.PossibleChannel1Data, true);
            LogWriteArrayValues("Channel1Data", responseData.Channel1Data);
            responseData.Channel2Data = commData.GetFloatArray(commData.PossibleChannel2Data, true);
            LogWriteArrayValues("Channel2Data", responseData.Channel2Data);
            responseData.Channel3Data = commData.GetFloatArray(commData.PossibleChannel3Data, true);
            LogWriteArrayValues("Channel3Data", responseData.Channel3Data);
            responseData.Channel4Data = commData.GetFloatArray(commData.PossibleChannel4Data, true);
            LogWriteArrayValues("Channel4Data", responseData.Channel4Data);

            // remove lead channelDatas
            commData.ClearPossibleChannelDataArrays();

            return resultState;
        }

        protected override void GetStatus()
        {
            ProgressChange(10, "GetStatus");
            // Reports progress 10 and hands the status query to the bus task.
            BusTask.GetStatus();
        }

        protected bool IsDataReadComplete()
        {
            // Sets Result to Success as a side effect when complete. An empty RawDataStream counts
            // as complete at offset 0.
            if (internalReadDataOffset >= internalCommData.RawDataStream.Length)
            {
                Result = CaResult.Success;
                Helper.Logger.WriteInfo(this, "DecoratorReadHR ReadData success");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Indicator if there could be charged historom 1:T608/T609 function extend case
        /// </summary>
        /// <returns></returns>
        protected bool IsSWOptionHistoromExtendedActive()
        {
            // A missing argument means not active; a present value must be a boxed bool or the
            // unboxing cast throws.
            if (!Arguments.Contains("sWOptionActivated")) { return false; }
            return (bool)Arguments["sWOptionActivated"];
        }

        protected bool IsUserRoleService()
        {
            // True only when the parsed paramUserRole value equals exactly this code.
            return internalCommData.userLevelValue_res == 0x8128;
        }

        protected override void Prepare()
        {
            ProgressChange(1, "Prepare HR1");
            // Reports progress 1 and starts the state machine with no result yet (NONE).
            Execute(SMCurveStateResult.NONE);
        }

        protected bool SetRawData(int pos, byte[] dataValue)
        {
            bool moreDataToRead = false;
            try
            {
                // End position the chunk would reach in RawDataStream.
                int maxCopyArray = pos + dataValue.Length;
                if (internalCommData.RawDataStream.Length >= maxCopyArray)
                {
                    Array.Copy(dataValue, 0, internalCommData.RawDataStream, pos, dataValue.Length);
                }
                else
                {
                    // The chunk runs past the stream's end, so only the part that fits is copied.
                    // Example: a 100-byte stream, pos 96 and an 8-byte chunk give 104 > 100, so 4
                    // bytes are copied and the rest dropped. If pos is already beyond the end, the
                    // count is negative and Array.Copy throws, which the catch below handles.
                    Array.Copy(dataValue, 0, internalCommData.RawDataStream, pos, internalCommData.RawDataStream.Length - pos);
                }
                // Reached after any successful copy, truncated or not; false is returned only when
                // an exception was caught.
                moreDataToRead = true;
            }
            catch (Exception ex)
            {
                Log.Error(this, MethodBase.GetCurrentMethod().Name, ex);
                // An overrun of the stream (e.g. pos 104 into 100 bytes) is logged as critical;
                // any other copy failure, such as a negative pos, goes to DbC.Fail.
                if (pos + dataValue.Length > internalCommData.RawDataStream.Length)
                {
                    Log.Critical(this, "more curve data then set!");
                }
                else
                {
                    CoDIA.Infrastructure.DesignByContract.DbC.Fail(this, "Curve data cannot set dataValue.", ex);
                }
            }
            return moreDataToRead;
        }

        #endregion

        #region Private-Methods

        private static void SetRespondedParameterValues2InternalCommData(CaInternalDataHistoRom internalCommData, string[] reqParameterNames, IDictionary resParameters, IDictionary arguments)
        {
            // Each responded value arrives as a string and is parsed here; a value that does not
            // parse throws out of this method, leaving internalCommData partly filled.
            internalCommData.MaxTrendEntries_req = ushort.Parse((string)resParameters["paramHBMaxTrendEntries"]);

            internalCommData.AreInputSelectorsExplicitlyDefined = AreInputSelectorsExplicitlyDefined(reqParameterNames);
            // Selectors are only read when all four aliases were requested; otherwise this method
            // leaves InputSelector1..4 as they were.
            if (internalCommData.AreInputSelectorsExplicitlyDefined)
            {
                internalCommData.InputSelector4 = ushort.Parse((string)resParameters["paramHBInputSelector4"]);
                internalCommData.InputSelector3 = ushort.Parse((string)resParameters["paramHBInputSelector3"]);
                internalCommData.InputSelector2 = ushort.Parse((string)resParameters["paramHBInputSelector2"]);
                internalCommData.InputSelector1 = ushort.Parse((string)resParameters["paramHBInputSelector1"]);
            }
            // Unboxing cast: the argument must hold a boxed ushort exactly; a boxed int, for
            // instance, throws InvalidCastException.
            internalCommData.InputSelectorOff = (ushort)arguments["hbInputSelectorOffValue"];

            internalCommData.SWOption_req = uint.Parse((string)resParameters["paramSWOptionEnabledOverview"]);
            internalCommData.SWOptionEnumItems_req = (EDDListType)resParameters["paramSWOptionEnabledOverviewBitEnumList"];

            internalCommData.userLevelValue_res = ushort.Parse((string)resParameters["paramUserRole"]);
            internalCommData.InputSelectorEnum = (EDDListType)resParameters["paramHBInputSelectorEnumList_1"];
        }

        private void LogWriteArrayValues(string source, float[] stream)
        {
            // Null arrays produce no log entry.
            if (stream == null) { return; }

            System.Text.StringBuilder logMsg = new System.Text.StringBuilder();

            logMsg.Append(source);
            logMsg.Append(", converted values: {");
            for (int i = 0; i < stream.Length; i++)
            {
                // Each value gets three decimals, in the current culture's format, followed by a
                // ", " separator.
                logMsg.AppendFormat("{0:0.000}, ", stream[i]);
            }
            try
            {
                logMsg.Remove(logMsg.Length - 3, 1);
            }
            catch (Exception)
            {
            }
            logMsg.Append("}");
            Helper.Logger.WriteInfo(this, logMsg.ToString());
        }

        /// <summary>
        /// Hands consecutive pieces of dataStream, each sizeOfSlide long, to the queued channel
        /// lists in dequeue order. Example: 12 values, channels 1 and 3 active and a slice of 6
        /// give channel 1 values 0–5 and channel 3 values 6–11. The lists are appended to, not
        /// replaced.
        /// </summary>
        private CaResult ShareDataPackageWithActiveChannels(Queue activeChannelDataQueue, float[] dataStream, int sizeOfSlide)
        {
            // The count is taken before the loop empties the queue, so the error message can still
            // report it.
            int activeChannelCount = activeChannelDataQueue.Count;
            int activeArrayLength;

            float[] valueTmp;
            ArrayList channelData;
            CaResult resultState;
            try
            {
                activeArrayLength = 0;
                while (activeChannelDataQueue.Count > 0)
                {
                    valueTmp = new float[sizeOfSlide];
                    Array.Copy(dataStream, activeArrayLength, valueTmp, 0, sizeOfSlide);
                    // Queue items must be ArrayLists; anything else throws InvalidCastException,
                    // which is caught below.
                    channelData = (ArrayList)activeChannelDataQueue.Dequeue();
                    channelData.AddRange(valueTmp);
                    // The next slice starts where this one ended.
                    activeArrayLength += sizeOfSlide;
                }
                resultState = CaResult.Success;
            }
            catch (Exception ex)
            {
                // On failure, channels dequeued before the error keep the values already added to
                // them, and Error is returned.
                Log.Error(this, ex.Message, ex);
                Helper.Logger.WriteError(this, ResponseData, "historom data/channel error. There are {0} active Channel(s) and they should share data package of {1} equaly.", activeChannelCount, dataStream.Length);
                return CaResult.Error;
            }
            return resultState;
        }
        #endregion
    }
}
