using System;
using System.Reflection;
using System.Text;
using CoDIA.Infrastructure.Logging;


namespace LORVINOR.CoDIA.HistoROM.Common.Data
{
    /// <summary>
    /// Base class for all device events.
    /// </summary>
    public class DeviceEventBase
    {
        /// <summary>
        /// Gets or sets the time of device operation in hours when the event occurred.
        /// </summary>
        protected TimeSpan deviceOperationHours;


        /// <summary>
        /// deviceOperationHours stays TimeSpan.Zero until one of the SetDeviceOperationHours
        /// overloads runs, so offsets taken before that start at operating time zero.
        /// </summary>
        public DeviceEventBase()
        {
            Log.Notice(this, "MethodEnter: DeviceEventBase");
        }

        /// <summary>
        /// Gets the TimeSpan from a given string which conforms to the device timestamp format.
        /// </summary>
        /// <param name="timeStampDevice">The string value with the device timestamp format.</param>
        /// <returns>The TimeSpan calculated from the given device timestamp string. If an 
        /// error occurred, a TimeSpan is returned that lies 5 seconds before the start of the 
        /// measurement.</returns>
        public static TimeSpan GetTimeSpanFromDeviceTimeStamp(string timeStampDevice)
        {
            // Fields are read by position only. A null string, fewer than four fields or a
            // non-numeric field throws inside this block and ends in the -5 s fallback. A
            // colon-format stamp yields a single token and fails the same way. Field values are
            // not range-checked: "0000d25h00m00s" normalises to one day and one hour.
            try
            {
                // the timeStampDevice is made up like this: "0012d23h34m59s"
                string[] tokenDevice = timeStampDevice.Split(new char[] {'d', 'h', 'm', 's'});
                bool negative = timeStampDevice.StartsWith("-", StringComparison.Ordinal);

                // There are 5 tokens, but taking just the first 4.
                TimeSpan parsed = new TimeSpan(Math.Abs(Convert.ToInt32(tokenDevice[0])), Convert.ToInt32(tokenDevice[1]),
                                    Convert.ToInt32(tokenDevice[2]), Convert.ToInt32(tokenDevice[3]));
                return negative ? parsed.Negate() : parsed;
            }
            catch (Exception ex)
            {
                Log.Error("LORVINOR.CoDIA.HistoROM.Common.Data.DeviceEventBase", 
                    string.Format("{0} value: {1}", 
                                                 MethodBase.GetCurrentMethod().Name, timeStampDevice), ex);
                // Five seconds before operating time zero. The list parser and
                // GetTimeSpanFromValueTime return the same value on failure, and
                // GetWellFormedDeviceTimeStamp writes it as "-0000:00:00:05".
                return new TimeSpan(0, 0, -5);
            }
        }

        /// <summary>
        /// Gets the TimeSpan from a given string which conforms to the list timestamp format.
        /// </summary>
        /// <param name="timeStampList">The string with the time events timestamp format.</param>
        /// <returns>The TimeSpan value calculated from the given time events timestamp
        /// string. If an error occurred, a TimeSpan is returned that lies 5 second before 
        /// the start of the measurement.</returns>
        public static TimeSpan GetTimeSpanFromListTimeStamp(string timeStampList)
        {
            // Example: "0012:23:34:59" gives 12 days 23:34:59. Tokens past the fourth are ignored.
            // Null, fewer than four tokens or non-numeric text end in the catch.
            try
            {
                // the timeStampList is made up like this: "0012:23:34:59"
                string[] tokenList = timeStampList.Split(new char[] {':'});
                bool negative = timeStampList.StartsWith("-", StringComparison.Ordinal);

                // There are 4 tokens.
                TimeSpan parsed = new TimeSpan(Math.Abs(Convert.ToInt32(tokenList[0])), Convert.ToInt32(tokenList[1]),
                              Convert.ToInt32(tokenList[2]), Convert.ToInt32(tokenList[3]));
                return negative ? parsed.Negate() : parsed;
            }
            catch (Exception ex)
            {
                Log.Error("LORVINOR.CoDIA.HistoROM.Common.Data.DeviceEventBase", 
                    string.Format("{0} value: {1}",
                                                 MethodBase.GetCurrentMethod().Name, timeStampList), ex);
                return new TimeSpan(0, 0, -5);
            }
        }

