/*
 * Turns text-form direct transactions into values the bus can use, and formats bytes back to text.
 * GetSlotAndIndexFromStream splits a "slot.index:data" or "index:data" string into hex slot and
 * index numbers plus the data text. StringHexStream2byteArr converts that data text into bytes,
 * and GetString renders bytes as space-separated hex. Unlike the transfer decorators, the
 * constructor attaches no prepare or status callbacks and the class adds no Dispose override.
 */
using System;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.Enumerations;
using PrireLin.DataTypes.Helper;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;

using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;

namespace PrireLin.CommAdapter.Base.Decorators
{
    public class DecoratorDirectTransactionSend : TransactionDecorator
    {
		#region protected Variables
        /// <summary>
        /// The constructor fills this with an explicit cast of the parent job's request data, which
        /// throws if the request is of another type.
        /// </summary>
        protected CaBinaryTransferRequestDataRead BinaryTransferRequestDataRead;
        #endregion
        /// <summary>
        /// need this for save cast <see cref="CaBinaryTransferResultData"/>.
        /// </summary>
        public new CaBinaryTransferResultDataDirectTransaction ResponseData
        {
            get { return (CaBinaryTransferResultDataDirectTransaction)base.ResponseData; }
            set { base.ResponseData = value; }
        }
        public DecoratorDirectTransactionSend(ICaTaskBus task)
                : base(task)
		{
			BinaryTransferRequestDataRead = (CaBinaryTransferRequestDataRead) ParentCaJob.RequestData.RequestData;
			Status = CaStatus.Initialized;

            // Installs an empty direct-transaction result on the bus task before any work starts.
            ResponseData = new CaBinaryTransferResultDataDirectTransaction();
        }
        protected override void Prepare()
        {
            ProgressChange(1, "Prepare");
            Execute(SMCurveStateResult.NONE);
        }

        protected override void GetStatus()
		{
			ProgressChange(10, "GetStatus");
            BusTask.GetStatus();
        }

        protected override void Actions()
        {
            // what to do if task is canceled or aborted
        }

        /// <summary>
        /// Returns the data part and sets errMsg to empty only when the header parsed. Example:
        /// "1.2A:01 02" gives slot 1, index 42 and data "01 02"; "2A:ff" gives slot 0 and index 42.
        /// A string with no colon or more than one colon returns empty and keeps the syntax
        /// message.
        /// </summary>
        protected string GetSlotAndIndexFromStream(string hexstream, out ushort slot, out ushort index, out string errMsg)
        {
            errMsg = "transaction not valid. Syntax must be 'slot.index:transactiondata' or 'index:transactiondata' in hex.";
            string transactionData = string.Empty;
            slot = 0;
            index = 0;
            // Any exception, such as a non-hex header, a value above 0xFFFF or a null string, is
            // swallowed. The syntax message stays and the data text is empty, though a slot parsed
            // before the failure keeps its value.
            try
            {
            
                string[] wrongSeparatedTrans = hexstream.Split(':');
                if (wrongSeparatedTrans.Length == 2)
                {
                    string[] portIndex = wrongSeparatedTrans[0].Split('.');
                    if (portIndex.Length == 2)
                    {
                        slot = Convert.ToUInt16(portIndex[0], 16);
                        index = Convert.ToUInt16(portIndex[1], 16);
                        errMsg = string.Empty;
                    }
                    else if (portIndex.Length == 1)
                    {
                        index = Convert.ToUInt16(portIndex[0], 16);
                        errMsg = string.Empty;
                    }
                    // The data text is returned even when the header has three or more
                    // dot-separated parts, in which case errMsg is still the syntax message.
                    transactionData = wrongSeparatedTrans[1];
                }
            }
            catch { }

            return transactionData;
        }

        /// <summary>
        /// convert an hex input into data, Syntax like hextext, hextext or hextext,hextext
        /// <para> no pretext like 0x shall be included.</para>
        /// </summary>
        /// <param name="hexstream"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        protected byte[] StringHexStream2byteArr(string hexstream, out string errMsg)
        {
            errMsg = string.Empty;
            byte[] returnVal = null;

            try
            {
                // Splitting on both separators means ", " yields an empty entry between them,
                // which the loop below discards.
                string[] hexArray = hexstream.Split(new char[2] { ',', ' ' });

                byte[] inter = new byte[hexArray.Length];
                int countEmptys = 0;
                for (int i = 0; i < hexArray.Length; i++)
                {
                    if (hexArray[i] == string.Empty)
                    {
                        countEmptys++;
                        continue;
                    }
                    // Shifting the index by the number of empties so far packs the bytes to the
                    // front of inter.
                    inter[i - countEmptys] = Convert.ToByte(hexArray[i], 16);
                }
                // Trims the packed buffer to the real byte count.
                returnVal = new byte[hexArray.Length - countEmptys];
                Array.Copy(inter, returnVal, hexArray.Length - countEmptys);
            
            }
            catch
            {
                // On any conversion error, for example a value above ff or a null input, the
                // result stays null and only errMsg reports it.
                errMsg = "input were wrong formatted. Input must be in hex and every value must be seperated by ' ' OR ','";
            }

            return returnVal;
        }


        /// <summary>
        /// Produces lowercase hex without zero padding, separated by single spaces. Example: {0x0A,
        /// 0xFF, 0x01} gives "a ff 1"; a null or empty array gives "".
        /// </summary>
        protected string GetString(byte[] array)
        { 
            System.Text.StringBuilder returnString = new System.Text.StringBuilder();
            
            if (array != null && array.Length > 0)
            {
                try
                {
                    returnString.Append(Convert.ToString(array[0], 16));
                    for (int i = 1; i < array.Length; i++)
                    {
                        returnString.Append(" ");
                        returnString.Append(Convert.ToString(array[i], 16));
                    }
                    return returnString.ToString();
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }
            else
            {
                return "";
            }            
        }

    }
}
