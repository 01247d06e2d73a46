/*
 * Holds the request and response values of a history/trend read as public fields, plus four lists
 * that collect per-channel values. A caller fills the request fields and input selectors, then
 * calls InitialRawDataStream to size RawDataStream. The size comes either from the trend entry
 * limit and the active channels, or from the response block size. GetFloatArray turns a collected
 * channel list into a float array. The channel lists are created in the constructor and emptied in
 * place by ClearPossibleChannelDataArrays.
 */
namespace PrireLin.CommAdapter.Base.DataTypes
{
	using System;
	using System.Collections;

	using CoDIA.BasicDataTypes;
	using CoDIA.Extension.EDDDataTypes.List;
	using CoDIA.Extension.BasicDataTypes.BasicLists;
	using CoDIA.Infrastructure.Logging;

	using PrireLin.CommAdapter.Base.Enumerations;
	using PrireLin.CommAdapter.Base.Helper;
	using PrireLin.DataTypes.Helper;
	using CoDIA.Extension.EDDDataTypes;

	//Aufträge/Technik/Reporting/Datenbereitstellung ROM/ROMs_d.h
	public class CaInternalDataHistoRom
	{
		/// <summary>
		/// constructor
		/// </summary>
		public CaInternalDataHistoRom() 
		{
			// The four lists are created here so ClearPossibleChannelDataArrays can clear them
			// without a null check.
			this.PossibleChannel1Data = new ArrayList();
			this.PossibleChannel2Data = new ArrayList();
			this.PossibleChannel3Data = new ArrayList();
			this.PossibleChannel4Data = new ArrayList();
		}

		/// <summary>
		/// request
		/// </summary>
		public byte TransactionID;
		public byte Version;

		public ushort MaxTrendEntries_req ;
		public ushort BlockSize_req ;
		public ushort BlockSize_res;

		public uint SWOption_req;
		public EDDListType SWOptionEnumItems_req;

		public ushort userLevelValue_res;
		
		public byte FilterOption_req;
		public byte TrendPackageSize_req;
		public byte TrendPackageSize_res;

		public float TrendIntervall;
		
		public CaDevicePrepareCmdStatus PrepareStatus_res;
		/// <summary>
		/// Read and written only through AreInputSelectorsExplicitlyDefined; starts as false.
		/// </summary>
		private bool areInputSelectorsExplicitlyDefined = false;
		public EDDListType	InputSelectorEnum;
		public ushort	InputSelector1;
		public ushort	InputSelector2;
		public ushort	InputSelector3;
		public ushort	InputSelector4;
		/// <summary>
		/// A channel whose selector equals this value counts as inactive in
		/// GetCountOfActiveChannel, which drives the predicted raw buffer size.
		/// </summary>
		public ushort	InputSelectorOff;

		public bool AreInputSelectorsExplicitlyDefined
		{
			get {return this.areInputSelectorsExplicitlyDefined;}
			set {this.areInputSelectorsExplicitlyDefined = value;}
		}

		public byte GetStatusStatus_res;

		public uint operationHourInSeconds_res;
		public DateTime operationHourEqualsDateTime;

		public uint trendStorageTimeInSeconds_res;

		public byte[] RawDataStream;
		
		public ArrayList PossibleChannel1Data;
		public ArrayList PossibleChannel2Data;
		public ArrayList PossibleChannel3Data;
		public ArrayList PossibleChannel4Data;

		public void ClearPossibleChannelDataArrays()
		{
			this.PossibleChannel1Data.Clear();
			this.PossibleChannel2Data.Clear();
			this.PossibleChannel3Data.Clear();
			this.PossibleChannel4Data.Clear();
		}

		/// <summary>
		/// Returns the list's values as floats, in stored order or reversed; a null list yields an
		/// empty array. Elements must be boxed floats, because both ToArray(typeof(float)) and the
		/// unboxing cast throw for any other type.
		/// </summary>
		public float[] GetFloatArray(ArrayList arraylist, bool sequenceInvert)
		{
			if(arraylist == null)
			{
				return new float[0];
			}

			float[] dest = new float[arraylist.Count];

			if(!sequenceInvert)
			{
				// ToArray returns its own array of the same length, which takes the place of dest.
				dest = (float[]) arraylist.ToArray(typeof(float));
			}
			else
			{
				for(int ii = 0; ii<arraylist.Count;ii++)
				{
					// Reverse copy: for a list [a, b, c], ii = 0 reads index 2, so the result is
					// [c, b, a].
					dest[ii] = (float) arraylist[(arraylist.Count-ii)-1];
				}
			}
			return dest;
		}

		/// <summary>
		/// create and initialize raw data array
		/// </summary>
		public int InitialRawDataStream(bool predictRealDataSizeLength)
		{
			// With prediction, the buffer holds as many four-byte points as fit evenly across the
			// active channels. Without it, the buffer takes the device-reported BlockSize_res.
			// Either way the new length is returned.
			if(predictRealDataSizeLength)
			{
				int activeChannel = this.GetCountOfActiveChannel();
				if(activeChannel == 0)
				{
					// No active channel gives an empty buffer, which also keeps the division below
					// from running with zero.
					this.RawDataStream = new byte[0];
				}
				else
				{
					// Integer division drops the remainder so every active channel gets the same
					// number of points: 100 entries over 3 channels gives 33 * 3 = 99 points, or
					// 396 bytes.
					int maxPointsFittingForAllActiveChannels = (this.MaxTrendEntries_req/activeChannel)*activeChannel;
					int size = maxPointsFittingForAllActiveChannels * 4;
					this.RawDataStream = new byte[size];
				}
			}
			else
			{
				this.RawDataStream = new byte[this.BlockSize_res];
			}

			return this.RawDataStream.Length;
		}

		/// <summary>
		/// Counts the input selectors 1 to 4 that differ from InputSelectorOff, so the result lies
		/// between 0 and 4.
		/// </summary>
		private int GetCountOfActiveChannel()
		{
			int retVal = 0;
			if(this.InputSelector1 != this.InputSelectorOff)
			{
				retVal++;
			}
			if(this.InputSelector2 != this.InputSelectorOff)
			{
				retVal++;
			}
			if(this.InputSelector3 != this.InputSelectorOff)
			{
				retVal++;
			}
			if(this.InputSelector4 != this.InputSelectorOff)
			{
				retVal++;
			}
			return retVal;
		}
	}
}