        /// <summary>
        /// Gets a string with the well-formed device timestamp format.
        /// </summary>
        /// <param name="valueTime">The TimeSpan which has to be converted into a string object.</param>
        /// <returns>The string with a well-formed device timestamp format out of a 
        /// given TimeSpan. If an error occurred, a device timestamp
        /// is returned that is 5 seconds before the start of the measurement.</returns>
        public static string GetWellFormedDeviceTimeStamp(TimeSpan valueTime)
        {
            StringBuilder timeStampDevice = new StringBuilder();

            // The output uses the colon list format, so GetTimeSpanFromListTimeStamp reads it
            // back, not the device parser. Example: 1 day 02:03:04 gives "0001:02:03:04". D4 and
            // D2 set a minimum width only, so 12345 days print as five digits. Fractions of a
            // second are dropped.
            try
            {
                // First, if the TimeSpan is a negative value.
                if (valueTime.TotalSeconds < 0)
                {
                    // The sign is written once in front and every field as an absolute value,
                    // because each component of a negative TimeSpan is negative or zero. Example:
                    // minus 1 h 2 min 3 s gives "-0000:01:02:03". Minus 0.4 s gives
                    // "-0000:00:00:00".
                    timeStampDevice.Append("-");
                }

                // Next, the days have to be fetched and four positions have to be reserved 
                // for the day value.
                timeStampDevice.Append(string.Format("{0:D4}", Math.Abs(valueTime.Days)));
                timeStampDevice.Append(":");

                // Same for the hours. Two positions have to be reserved.
                timeStampDevice.Append(string.Format("{0:D2}", Math.Abs(valueTime.Hours)));
                timeStampDevice.Append(":");

                // Same for the minutes. Two positions have to be reserved.
                timeStampDevice.Append(string.Format("{0:D2}", Math.Abs(valueTime.Minutes)));
                timeStampDevice.Append(":");

                // Same for the seconds. Two positions have to be reserved.
                timeStampDevice.Append(string.Format("{0:D2}", Math.Abs(valueTime.Seconds)));

                return timeStampDevice.ToString();
            }
            catch (Exception ex)
            {
                Log.Warn("LORVINOR.CoDIA.HistoROM.Common.Data.DeviceEventBase", MethodBase.GetCurrentMethod().Name, ex);
                // The -5 s sentinel, written in this colon format.
                return "-0000:00:00:05";
            }
        }

        /// <summary>
        /// Gets a string with the event timestamp format.
        /// </summary>
        /// <param name="valueTime">The TimeSpan which has to be converted into a string object.</param>
        /// <returns>The string with a event timestamp format out of a given TimeSpan. If an 
        /// error occurred, a zero event timestamp is returned.</returns>
        public static string GetEventTimeStamp(TimeSpan valueTime)
        {
            StringBuilder timeStampEvent = new StringBuilder();

            // The output uses the d/h/m/s device format that GetTimeSpanFromDeviceTimeStamp
            // parses. Example: 12 days 23:34:59 gives "0012d23h34m59s".
            try
            {
                // First, if the TimeSpan is a negative value.
                if (valueTime.TotalSeconds < 0)
                {
                    // Sign handling as in GetWellFormedDeviceTimeStamp: one leading "-" and
                    // absolute field values.
                    timeStampEvent.Append("-");
                }

                // Second, the days have to be fetched and four positions have to be reserved 
                // for the day value.
                timeStampEvent.Append(string.Format("{0:D4}", Math.Abs(valueTime.Days)));
                timeStampEvent.Append("d");

                // Same for the hours. Two positions have to be reserved.
                timeStampEvent.Append(string.Format("{0:D2}", Math.Abs(valueTime.Hours)));
                timeStampEvent.Append("h");
                
                // Same for the minutes. Two positions have to be reserved.
                timeStampEvent.Append(string.Format("{0:D2}", Math.Abs(valueTime.Minutes)));
                timeStampEvent.Append("m");
                
                // Same for the seconds. Two positions have to be reserved.
                timeStampEvent.Append(string.Format("{0:D2}", Math.Abs(valueTime.Seconds)));
                timeStampEvent.Append("s");

                return timeStampEvent.ToString();
            }
            catch (Exception ex)
            {
                Log.Warn("LORVINOR.CoDIA.HistoROM.Common.Data.DeviceEventBase", MethodBase.GetCurrentMethod().Name, ex);
                // Unlike the other fallbacks in this class, this one is zero, not five seconds
                // before the start.
                return "0000d00h00m00s";
            }
        }

