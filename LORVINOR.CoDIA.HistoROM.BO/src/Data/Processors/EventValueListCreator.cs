/*
 * Merges the container's localized events and the recorded curve points into one table,
 * HistoRomEventValueList, where each row holds either an event or a set of channel values.
 * CreateEventValueList walks the two streams like a merge, always taking the one whose current
 * span is larger. It relies on span helpers from DeviceEventBase and on the device operating hours
 * passed to that base class first. It must run after LocalizeEvents has filled HistoROMEventData
 * and after HistoROMCurveData holds its channels.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using LORVINOR.CoDIA.HistoROM.BO.Data.Types;
using LORVINOR.CoDIA.HistoROM.Common.Data;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;

using LORVINOR.PCSW.ComponentLayer;

namespace LORVINOR.CoDIA.HistoROM.BO.Data.Processors
{
    public class EventValueListCreator : DeviceEventBase
    {

        public EventValueListCreator()
        {
            Log.Notice(this, "MethodEnter: EventValueListCreator");
        }

        /// <summary>
        /// The number of rows is the event count plus the point count of the first curve that has
        /// points. At least four curve channels must exist, because channels 0 to 3 are indexed
        /// directly. Every non-null channel must have as many points as that first curve.
        /// </summary>
        public void CreateEventValueList(HistoROMBODataContainer dataContainer)
        {
            Log.Notice(this, "MethodEnter: CreateEventValueList");
            DbC.RequireParameterNotNull(this, dataContainer);
            DbC.RequireParameterNotNull(this, dataContainer.OriginalCurveData);   // Shouldn't be null at that stage
            DbC.RequireParameterNotNull(this, dataContainer.HistoROMCurveData);
            int iEventIndex = 0;
            int iEvents = 0;
            int iValueIndex = 0;
            int iValues = 0;
            BoHistoROMEventValueListElement oEvListElement;
            TimeSpan tsEvent = new TimeSpan(0,0,0);
            TimeSpan tsValue = new TimeSpan(0,0,0);


            // Hands the base class the operating hours that the later deviceOperationHours value
            // depends on.
            base.SetDeviceOperationHours(dataContainer.OriginalCurveData.OperationHourInSeconds);
            int iElementsMax = 0;
            // With no events, tsEvent stays zero and every row becomes a value row.
            if (dataContainer.HistoROMEventData != null)
            {
                iEvents = dataContainer.HistoROMEventData.Length;
                iElementsMax = iElementsMax + iEvents;
                if (iElementsMax > 0)
                {
                    tsEvent = GetTimeSpanFromListTimeStamp(dataContainer.HistoROMEventData[iEventIndex].OperationTime);
                }
            }

            // Only the first curve with points sets the value count and the first value span; the
            // break skips the rest.
            foreach (BoHistoROMCurveData oCurve in dataContainer.HistoROMCurveData)
            {
                if (oCurve.CurvePoints != null)
                {
                    iValues = oCurve.CurvePoints.Length;
                    iElementsMax = iElementsMax + iValues;
                    if (oCurve.CurvePoints.Length > iValueIndex)
                    {
                        tsValue = GetTimeSpanFromValueTime(oCurve.CurvePoints[iValueIndex].X);
                    }
                    break;
                }
            }

            // With no events and no points, HistoRomEventValueList is left as it was.
            if (iElementsMax > 0)
            {
                BoHistoROMEventValueListElement[] eventValueList = new BoHistoROMEventValueListElement[iElementsMax];
                for (int i = 0; i < iElementsMax; i++)
                {
                    oEvListElement = new BoHistoROMEventValueListElement();
                    // Row numbers are 1-based strings.
                    oEvListElement.SequenceID = (i + 1).ToString();

                    // An event wins only when its span is strictly larger, so on a tie the value
                    // row comes first. The rows come out ordered by larger span first only when
                    // each stream is already ordered that way.
                    if (tsEvent > tsValue)
                    {
                        if (iEventIndex < iEvents)
                        {
                            oEvListElement.HistoRomEvent = dataContainer.HistoROMEventData[iEventIndex];
                            oEvListElement.OperationHours = dataContainer.HistoROMEventData[iEventIndex].OperationTime;
                            oEvListElement.TimeStamp = dataContainer.HistoROMEventData[iEventIndex].TimeStamp;
                            oEvListElement.PositionAxisX = dataContainer.HistoROMEventData[iEventIndex].PositionAxisX;
                            // Writes the row number back into the event, replacing the entries
                            // index that LocalizeEvents stored.
                            dataContainer.HistoROMEventData[iEventIndex].Sequence = oEvListElement.SequenceID;
                            iEventIndex++;
                            if (iEventIndex < dataContainer.HistoROMEventData.Length)
                            {
                                tsEvent = GetTimeSpanFromListTimeStamp(dataContainer.HistoROMEventData[iEventIndex].OperationTime);
                            }
                            else
                            {
                                // A zero span marks the event stream as used up, so every later
                                // comparison picks a value.
                                tsEvent = new TimeSpan(0, 0, 0);
                            }
                        }
                        else
                        {
                            Log.Error(this, string.Format("EventValueListCreator has tried to Access an non existing event. EventTimestamp:{0}; Valuetimestamp:{1}", tsEvent.ToString(), iEvents.ToString()));
                        }
                    }
                    else
                    {
                        if (iValueIndex < iValues)
                        {
                            // Each non-null channel fills its own column. The X position and the
                            // channel used to read the next span come from the highest-numbered
                            // non-null channel.
                            int iPosChannel = 0;
                            float fPosValue = 0;
                            if (dataContainer.HistoROMCurveData[0].CurvePoints != null)
                            {
                                // Builds a printf-style format by putting '%' before the channel's
                                // FormatStringUnit.
                                oEvListElement.ChannelOne = DataHelper.Sprintf(String.Format("%{0}", dataContainer.HistoROMCurveData[0].FormatStringUnit),
                                    dataContainer.HistoROMCurveData[0].CurvePoints[iValueIndex].Y).Trim();
                                fPosValue = dataContainer.HistoROMCurveData[0].CurvePoints[iValueIndex].X;
                            }
                            if (dataContainer.HistoROMCurveData[1].CurvePoints != null)
                            {
                                oEvListElement.ChannelTwo = DataHelper.Sprintf(String.Format("%{0}", dataContainer.HistoROMCurveData[1].FormatStringUnit),
                                    dataContainer.HistoROMCurveData[1].CurvePoints[iValueIndex].Y).Trim();
                                fPosValue = dataContainer.HistoROMCurveData[1].CurvePoints[iValueIndex].X;
                                iPosChannel = 1;
                            }
                            if (dataContainer.HistoROMCurveData[2].CurvePoints != null)
                            {
                                oEvListElement.ChannelThree = DataHelper.Sprintf(String.Format("%{0}", dataContainer.HistoROMCurveData[2].FormatStringUnit),
                                    dataContainer.HistoROMCurveData[2].CurvePoints[iValueIndex].Y).Trim();
                                fPosValue = dataContainer.HistoROMCurveData[2].CurvePoints[iValueIndex].X;
                                iPosChannel = 2;
                            }
                            if (dataContainer.HistoROMCurveData[3].CurvePoints != null)
                            {
                                oEvListElement.ChannelFour = DataHelper.Sprintf(String.Format("%{0}", dataContainer.HistoROMCurveData[3].FormatStringUnit),
                                    dataContainer.HistoROMCurveData[3].CurvePoints[iValueIndex].Y).Trim();
                                fPosValue = dataContainer.HistoROMCurveData[3].CurvePoints[iValueIndex].X;
                                iPosChannel = 3;
                            }

                            // The distance between the device's operating time and this value's
                            // time, used to date the value.
                            TimeSpan oTempTime = deviceOperationHours - tsValue;
                            oEvListElement.TimeStamp = "-";
                            oEvListElement.OperationHours = GetWellFormedDeviceTimeStamp(tsValue);
                            oEvListElement.PositionAxisX = fPosValue;

                            // A value gets a date only while events remain and the next event has
                            // a real timestamp. The TotalSeconds test also stops the array access
                            // when the events are used up or missing, because tsEvent is then
                            // zero.
                            if ((tsEvent.TotalSeconds > 0) && (dataContainer.HistoROMEventData[iEventIndex].TimeStamp != "-"))
                            {
                                oEvListElement.TimeStamp = dataContainer.OriginalCurveData.OperationHourEqualDateTime.Subtract(oTempTime).ToString();
                            }

                            iValueIndex++;

                            // After the last point, tsValue becomes zero, so the remaining events
                            // win every comparison.
                            if ((dataContainer.HistoROMCurveData[iPosChannel].CurvePoints != null) &&
                                (iValueIndex < dataContainer.HistoROMCurveData[iPosChannel].CurvePoints.Length))
                            {
                                tsValue = GetTimeSpanFromValueTime(dataContainer.HistoROMCurveData[iPosChannel].CurvePoints[iValueIndex].X);
                            }
                            else
                            {
                                tsValue = new TimeSpan(0, 0, 0);
                            }
                        }
                        else
                        {
                            Log.Error(this, string.Format("EventValueListCreator has tried to Access an non existing value. EventTimestamp:{0}; Valuetimestamp:{1}", tsEvent.ToString(), iEvents.ToString()));
                        }
                    }
                    eventValueList[i] = oEvListElement;
                }

                // The finished table replaces the previous one.
                dataContainer.HistoRomEventValueList = eventValueList;
            }
        }
    }
}
