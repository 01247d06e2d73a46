namespace PrireLin.CommAdapter.Base.Environment
{
	using System;
	using System.Collections;
	using BasicDataTypes = CoDIA.BasicDataTypes;
	using PrireLin.CommAdapter.Base.Helper;
	using PrireLin.DataTypes.Enumerations;
	using PrireLin.DataTypes.Implementations;
	using CoDIA.Infrastructure.DesignByContract;
	using CoDIA.Infrastructure.Exceptions;

	/// <summary>
	/// Static keys and typed accessors for the argument dictionary of a transaction. Each getter
	/// accepts either a CoDIA basic value wrapper or a boxed primitive of the exact type; any other
	/// stored type makes the unboxing cast throw.
	/// </summary>
	public class CaArguments
	{
		/// <summary>
		/// The argument key which is used within a <see cref="CaTransactionArguments"/> instance to describe the code of the
		/// CIP read service which must be used to perform the transaction.
		/// </summary>
		public const string CIPServiceCodeRead = "cipServiceCodeRead";

		/// <summary>
		/// The argument key which is used within a <see cref="CaTransactionArguments"/> instance to describe the code of the
		/// CIP write service which must be used to perform the transaction.
		/// </summary>
		public const string CIPServiceCodeWrite = "cipServiceCodeWrite";

		/// <summary>
		/// The argument key which is used within a <see cref="CaTransactionArguments"/> instance to describe the CIP instance
		/// the transaction is referring to.
		/// </summary>
		public const string CIPInstanceId = "cipInstanceId";

		/// <summary>
		/// The argument key which is used within a <see cref="CaTransactionArguments"/> instance to describe the CIP class id
		/// the transaction is referring to.
		/// </summary>
		public const string CIPClassId = "cipClassId";

		/// <summary>
		/// The argument key which is used within a <see cref="CaTransactionArguments"/> instance to describe the time
		/// when a connection should be pinged after last transfer action.
		/// </summary>
		public const string PingAtFollowUpTransferSec = "pingAtFollowUpTransferSec";

		/// <summary>
		/// The argument key which is used within a <see cref="CaTransactionArguments"/> instance to store the prepare
		/// command value.
		/// </summary>
		public const string PrepareCommand = "prepareCommand";

		/// <summary>
		/// The argument key which is used within a <see cref="CaTransactionArguments"/> instance to store the prepare
		/// command length value.
		/// </summary>
		public const string PrepareCommandLength = "prepareCommandLength";

		/// <summary>
		/// The argument key which identifies the time for triggering HB trend data record after
		/// completed <b>PrepareAssetData</b> transfer.
		/// </summary>
		public const string AfterPrepareHBTrendStorageTime = "afterPrepareHBTrendStorageTime";

		/// <summary>
		/// The argument key which identifies the time to wait after (de-)activation of HB 
		/// and starting HB trend recording.
		/// </summary>
		public const string AfterPrepareHBOperationHours = "afterPrepareHBOperationHours";

		/// <summary>
		/// The argument key which is used within a <see cref="CaTransactionArguments"/> instance to store the status command
		/// value.
		/// </summary>
		public const string StatusCommand = "statusCommand";

		/// <summary>
		///  The argument key which is used within a <see cref="CaTransactionArguments"/> instance to store the open/close command
		/// value.
		/// </summary>
		public const string OpenCloseCommand = "openCloseCommand";

		/// <summary>
		///  The argument key which is used within a <see cref="CaTransactionArguments"/> instance to store the transfer command
		/// value.
		/// </summary>
		public const string TransferCommand = "transferCommand";

		/// <summary>
		///  The argument key which is used within a <see cref="CaTransactionArguments"/> instance to store the
		/// transfer command used for transferring data from transmitter to PDT
		/// value.
		/// </summary>
		public const string TransferCommandRead = "transferCommandRead";

		/// <summary>
		///  The argument key which is used within a <see cref="CaTransactionArguments"/> instance to store the
		/// transfer command used for transferring data to the transmitter.
		/// value.
		/// </summary>
		public const string TransferCommandWrite = "transferCommandWrite";

		/// <summary>
		///  The argument key which is used within a <see cref="CaTransactionArguments"/> instance to store the command used
		/// for opening a transaction
		/// value.
		/// </summary>
		public const string OpenFunctionCodeRequest = "openFunctionCodeRequest";

		/// <summary>
		///  The argument key which is used within a <see cref="CaTransactionArguments"/> instance to store the expected
		/// response value for opening a transaction (comparison of bytes).
		/// </summary>
		public const string OpenFunctionCodeResponse = "openFunctionCodeResponse";

		/// <summary>
		///  The argument key which is used within a <see cref="CaTransactionArguments"/> instance to store the command used
		/// for closing a transaction
		/// </summary>
		public const string CloseFunctionCodeRequest = "closeFunctionCodeRequest";

		/// <summary>
		///  The argument key which is used within a <see cref="CaTransactionArguments"/> instance to store the expected
		/// response value for closing a transaction (comparison of bytes).
		/// </summary>
		public const string CloseFunctionCodeResponse = "closeFunctionCodeResponse";

		/// <summary>
		/// The argument key identifying the default frame size.
		/// </summary>
		public const string DefaultFrameSize = "defaultFrameSize";

		/// <summary>
		/// The argument key identifying the maximum frame size.
		/// </summary>
		public const string MaxFrameSize = "maxFrameSize";

		/// <summary>
		/// The argument key identifying the default bit resolution.
		/// </summary>
		public const string BitResolutionDefault = "bitResolutionDefault";

		/// <summary>
		/// The argument key identifying the transfer file version.
		/// </summary>
		public const string VersionTransfer = "versionTransfer";

		/// <summary>
		/// The argument key referring to a device's parameter file version.
		/// </summary>
		public const string VersionParamRead = "versionParameterRead";

		/// <summary>
		/// The argument key identifying the transfer versions.
		/// </summary>
		public const string VersionEndOfTransfer = "versionEndOfTransfer";

		/// <summary>
		/// The argument key identifying the trend data curve transfer conventions version.
		/// </summary>
		public const string VersionTrendDataCurve = "versionTrendDataCurve";

		/// <summary>
		/// The argument key identifying the trend data event transfer conventions version.
		/// </summary>
		public const string VersionTrendDataEvent = "versionTrendDataEvent";

		/// <summary>
		/// The argument key identifying the y-offset.
		/// </summary>
		public const string YOffset = "SB_DigitsAt0mVdB_1";

		/// <summary>
		/// The argument key identifying the y-factor.
		/// </summary>
		public const string YFactor = "SB_DigitsPermVdB_1";

		/// <summary>
		/// The argument key identifying the delay between consecutive jobs.
		/// </summary>
		public const string NextJobDelayMs = "nextJobDelayMS";

        /// <summary>
        /// The argument key identifying the type of compression beeing used.
        /// </summary>
        public const string CompressionTypeEndOfTransfer = "compressionTypeEndOfTransfer";

        /// <summary>
		/// The argument key identifying the (transmitter) slot to be selected.
		/// </summary>
		public const string Slot = "slot";

		/// <summary>
		/// Keys without descriptions; they name the transferred data and config read/write values
		/// together with their lengths.
		/// </summary>
		public const string DataTransferredLength = "dataTransferredLength";
		public const string DataTransferred = "dataTransferred";
		public const string CfgReadWrite = "cfgReadWrite";
		public const string CfgReadWriteLength = "cfgReadWriteLength";

		/// <summary>
		/// The argument key identifying the delay for retries after parameterRead on busy has occurred.
		/// </summary>
		public const string ParameterReadOnBusyRetryDelayMS = "parameterReadOnBusyRetryDelayMS";

		/// <summary>
		/// The argument key identifying the number of retries in case parameterRead on busy has occurred.
		/// </summary>
		public const string ParameterReadOnBusyRetries = "parameterReadOnBusyRetries";

		/// <summary>
		/// The argument key identifying the Cdi long address block id
		/// </summary>
		public const string CDILongAddressBlockID = "cdiLongAddressBlockID";

		/// <summary>
		/// The argument key identifying the Cdi long address instance
		/// </summary>
		public const string CDILongAddressInstance = "cdiLongAddressInstance";

		/// <summary>
		/// The argument key identifying the Cdi long address array id
		/// </summary>
		public const string CDILongAddressArrayID = "cdiLongAddressArrayID";

		/// <summary>
		/// The argument key identifying the absolute block index used during parameter block transfer
		/// </summary>
		public const string AbsBlockIndex = "absBlockIndex";

		/// <summary>
		/// The argument key identifying the data to be parameterized
		/// </summary>
		public const string ParameterBlockDataTransfer = "parameterBlockDataTransfer";

		/// <summary>
		/// The argument key identifying the data size to be written 
		/// </summary>
		public const string WriteDataSize = "writeDataSize";

		/// <summary>
		/// The argument key identifying the absolute data size to be written 
		/// </summary>
		public const string WriteDataSizeAbsolut = "writeDataSizeAbsolut";

        /// <summary>
		/// The parameter key identifying the value to be written.
		/// </summary>
		public const string HBInputSelectorOffValue = "hbInputSelectorOffValue";

        /// <summary>
        /// The argument key identifying the filter option used during pass count normalization
        /// </summary>
        public const string HBFilterOption = "hbFilterOption";

        /// <summary>
        /// The argument key identifying the label for the HB input selector switch
        /// </summary>
        public const string LabelSWOption = "labelSWOption";

        /// <summary>
        /// The argument key identifying the label for the HB input selector switch
        /// </summary>
        public const string SWOptionActivated = "sWOptionActivated";
        
        /// <summary>
        /// The argument key identifying the tank trace transfer conventions version.
        /// </summary>
        public const string VersionTanktrace = "versionTanktrace";

        /// <summary>
        /// The argument key identifying the error doc transfer conventions version.
        /// </summary>
        public const string VersionErrorDocData = "versionErrorDocData";

        /// <summary>
		/// The argument key identifying the tank trace frame size.
		/// </summary>
		public const string FrameSizeTanktrace = "frameSizeTanktrace";

        /// <summary>
		/// The argument key identifying the current assessment result tely dynamicAlgo trend data available.
		/// </summary>
		public const string DynAlgoAvailable = "dynAlgoAvailable";

        /// <summary>
        /// The argument key identifying the current assessment result tely dynamicAlgo trend data available.
        /// </summary>
        public const string DynAlgoAvRelAmplAvailable = "dynAlgoAvRelAmplAvailable";

        /// <summary>
        /// The argument key identifying the parameter paramDynAlgoAvailableMultiEchoPos
        /// </summary>
        public const string ParamDynAlgoAvailableMultiEchoPos = "paramDynAlgoAvailableMultiEchoPos";

        /// <summary>
        /// The argument key identifying the parameter paramDynAlgoReliableCount
        /// </summary>
        public const string ParamDynAlgoReliableCount = "paramDynAlgoReliableCount";

        /// <summary>
        /// The argument key identifying the parameter paramHBInputSelector1
        /// </summary>
        public const string ParamHBInputSelector1 = "paramHBInputSelector1";

        /// <summary>
        /// The argument key identifying the parameter paramHBInputSelector2
        /// </summary>
        public const string ParamHBInputSelector2 = "paramHBInputSelector2";

        /// <summary>
        /// The argument key identifying the parameter paramHBInputSelector3
        /// </summary>
        public const string ParamHBInputSelector3 = "paramHBInputSelector3";

        /// <summary>
        /// The argument key identifying the parameter paramHBInputSelector4
        /// </summary>
        public const string ParamHBInputSelector4 = "paramHBInputSelector4";

        /// <summary>
        /// The argument key identifying the parameter paramHBOperationHours
        /// </summary>
        public const string ParamHBOperationHours = "paramHBOperationHours";

        /// <summary>
        /// The argument key identifying the parameter paramHBMaxTrendEntries
        /// </summary>
        public const string ParamHBMaxTrendEntries = "paramHBMaxTrendEntries";

        /// <summary>
        /// The argument key identifying the parameter paramSWOptionEnabledOverview
        /// </summary>
        public const string ParamSWOptionEnabledOverview = "paramSWOptionEnabledOverview";

        /// <summary>
        /// The argument key identifying the parameter paramSWOptionEnabledOverviewBitEnumList
        /// </summary>
        public const string ParamSWOptionEnabledOverviewBitEnumList = "paramSWOptionEnabledOverviewBitEnumList";

        /// <summary>
        /// The argument key identifying the parameter paramUserRole
        /// </summary>
        public const string ParamUserRole = "paramUserRole";

        /// <summary>
        /// The argument key identifying the parameter paramHBInputSelectorEnumList
        /// </summary>
        public const string ParamHBInputSelectorEnumList = "paramHBInputSelectorEnumList_1";

        /// <summary>
		/// The argument key identifying the trend interval time value.
		/// </summary>
		public const string ParamTrendInterval = "paramHBTrendInterval";
        /// <summary>
        /// Returns true in every case that comes back at all; a missing key is logged, stored on
        /// data and then handed to DbC.Fail. The error-value branches in the getters depend on how
        /// DbC.Fail behaves.
        /// </summary>
        private static bool ArgumentsValid(IDictionary arguments, CaBinaryTransferResultData data, string attributeName)
		{
			// A dictionary holding only a "Transaction" string carries the slot encoded in that
			// string, so the Slot key itself does not need to be present.
			if (arguments.Count == 1 && arguments.Contains("Transaction") && attributeName == Slot)
			{
				return true;
			}

			if (!arguments.Contains(attributeName))
			{
				// Logger.WriteError is called with null result data, so the error is attached to
				// data only by the explicit assignment below, which also overwrites any earlier
				// error.
				string message = string.Format("Description error: Attribute '{0}' doesn't exist.", attributeName);
				Logger.WriteError(null, null, message);
				if (data != null)
				{
					data.Error = new CoDIAException(message);
				}

				DbC.Fail(null, message);
			}

			return true;
		}

		/// <summary>
		/// Retrieves the value referring to the specified command.
		/// If at least one error occurs the return value is equal to
		/// 255 (<code>0xFF</code>). 
		/// <para> The method may throw an AssertFailedException for failed
		/// design by contract assertions.</para>
		/// <para>If one argument has changed the value cannot be delivered from the
		/// argument dictionary, because the argument type has not changed.</para>
		/// </summary>
		/// <param name="arguments">The argument dictionary.</param>
		/// <param name="commandName">The command name.</param>
		/// <returns>The command value where 255 (<code>0xFF</code>) indicates an error.</returns>
		public static byte GetCommand(CaBinaryTransferResultData data, IDictionary arguments, string commandName)
		{
			// Keep this check first: it lets the lone "Transaction" case through for Slot, which
			// is handled next.
			if (!ArgumentsValid(arguments, data, commandName))
			{
				return 255;
			}

			// Workaround
			if (arguments.Count == 1 && arguments.Contains("Transaction") && commandName == Slot)
			{
				// The slot is the hexadecimal text before the first '.', for example "1A.rest"
				// gives 0x1A = 26. A dot at position 0 or no dot at all fails the contract.
				string arguments_string = (string)arguments["Transaction"];
				int nPos = arguments_string.IndexOf('.');
				if (nPos <= 0)
				{
					DbC.Fail("CaArguments", string.Format("there is no slot information - this mus be set infront of the stream separated by '.'" ));
				}

                string strIdForByte = arguments_string.Split('.')[0];
                // Convert.ToByte with base 16 throws on non-hex text or values above FF.
                return System.Convert.ToByte(strIdForByte, 16);
            }

            // Prefer the wrapper type; otherwise the value must be a boxed byte, because unboxing
            // a boxed int as byte throws InvalidCastException.
            BasicDataTypes.U8Value value = arguments[commandName] as BasicDataTypes.U8Value;

            if (value != null)
            {
                return value.Value;
            }
            else
            {
                // A null entry makes this unboxing throw NullReferenceException.
                return (byte)arguments[commandName];
            }
		}

		/// <summary>
		/// Retrieves the transactionIdTag value.
		/// If at least one error occurs the return value is equal to
		/// 255 (<code>0xFF</code>). 
		/// <para> The method may throw an AssertFailedException for failed
		/// design by contract assertions.</para>
		/// </summary>
		/// <param name="arguments">The argument dictionary.</param>
		/// <param name="transactionIdTag">The transaction ID tag identifier.</param>
		/// <returns>The command value where 255 (<code>0xFF</code>) indicates an error.</returns>
		public static byte GetTransactionIDValue(CaBinaryTransferResultData data, IDictionary arguments, CaTransactionIdTag transactionIdTag)
		{
			// The key is composed from the enum member name, for example "TransactionId" followed
			// by the tag's name.
			string commandName = string.Format("TransactionId{0}", transactionIdTag);
			if (!ArgumentsValid(arguments, data, commandName))
			{
				return 255;
			}

			BasicDataTypes.U8Value value = arguments[commandName] as BasicDataTypes.U8Value;

            if (value != null)
            {
                return value.Value;
            }
            else
            {
                // Same rule as for commands: only U8Value or a boxed byte is accepted.
                return (byte)arguments[commandName];
            }
		}

		/// <summary>
		/// Retrieves the value referring to the specified command.
		/// If at least one error occurs the return value is equal to
		/// an empty string. <code>String.Empty</code>. 
		/// <para> The method may throw an AssertFailedException for failed
		/// design by contract assertions.</para>
		/// </summary>
		/// <param name="arguments">The argument dictionary.</param>
		/// <param name="commandName">The command name.</param>
		/// <returns>The command value where an empty string indicates an error.</returns>
		public static string GetStringValue(CaBinaryTransferResultData data, IDictionary arguments, string commandName)
		{
			if (!ArgumentsValid(arguments, data, commandName))
			{
				return string.Empty;
			}

            // A null entry yields null here, not an empty string.
            BasicDataTypes.StringValue value = arguments[commandName] as BasicDataTypes.StringValue;

            if (value != null)
            {
                return value.Value;
            }
            else
            {
                // backwards compatibility
                return (string)arguments[commandName];
			}
		}

		/// <summary>
		/// Retrieves the value referring to the specified command.
		/// If at least one error occurs the return value is equal to
		/// uint.MAXVALUE. 
		/// <para> The method may throw an AssertFailedException for failed
		/// design by contract assertions.</para>
		/// </summary>
		/// <param name="arguments">The argument dictionary.</param>
		/// <param name="commandName">The command name.</param>
		/// <returns>The command value.</returns>
		public static uint GetUInt32Value(CaBinaryTransferResultData data, IDictionary arguments, string commandName)
		{
			if (!ArgumentsValid(arguments, data, commandName))
			{
				return uint.MaxValue;
			}

            // Only U32Value or a boxed uint is accepted; a boxed int throws.
            BasicDataTypes.U32Value value = arguments[commandName] as BasicDataTypes.U32Value;

            if (value != null)
            {
                return value.Value;
            }
            else
            {
                return (uint)arguments[commandName];
            }
		}

		/// <summary>
		/// Retrieves the value referring to the specified command.
		/// If at least one error occurs the return value is equal to
		/// ushort.MAXVALUE.
		/// <para> The method may throw an AssertFailedException for failed
		/// design by contract assertions.</para>
		/// </summary>
		/// <param name="arguments">The argument dictionary.</param>
		/// <param name="commandName">The command name.</param>
		/// <returns>The command value.</returns>
		public static ushort GetUInt16Value(CaBinaryTransferResultData data, IDictionary arguments, string commandName)
		{
			if (!ArgumentsValid(arguments, data, commandName))
			{
				return ushort.MaxValue;
			}

            // Only U16Value or a boxed ushort is accepted.
            BasicDataTypes.U16Value value = arguments[commandName] as BasicDataTypes.U16Value;

            if (value != null)
            {
                return value.Value;
            }
            else
            {
                return (ushort)arguments[commandName];
            }
		}

		/// <summary>
		/// Checks for existing args.
		/// </summary>
		/// <param name="data">The response data of a transaction.</param>
		/// <param name="arguments">The argument dictionary.</param>
		/// <param name="argument">The argument calling this method.</param>
		/// <returns>Exists or not.</returns>
		public static bool ExistArgument(CaBinaryTransferResultData data, IDictionary arguments, string argument)
		{
			// Unlike the getters this neither logs nor fails, so it can be used to probe optional
			// keys; data is ignored.
			return arguments.Contains(argument);
		}
	}
}
