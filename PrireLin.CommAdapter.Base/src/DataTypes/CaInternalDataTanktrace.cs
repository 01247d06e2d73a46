/*
 * Describes a tank trace result as plain data. CaInternalDataTanktrace keeps the request and
 * transfer values and the received bytes. CreateDataBaseFromStream hands those bytes to
 * CaInternalTanktraceFactory, which returns a CaInternalSmmbDataBuffer pairing an algorithm
 * sequence with the analysis of the tank traces. The sequence is a fixed-size array of items, each
 * holding a fixed byte array whose first Index bytes can be read back as
 * CaInternalTanktraceAlgoSequence values. The analysis holds three named trace records plus an
 * optional array of further records.
 */
namespace PrireLin.CommAdapter.Base.DataTypes
{
	using System;

	using CoDIA.BasicDataTypes;

	using PrireLin.CommAdapter.Base.Enumerations;
	using PrireLin.CommAdapter.Base.Helper;

	/// <summary>
	/// The default constructor creates both parts, so a freshly built buffer has non-null
	/// TankTraces and AlgoSequence.
	/// </summary>
	public class CaInternalSmmbDataBuffer
	{
		public ushort Dummy;
		public CaInternalSmSequence AlgoSequence;
		public CaInternalTanktracesAnalysationExt TankTraces;

		public CaInternalSmmbDataBuffer()
		{
			this.TankTraces = new CaInternalTanktracesAnalysationExt();
			this.AlgoSequence = new CaInternalSmSequence();
		}
	}

	public class CaInternalSmSequence
	{
		public ushort CheckSum;
		public ushort Version;
		public ushort Length;
		/// <summary>
		/// Every slot is filled in the constructor, so Seq holds SmSequenceMax items whatever
		/// Length says.
		/// </summary>
		public CaInternalSmSequenceItem[] Seq = new CaInternalSmSequenceItem[CaInternalTanktraceConstants.SmSequenceMax];

		public CaInternalSmSequence()
		{
			for(int ii = 0; ii < this.Seq.Length;ii++)
			{
				this.Seq[ii] = new CaInternalSmSequenceItem();
			}
		}
	}

	public class CaInternalSmSequenceItem
	{
		public byte Index = 0;
		/// <summary>
		/// Index marks how many leading bytes of this fixed-size array are in use.
		/// </summary>
		public byte[] Item = new byte [CaInternalTanktraceConstants.SmMaxItemPerSequence];

		// für das SDC:
		// hält die Buchftaben als Original Sequenz
		public CaInternalTanktraceAlgoSequence[] ItemExpression
		{
			get
			{
				try
				{
					// Converts the first Index bytes into enum values; a C# cast from byte does
					// not check that the value names a defined member. If Index exceeds the length
					// of Item, the out-of-range read is caught, and an empty array comes back
					// instead of a partial one.
					CaInternalTanktraceAlgoSequence[] retSeq = new CaInternalTanktraceAlgoSequence[this.Index];
					for(int ii = 0; ii < this.Index;ii++)
					{
						retSeq[ii] = (CaInternalTanktraceAlgoSequence)this.Item[ii];
					}
					return retSeq;
				}
				catch(Exception)
				{
					return new CaInternalTanktraceAlgoSequence[0];
				}
			}
		}

	}

	public class CaInternalTanktraceAnalyseDataExt
	{
		public float Slope;
		public float Offset;
	 	public float StOffset;
		public float StSlope;
		public float MaxPosMm; 
		public float MinPosMm;
		public float AvRelAmplDB; 
		
		public ushort EntryCount; 
		public ushort StEntryCount;
	}

	public class CaInternalTanktracesAnalysationExt
	{
		public CaInternalTanktraceAnalyseDataExt Nutz;
		public CaInternalTanktraceAnalyseDataExt Mf1;
		public CaInternalTanktraceAnalyseDataExt TbEop;
		/// <summary>
		/// Stays null until set from outside; Count treats null as having no extra records.
		/// </summary>
		public CaInternalTanktraceAnalyseDataExt[] Stoerer;
		public float MaxLevelDistFromTtMm;

		public ushort Version;
		public ushort CheckSum;
		public ushort Length;

		public CaInternalTanktracesAnalysationExt()
		{
			this.Nutz = new CaInternalTanktraceAnalyseDataExt();
			this.Mf1 = new CaInternalTanktraceAnalyseDataExt();
			this.TbEop = new CaInternalTanktraceAnalyseDataExt();
			this.Stoerer = null;
		}

		public int Count
		{
			// Three records for Nutz, Mf1 and TbEop, plus one per Stoerer entry: two Stoerer
			// entries give 5.
			get { if(this.Stoerer != null) {return this.Stoerer.Length + 3;} return 3; }
		}
	}

	//Aufträge/Technik/Reporting/Datenbereitstellung ROM/ROMs_d.h
	public class CaInternalDataTanktrace
	{
		public const string ParamAliasDynAlgoMultiEchoPos = "paramDynAlgoMultiEchoPos";
		public const string ParamAliasReliableCount = "paramDynAlgoReliableCount";
		public const string ParamAmplitudeGateWindowSize = "paramAmplitudeGateWindowSize";
		public const string ParamPositionGateWindowSize = "paramPositionGateWindowSize";
		public const string ParamDynBottom = "paramDynBottom";
		public const string ParamDynLevel = "paramDynLevel";
		public const string ParamTTStatus = "paramTTStatus";
		public const string ParamTTStatusNotActiveEnumValue = "paramTTStatusNotActiveEnumValue";


		public float ParamDynAlgoMultiEchoPosMmValueMm; // extern, per HART - File
		public byte ParamDynAlgoReliableCount; // extern, per HART - File
		public string ParameterTTStatusNotActiveEnumValue; // extern, per HART - File

		public const string ParameterNameDynAlgoAmpAv = "dynAlgoAvRelAmplAvailable";

		public readonly byte ItemId = 7;

		public byte[] RawDataStream;
		public CaInternalSmmbDataBuffer dataBuffer;

		public byte TransactionID;
		public byte Version;

		public byte BitResolution;
		public float XDec = 0.0f;

		public byte ComprTypeValue;
		public ushort YUnit;
		public ushort XUnit;
		
		public float XMin;
		public float XMax;

		public CaDevicePrepareCmdStatus PrepareStatus_res;

		public byte BlockInstance;
		public byte SampleDataType;
		public ushort DataLength;

		// Hilfsvariable, da während eines SMMB Ablaufes die nächsten Transferpakete
		// anzufordern sind.
		
		public byte OpenFunctionCodeRequest;
		public byte FrameSizeTanktrace;
		public byte CloseFunctionCodeRequest;
		public byte CloseFunctionCodeResponse;

		public bool DynAlgoAvRelAmplAvailable;

		public CaInternalDataTanktrace()
		{
		}

		/// <summary>
		/// RawDataStream and DynAlgoAvRelAmplAvailable must be set before this call. Each call
		/// replaces dataBuffer with a new result from the factory.
		/// </summary>
		public void CreateDataBaseFromStream()
		{
			this.dataBuffer = CaInternalTanktraceFactory.CreateTankTraceData(this.RawDataStream, this.DynAlgoAvRelAmplAvailable);
		}
	}
}
