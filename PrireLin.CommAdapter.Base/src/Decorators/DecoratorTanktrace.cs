/*
 * Converts raw tank-trace data read from a device into a result object. The constructor takes the
 * binary-transfer request from the parent job, reads one optional argument into internalCommData,
 * hooks the prepare/status-finished event and creates an empty typed result. Prepare hands control
 * to Execute with NONE, and GetStatus forwards to the bus task. The protected helpers copy chunks
 * into internalCommData.RawDataStream, report when the stream is full, decode it with
 * ConcentrateData and compare single values with Validate.
 */
using System;
using System.Collections;
using System.Reflection;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using PrireLin.CommAdapter.Base.DataTypes;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.Enumerations;
using PrireLin.DataTypes.Implementations;

namespace PrireLin.CommAdapter.Base.Decorators
{
	#region using

	#endregion
	public class DecoratorTanktrace : TransactionDecorator
	{
		#region Fields

		/// <summary>
		/// Read position in the raw stream. IsDataReadComplete treats any value at or past the
		/// stream length as done. As a ushort it cannot go above 65535.
		/// </summary>
		protected ushort internalReadDataOffset;
		/// <summary>
		/// Shared state: the raw stream, the amplitude flag, the decoded buffer and the parameter
		/// values that ConcentrateData copies into the result.
		/// </summary>
		protected CaInternalDataTanktrace internalCommData = new CaInternalDataTanktrace ();
		protected CaBinaryTransferRequestDataRead BinaryTransferRequestDataRead;
		protected Hashtable ResponseReqParameters = new Hashtable ();

		#endregion Fields

		#region Constructor

		public DecoratorTanktrace (ICaTaskBus task) : base (task)
		{
			// The cast throws InvalidCastException if the job carries another kind of request
			// data.
			BinaryTransferRequestDataRead = (CaBinaryTransferRequestDataRead) ParentCaJob.RequestData.RequestData;
            Object dynAlgoAvRelAmplAvailable = BinaryTransferRequestDataRead.Arguments["dynAlgoAvRelAmplAvailable"];
            // Only the exact string "1" turns the flag on. A missing argument leaves the flag off.
            if (dynAlgoAvRelAmplAvailable != null && dynAlgoAvRelAmplAvailable.ToString().Equals("1"))
            {
                internalCommData.DynAlgoAvRelAmplAvailable = true;
            }
           
			// Paired with the detach in Dispose.
			AttachOnPrepareAndGetStatusFinishedEvent ();
			Status = CaStatus.Initialized;
			// Installs the typed result that the ResponseData property below casts back.
			ResponseData = new CaBinaryTransferResultDataReadTankTraces ();
		}

		public override void Dispose ()
		{
			DetachOnPrepareAndGetStatusFinishedEvent ();
			base.Dispose ();
		}

		#endregion Constructor

		#region Properties

		public new CaBinaryTransferPropertySetTanktrace RequestData
		{
			get { return (CaBinaryTransferPropertySetTanktrace) base.RequestData; }
		}

		public new CaBinaryTransferResultDataReadTankTraces ResponseData
		{
			get { return (CaBinaryTransferResultDataReadTankTraces) base.ResponseData; }
			set { base.ResponseData = value; }
		}

		#endregion Properties

		#region Prepare

		protected override void Prepare ()
		{
			ProgressChange (1, "Prepare TT1");
			Execute (SMCurveStateResult.NONE);
		}

		#endregion Prepare

		#region GetStatus

		protected override void GetStatus ()
		{
			ProgressChange (10, "GetStatus");
			BusTask.GetStatus ();
		}

		#endregion GetStatus

		#region Actions

		protected override void Actions ()
		{
		}

		#endregion Actions

		#region Concentrate Data Methods

