/*
 * Decodes a raw tank-trace block byte array into a CaInternalSmmbDataBuffer using fixed byte
 * offsets. CreateTankTraceData reads the algorithm-sequence header and two sequence items through
 * FillAlgoSequence. It then reads the tank-trace header, three fixed analysis records and a
 * variable number of interference records through FillTanktraceAnalyse, moving one read index
 * forward by the record size each time. The record size, 28 or 32 bytes, is set by the
 * average-amplitude flag, which must match the layout of the raw data. Version fields are read
 * big-endian, while the other multi-byte fields use BitConverter's platform byte order.
 */
using System;
using PrireLin.CommAdapter.Base.DataTypes;
using PrireLin.DataTypes.Helper;

namespace PrireLin.CommAdapter.Base
{
    /// <summary>
    /// Fabrik für die intern neu abzuleitenden Datentypen,
    /// hier aktuell entsprechend der internen Bereiche der Datenblöcke
    /// </summary>
    public class CaInternalTanktraceFactory
    {
        /// <summary>
        /// Generieren der internen TanktraceDaten aus den Rohdaten
        /// (beim Lesen eines 8x Datenblocks für den Algorithmus)
        /// </summary>
        /// <param name="rawData">Rohdaten</param>
        /// <param name="dynAlgorithmAverageAmplitudeAvailable">gibt an, ob dynamic Algorithmus AverageAmplitude verfügbar ist, dies ist ab Projektierung Rev. 1 OK!</param>
        /// <returns>Smmb-Block-Daten</returns>
        public static CaInternalSmmbDataBuffer CreateTankTraceData(byte[] rawData, bool dynAlgorithmAverageAmplitudeAvailable)
        {
            int iTempIndex = 0;
            EndianBitConverter endianBitConverter = EndianBitConverter.CreateForBigEndian();
            CaInternalSmmbDataBuffer stInternalTTData = new CaInternalSmmbDataBuffer();
            //AlgoSequence - Answer
            stInternalTTData.AlgoSequence.Version = endianBitConverter.ToUInt16(rawData, iTempIndex);
            stInternalTTData.AlgoSequence.Length = BitConverter.ToUInt16(rawData, iTempIndex + 2);
            stInternalTTData.AlgoSequence.CheckSum = BitConverter.ToUInt16(rawData, iTempIndex + 4);
            //AlgoSequence[0]:
            FillAlgoSequence(stInternalTTData.AlgoSequence.Seq[0], rawData, iTempIndex + 6);
            //AlgoSequence[1]:
            FillAlgoSequence(stInternalTTData.AlgoSequence.Seq[1], rawData, iTempIndex + 51 + 6);
            
            //TankTrace - Answer
            stInternalTTData.TankTraces.Version = endianBitConverter.ToUInt16(rawData, iTempIndex + 102 + 6);
            // The tank-trace header starts at byte 108, right after the 6-byte sequence header and
            // two sequence items that start 51 bytes apart (6, 57). Its Length field drives the
            // interference count below.
            stInternalTTData.TankTraces.Length = BitConverter.ToUInt16(rawData, iTempIndex + 104 + 6);

            // This must match FillTanktraceAnalyse: 32 bytes when AvRelAmplDB is present, 28 bytes
            // without it.
            int iTTAnalyseSize = dynAlgorithmAverageAmplitudeAvailable ? 32 : 28;
            // Length counts 8 header bytes plus the three fixed records plus the interference
            // records, and integer division drops any remainder. Example: Length 168 with 32-byte
            // records gives (168 - 8) / 32 - 3 = 5 - 3 = 2 interference records.
            int iStoererCount = (stInternalTTData.TankTraces.Length - 8) / iTTAnalyseSize - 3;
            stInternalTTData.Dummy = BitConverter.ToUInt16(rawData, iTempIndex + 106 + 6);
            stInternalTTData.TankTraces.CheckSum = BitConverter.ToUInt16(rawData, iTempIndex + 108 + 6);

            // The first analysis record follows Version, Length, Dummy and CheckSum, which take up
            // bytes 108 to 115.
            int nReadIndex = 110+6;

            FillTanktraceAnalyse(stInternalTTData.TankTraces.Nutz, rawData, dynAlgorithmAverageAmplitudeAvailable, nReadIndex);
            nReadIndex += iTTAnalyseSize;

            FillTanktraceAnalyse(stInternalTTData.TankTraces.Mf1, rawData, dynAlgorithmAverageAmplitudeAvailable, nReadIndex);
            nReadIndex += iTTAnalyseSize;

            FillTanktraceAnalyse(stInternalTTData.TankTraces.TbEop, rawData, dynAlgorithmAverageAmplitudeAvailable, nReadIndex);
            nReadIndex += iTTAnalyseSize;

            // This rejects a Length too small to hold the three fixed records, or a Length that
            // announces more interference records than rawData contains.
            if (iStoererCount < 0 || nReadIndex + iStoererCount * iTTAnalyseSize > rawData.Length)
            {
                throw new ArgumentException("Länge der Tanktrace-Daten passt nicht zu den Rohdaten", "rawData");
            }

            stInternalTTData.TankTraces.Stoerer = new CaInternalTanktraceAnalyseDataExt[iStoererCount];
            for (int i = 0; i < stInternalTTData.TankTraces.Stoerer.Length; i++)
                {
                    stInternalTTData.TankTraces.Stoerer[i] = new CaInternalTanktraceAnalyseDataExt();
                    FillTanktraceAnalyse(stInternalTTData.TankTraces.Stoerer[i], rawData, dynAlgorithmAverageAmplitudeAvailable, nReadIndex);
                    nReadIndex += iTTAnalyseSize;
                }
             // This is read at nReadIndex, directly after the last interference record.
             stInternalTTData.TankTraces.MaxLevelDistFromTtMm = BitConverter.ToSingle(rawData, nReadIndex);
             return stInternalTTData;
        }

