using System;
using System.IO;
using System.Reflection;

using PrireLin.DataTypes.EC.Enumerations;

namespace PrireLin.DataTypes.EC.Helper
{
	/// <summary>
	/// Compression of curve samples as the device sends them; the numbers are the device's
	/// compression type byte, 0 meaning uncompressed.
	/// </summary>
	public enum EN_CompressionType : byte
	{
		Uncompressed = 0
	}

	/// <summary>
	/// Sample data type handed to the stream decoder; same order as CaCurveDataType.
	/// </summary>
	public enum EN_SampleDataType
	{
		Float = CaCurveDataType.Float,
		Unsigned8 = CaCurveDataType.Unsigned8,
		Unsigned16 = CaCurveDataType.Unsigned16,
		Unsigned32 = CaCurveDataType.Unsigned32,
		Signed8 = CaCurveDataType.Signed8,
		Signed16 = CaCurveDataType.Signed16,
		Signed32 = CaCurveDataType.Signed32
	}

	/// <summary>
	/// Status the stream decoder returns for a decoded curve (CaCurve.ChangeDataTypeToDefault);
	/// 0 means decoded, uncompressed curves always give 0.
	/// </summary>
	public enum EN_StreamDecodeStatus
	{
		EN_STREAM_DECODE_OK = 0
	}

	/// <summary>
	/// Access to the native stream decoder (EHStreamDecoderFacade.dll with EH_StreamDecoder.dll)
	/// that decompresses curve data. Without these libraries only uncompressed curve transfer is
	/// possible.
	/// </summary>
	public static class CaCurveInvoke
	{
		/// <summary>
		/// File name of the decoder facade.
		/// </summary>
		public const string DecoderFacadeFileName = "EHStreamDecoderFacade.dll";

		/// <summary>
		/// File name of the decoder the facade calls.
		/// </summary>
		public const string DecoderFileName = "EH_StreamDecoder.dll";

		/// <summary>
		/// True if both decoder libraries lie beside this assembly or in the current directory.
		/// </summary>
		public static bool ExistsEHStreamDecoderFacade
		{
			get
			{
				return ExistsLibrary(DecoderFacadeFileName) && ExistsLibrary(DecoderFileName);
			}
		}

		/// <summary>
		/// Decodes compressed curve samples.
		/// Returns the decoder's error code (0 on success) and the decoded samples.
		/// </summary>
		/// <exception cref="DllNotFoundException">The decoder libraries are not present.</exception>
		public static int Decode(byte[] rawData, byte resolution, EN_SampleDataType sampleDataType, EN_CompressionType compressionType, int channels, bool bigEndian, short sampleCount, out ushort[] data)
		{
			data = null;
			if (!ExistsEHStreamDecoderFacade)
			{
				throw new DllNotFoundException(string.Format("{0} or {1} doesn't exist, compressed curve data (compression type {2}) cannot be decoded.", DecoderFacadeFileName, DecoderFileName, (byte)compressionType));
			}
			// The decoder's entry points are not known to this build; it is not called.
			throw new NotSupportedException(string.Format("Decoding of compression type {0} is not supported.", (byte)compressionType));
		}

		private static bool ExistsLibrary(string fileName)
		{
			string assemblyDirectory = Path.GetDirectoryName(typeof(CaCurveInvoke).Assembly.Location);
			return File.Exists(Path.Combine(assemblyDirectory, fileName))
				|| File.Exists(Path.Combine(Directory.GetCurrentDirectory(), fileName));
		}
	}
}