        /// <summary>
        /// Makes a TimeSpan out of a given number of second.
        /// </summary>
        /// <param name="operationHour">The time in seconds.</param>
        /// <returns>A TimeSpan as the value that belongs to the given number of seconds.
        /// </returns>
        public static TimeSpan MakeTimeSpanOutOfSeconds(uint operationHour)
        {
            // Calculating the total number of minutes which is the seconds divided by 60 
            // seconds each of 1 minute.
            uint totalNumberOfMinutes = operationHour / 60;

            // Calculating the total number of hours.
            uint totalNumberOfHours = totalNumberOfMinutes / 60;

            // Calculating the total number of days which is the total number of hours 
            // divided by 24 hours.
            int totalNumberOfDays = (int)totalNumberOfHours / 24;

            // Calculating the number of hours days which is the total number of hours 
            // less the 24 hours of each day.
            int numberOfHours = (int)totalNumberOfHours - (24 * totalNumberOfDays);

            // Calculating the number of minutes days which is the minutes number 
            // modulo the hours and the days.
            int numberOfMinutes = (int)totalNumberOfMinutes - (60 * numberOfHours)
                                    - (24 * 60 * totalNumberOfDays);

            // Calculation the number of seconds.
            int numberOfSeconds = (int)operationHour - (60 * numberOfMinutes)
                                    - (60 * 60 * numberOfHours)
                                    - (60 * 60 * 24 * totalNumberOfDays);

            // Integer division leaves 0-23 hours, 0-59 minutes and 0-59 seconds beside the whole
            // days. Example: 90061 s gives 1501 min, then 25 h, then 1 day, 1 h, 1 min, 1 s.
            return new TimeSpan(totalNumberOfDays, numberOfHours, numberOfMinutes, numberOfSeconds);
        }

        /// <summary>
        /// Gets the TimeSpan of the given time value and the deviceOperationHours 
        /// member variable.
        /// </summary>
        /// <param name="valueTime">A time value in seconds which is added to the 
        /// deviceOperationHours object.</param>
        /// <returns>The TimeSpan which combines the given time span with the class 
        /// member that represents the device operation hours. If an error occurs,
        /// a TimeSpan is returned which lies 5 seconds before the start of the measurement.
        /// </returns>
        protected TimeSpan GetTimeSpanFromValueTime(float valueTime)
        {
            // The float is truncated toward zero to whole seconds before it is added: 90.7 gives
            // 90 s and -0.9 gives 0. A sum outside the TimeSpan range throws and ends in the -5 s
            // fallback, which ignores deviceOperationHours.
            try
            {
                return deviceOperationHours + new TimeSpan(0, 0, (int)valueTime);
            }
            catch (Exception ex)
            {
                Log.Error(this, MethodBase.GetCurrentMethod().Name, ex);
                return new TimeSpan(0, 0, -5);
            }
        }

        /// <summary>
        /// Sets the deviceOperationHours member variable with the given time of device 
        /// operation in hours.
        /// </summary>
        /// <param name="operationHour">The time in seconds of the devices operation time in hours.</param>
        protected void SetDeviceOperationHours(uint operationHour)
        {
            // The argument is taken as a count of seconds and split by MakeTimeSpanOutOfSeconds.
            this.deviceOperationHours = MakeTimeSpanOutOfSeconds(operationHour);
        }

        /// <summary>  
        /// Sets the deviceOperationHours member variable with the given time of device 
        /// operation in hours.
        /// </summary>
        /// <param name="operationHour">The string of the devices operation time in hours.</param>
        protected void SetDeviceOperationHours(string operationHour)
        {
            Log.Notice(this, "MethodEnter: SetDeviceOperationHours(string operationHour)");

            // Expects the d/h/m/s device format. A colon-format or unparsable string stores the -5
            // s sentinel as the operating time.
            this.deviceOperationHours = GetTimeSpanFromDeviceTimeStamp(operationHour);
        }
    }
}