        /// <summary>
        /// Overwrites the given record from six floats at offsets 0 to 20 and two UInt16 counts. In
        /// the 32-byte layout, AvRelAmplDB sits at offset 24 and pushes the counts to 28 and 30. In
        /// the 28-byte layout the counts sit at 24 and 26, and AvRelAmplDB is left as it was.
        /// </summary>
        private static void FillTanktraceAnalyse(CaInternalTanktraceAnalyseDataExt stCaInternalTanktraceAnalyseData, byte[] rData, bool dynAlgorithmAverageAmplitudeAvailable, int indexTt)
        {
            stCaInternalTanktraceAnalyseData.Slope = BitConverter.ToSingle(rData, indexTt);
            stCaInternalTanktraceAnalyseData.Offset = BitConverter.ToSingle(rData, indexTt + 4);
            stCaInternalTanktraceAnalyseData.StOffset = BitConverter.ToSingle(rData, indexTt + 8);
            stCaInternalTanktraceAnalyseData.StSlope = BitConverter.ToSingle(rData, indexTt + 12);
            stCaInternalTanktraceAnalyseData.MaxPosMm = BitConverter.ToSingle(rData, indexTt + 16);
            stCaInternalTanktraceAnalyseData.MinPosMm = BitConverter.ToSingle(rData, indexTt + 20);
            if (dynAlgorithmAverageAmplitudeAvailable)
            {
                // Felder gibt es 2-sortig (ohne bzw mit Feld AvRelAmplDB):
                // Behandle den Ausnahmefall, wenn dynAlgorithmAverageAmplitude von der EDD aus verwendet wird, hier ist die Struktur erweitert!
                stCaInternalTanktraceAnalyseData.AvRelAmplDB = BitConverter.ToSingle(rData, indexTt + 24);
                stCaInternalTanktraceAnalyseData.EntryCount = BitConverter.ToUInt16(rData, indexTt + 28);
                stCaInternalTanktraceAnalyseData.StEntryCount = BitConverter.ToUInt16(rData, indexTt + 30);
            }
            else
            {
                stCaInternalTanktraceAnalyseData.EntryCount = BitConverter.ToUInt16(rData, indexTt + 24);
                stCaInternalTanktraceAnalyseData.StEntryCount = BitConverter.ToUInt16(rData, indexTt + 26);
            }
        }

        /// <summary>
        /// Reads one sequence item: the first byte becomes Index, and the following bytes fill the
        /// item's preallocated Item array. The length of that array alone decides how many bytes
        /// are consumed.
        /// </summary>
        private static void FillAlgoSequence(CaInternalSmSequenceItem caInternalSmSequenceItem, byte[] rData, int indexOfEntryCountAlgoSeq)
        {
            caInternalSmSequenceItem.Index = rData[indexOfEntryCountAlgoSeq];
            Array.Copy(rData, indexOfEntryCountAlgoSeq + 1, caInternalSmSequenceItem.Item, 0, caInternalSmSequenceItem.Item.Length);
        }
    }
}