		/// <summary>
		/// Builds result.TankTraces and returns Success, or Error if anything throws. The decoded
		/// values and parameters come from internalCommData, whatever commData is passed. A failure
		/// partway leaves result partly filled.
		/// </summary>
		protected CaResult ConcentrateData (CaInternalDataTanktrace commData, CaBinaryTransferResultDataReadTankTraces
			                                                                      result)
		{
			try
			{
				// With no raw stream, the earlier dataBuffer is reused. If that is also null, the
				// next access throws and the method returns Error.
				if (commData.RawDataStream != null)
				{
					LogWriteRawDataStream ("raw datastream", commData.RawDataStream);
					internalCommData.dataBuffer = CaInternalTanktraceFactory.CreateTankTraceData (commData.RawDataStream, commData.DynAlgoAvRelAmplAvailable);
				}
				result.TankTraces = new CaTankTraces ();
				result.TankTraces.MaxLevelDistFromTtMm = internalCommData.dataBuffer.TankTraces.MaxLevelDistFromTtMm;
				result.TankTraces.MultiEchoPosMmValue = internalCommData.ParamDynAlgoMultiEchoPosMmValueMm;
				result.TankTraces.ReliableCount = internalCommData.ParamDynAlgoReliableCount;

				string parameterPath;
				// Each alias must resolve. A failed lookup throws a plain Exception, which the
				// catch turns into Error.
				if (GetParameterPathByAlias (out parameterPath, "paramAmplitudeGateWindowSize") == false)
				{
					throw new Exception ();
				}
				result.TankTraces.ParameterPathAmplitudeGateWindowSize = parameterPath;

				if (GetParameterPathByAlias (out parameterPath, "paramPositionGateWindowSize") == false)
				{
					throw new Exception ();
				}
				result.TankTraces.ParameterPathPositionGateWindowSize = parameterPath;

				if (GetParameterPathByAlias (out parameterPath, "paramDynBottom") == false)
				{
					throw new Exception ();
				}
				result.TankTraces.ParameterPathBottomMrk = parameterPath;

				if (GetParameterPathByAlias (out parameterPath, "paramDynLevel") == false)
				{
					throw new Exception ();
				}
				result.TankTraces.ParameterPathLevelMrk = parameterPath;

				if (GetParameterPathByAlias (out parameterPath, "paramTTStatus") == false)
				{
					throw new Exception ();
				}
				result.TankTraces.ParameterPathTTStatus = parameterPath;

				result.TankTraces.ParameterTTStatusNotActiveEnumValue =
					internalCommData.ParameterTTStatusNotActiveEnumValue;

				// Traces are collected in a fixed order: Mf1, Nutz, TbEop, then each Stoerer
				// entry. Entries that fail IsReliable are skipped.
				ArrayList ttArrayList = new ArrayList ();
				if (IsReliable (internalCommData.dataBuffer.TankTraces.Mf1, CaTargetType.Mf1))
				{
					ttArrayList.Add (ConcentrateDataCreateCa2BoTankTrace (internalCommData.dataBuffer.TankTraces.Mf1, CaTargetType.Mf1));
				}
				if (IsReliable (internalCommData.dataBuffer.TankTraces.Nutz, CaTargetType.NutzSignal))
				{
					ttArrayList.Add (ConcentrateDataCreateCa2BoTankTrace (internalCommData.dataBuffer.TankTraces.Nutz, CaTargetType.NutzSignal));
				}
				if (IsReliable (internalCommData.dataBuffer.TankTraces.TbEop, CaTargetType.Eop))
				{
					ttArrayList.Add (ConcentrateDataCreateCa2BoTankTrace (internalCommData.dataBuffer.TankTraces.TbEop, CaTargetType.Eop));
				}
				// Mixed FB
				for (int i = 0; i < internalCommData.dataBuffer.TankTraces.Stoerer.Length; i++)
				{
					if (IsReliable (internalCommData.dataBuffer.TankTraces.Stoerer[i], CaTargetType.Stoerer))
					{
						// Stoerer entry i gets target type value 3 + i. For example, index 0 gives
						// 3 and index 2 gives 5.
						ttArrayList.Add (ConcentrateDataCreateCa2BoTankTrace
							                 (internalCommData.dataBuffer.TankTraces.Stoerer[i], (CaTargetType) (3 + i)));
					}
				}

				// Copies the collected traces into a typed array that is exactly the size of the
				// kept count, possibly zero.
				result.TankTraces.TankTraces = new CaTankTrace[ttArrayList.Count];
				for (int i = 0; i < ttArrayList.Count; i++)
				{
					result.TankTraces.TankTraces[i] = (CaTankTrace) ttArrayList[i];
				}
				return CaResult.Success;
			}
			catch
			{
				return CaResult.Error;
			}
		}

		/// <summary>
		/// Keeps a trace only if it has enough entries. Stoerer traces need StEntryCount of at
		/// least 8, Mf1 needs EntryCount of at least 4, and all others need EntryCount of at least
		/// 8. For example, EntryCount 5 keeps an Mf1 trace but drops a Nutz trace.
		/// </summary>
		private bool IsReliable (CaInternalTanktraceAnalyseDataExt ttData, CaTargetType type)
		{
			if (type == CaTargetType.Stoerer)
			{
				return ttData.StEntryCount >= 8;
			}
			if (type == CaTargetType.Mf1)
			{
				return ttData.EntryCount >= 4;
			}
			return ttData.EntryCount >= 8;
		}

		/// <summary>
		/// Copies each analysis field one to one and attaches the given target type.
		/// </summary>
		private CaTankTrace ConcentrateDataCreateCa2BoTankTrace (CaInternalTanktraceAnalyseDataExt ttdata, CaTargetType ttype)
		{
			CaTankTrace result = new CaTankTrace ();
			result.EntryCount = ttdata.EntryCount;
			result.MaxPosMm = ttdata.MaxPosMm;
			result.MinPosMm = ttdata.MinPosMm;
			result.Offset = ttdata.Offset;
			result.Slope = ttdata.Slope;
			result.StEntryCount = ttdata.StEntryCount;
			result.StOffset = ttdata.StOffset;
			result.StSlope = ttdata.StSlope;
			result.TargetType = ttype;
			return result;
		}

		#endregion

		#region Read Curve Data Methods

		/// <summary>
		/// Also sets Result to Success when it returns true. It throws if RawDataStream is null.
		/// </summary>
		protected bool IsDataReadComplete ()
		{
			if (internalReadDataOffset >= internalCommData.RawDataStream.Length)
			{
				Result = CaResult.Success;
				Logger.WriteInfo (this, "DecoratorReadTT ReadData success");
				return true;
			}
			return false;
		}

		/// <summary>
		/// Copies a chunk into the raw stream at pos. A chunk that would run past the end is cut to
		/// fit: with a 100-byte stream, pos 96 and an 8-byte chunk, 4 bytes are copied. Any
		/// exception, such as pos past the end giving a negative length, is logged and makes the
		/// method return false.
		/// </summary>
		protected bool SetRawData (int pos, byte[] dataValue)
		{
			var bRV = false;
			try
			{
				int rawPos = pos + dataValue.Length;
				if (internalCommData.RawDataStream.Length >= rawPos)
				{
					Array.Copy (dataValue, 0, internalCommData.RawDataStream, pos, dataValue.Length);
				}
				else
				{
					Array.Copy (dataValue, 0, internalCommData.RawDataStream, pos,
						internalCommData.RawDataStream.Length - pos);
				}
				bRV = true;
			}
			catch (Exception e)
			{
				Log.Error (this, MethodBase.GetCurrentMethod ().Name, e);
				if (pos + dataValue.Length > internalCommData.RawDataStream.Length)
				{
					Log.Critical (this, "more curve data then set!");
				}
				else
				{
					DbC.Fail (this, "Curve data cannot set dataValue.", e);
				}
			}
			return bRV;
		}

		#endregion Read Curve Data Methods

		#region Validation

		/// <summary>
		/// These overloads compare for exact equality. On a mismatch they store errMessage and
		/// return false. On a match the message is left untouched. The float overload also uses
		/// exact ==.
		/// </summary>
		protected bool Validate (Byte value, Byte requiredValue, ref string onInvalidationMsg, string errMessage)
		{
			var bRV = false;
			if (requiredValue == value)
			{
				bRV = true;
			}
			else
			{
				onInvalidationMsg = errMessage;
			}
			return bRV;
		}

		protected bool Validate (float value, float requiredValue, ref string onInvalidationMsg, string errMessage)
		{
			var bRV = false;
			if (requiredValue == value)
			{
				bRV = true;
			}
			else
			{
				onInvalidationMsg = errMessage;
			}
			return bRV;
		}

		protected bool Validate (ushort value, ushort requiredValue, ref string onInvalidationMsg, string errMessage)
		{
			var bRV = false;
			if (requiredValue == value)
			{
				bRV = true;
			}
			else
			{
				onInvalidationMsg = errMessage;
			}
			return bRV;
		}

		#endregion Validation
	}
}
