/*
 * Converts back-office records and global info to and from XML strings, and relays delivered
 * records to per-request handlers. The ServerHelper serializers write through a StringWriter and
 * relabel the declared encoding. Deserialization first restores a record from its info XML and
 * completes it by sequence number or special id. Only then does it overlay curve and tank trace
 * points onto the curves and traces the record already holds, looked up by id.
 * TankTraceXmlTransform packs a trace's points into a hex string of raw float bytes and back. The
 * two receiver classes forward a notification only for the ids or numbers they were created for.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using EHEnvelopeCurve.DataExchange.Interfaces;
using Implementations = PrireLin.DataTypes.EC.Implementations;



namespace DorsaLix.BO.CurveDataServices
{
	public class ServerHelper
	{
		#region stuctors
		public ServerHelper()
		{
		}

		/// <summary>
		/// Creates the shared instance that the static methods pass as the log source, since they
		/// have no this to pass.
		/// </summary>
		static ServerHelper()
		{
			_LogObj = new ServerHelper();
		}
		#endregion


		#region public interface
		/// <summary>
		/// Serializes with XmlSerializer into a StringWriter, whose encoding is UTF-16, so the
		/// generated XML declaration names utf-16 until the replace below.
		/// </summary>
		public static string SerializeGlobalInfo(Implementations.BoGlobalInfo globalInfo)
		{
			Log.Verbose(_LogObj, "Start serializing global info");
			XmlSerializer ser = new XmlSerializer(typeof(Implementations.BoGlobalInfo));
			String serGlobalInfo;
			using (StringWriter wr = new StringWriter())
			{
				ser.Serialize(wr, globalInfo);
				serGlobalInfo = wr.ToString();
				wr.Close();
			}
			// replace UTF-16 with UTF-8 to avoid compiler complaints about 
			// encoding not well formed
			serGlobalInfo = serGlobalInfo.Replace("utf-16", "utf-8");
			Log.Verbose(_LogObj, "Finished serializing global info");
			return serGlobalInfo;
		}

		/// <summary>
		/// The reverse of SerializeGlobalInfo. Reading from a StringReader, the text is already
		/// characters, so the encoding named in the declaration is not used to decode it.
		/// </summary>
		public static Implementations.BoGlobalInfo DeserializeGlobalInfo(string serGlobalInfo)
		{
			Log.Verbose(_LogObj, "Start deserializing global info");
			XmlSerializer deserializer = new XmlSerializer(typeof(Implementations.BoGlobalInfo));
			Implementations.BoGlobalInfo globalInfo;
			using (StringReader reader = new StringReader(serGlobalInfo))
			{
				globalInfo = (Implementations.BoGlobalInfo)deserializer.Deserialize(reader);
				reader.Close();
			}
			Log.Verbose(_LogObj, "Finished deserializing global info");
			return globalInfo;
		}



		/// <summary>
		/// Produces two documents for one record: info holds the record itself, and curve holds the
		/// points of its curves and tank traces in a separate CurveDataXmlTransform, so a reader
		/// can skip the heavy part. PrepareSerialization and CompleteSerialization bracket both
		/// serializations.
		/// </summary>
		public static void SerializeRecord(
			Implementations.BoRecord record,
			out string info,
			out string curve)
		{
			record.PrepareSerialization();
			Log.Verbose(_LogObj, "Start serializing record info");
			XmlSerializer infoSer = new XmlSerializer(typeof(Implementations.BoRecord));
			using (StringWriter wr = new StringWriter())
			{
				infoSer.Serialize(wr, record);
				info = wr.ToString();
				wr.Close();
			}
			// replace UTF-16 with UTF-8 to avoid compiler complaints about 
			// encoding not well formed
			info = info.Replace("utf-16", "utf-8");
			Log.Verbose(_LogObj, "Finished serializing record info");

			Log.Verbose(_LogObj, "Start serializing record curve data");
			XmlSerializer curveSer = new XmlSerializer(typeof(CurveDataXmlTransform));
			CurveDataXmlTransform transform = new CurveDataXmlTransform();
			// One transform per curve, in CurveArray order; an empty CurveArray gives an empty
			// Curves array, not a null one.
			transform.Curves = new CurveXmlTransform[record.CurveArray.Length];
			for (int i = 0; i < record.CurveArray.Length; ++i)
			{
				transform.Curves[i] = new CurveXmlTransform(record.CurveArray[i]);
			}
			// TankTraces stays null when the record has no tank trace set, and
			// DeserializeRecordCurveData checks for that null.
			if (record.TankTraceSet != null)
			{
				transform.TankTraces = new TankTraceXmlTransform[record.TankTraceSet.TankTraceArray.Length];
				for (int i = 0; i < record.TankTraceSet.TankTraceArray.Length; ++i)
				{
					transform.TankTraces[i] = new TankTraceXmlTransform(
						record.TankTraceSet.TankTraceArray[i]);
				}
			}
			using (StringWriter wr = new StringWriter())
			{
				curveSer.Serialize(wr, transform);
				curve = wr.ToString();
				wr.Close();
			}
			// replace UTF-16 with UTF-8 to avoid compiler complaints about 
			// encoding not well formed
			curve = curve.Replace("utf-16", "utf-8");
			Log.Verbose(_LogObj, "Finished serializing record curve data");
			record.CompleteSerialization();
		}

		/// <summary>
		/// Same as the info half of SerializeRecord, for callers that need no curve document.
		/// </summary>
		public static string SerializeRecordInfo(Implementations.BoRecord record)
		{
			record.PrepareSerialization();
			Log.Verbose(_LogObj, "Start serializing record info");
			XmlSerializer infoSer = new XmlSerializer(typeof(Implementations.BoRecord));
			String infoSt;
			using (StringWriter wr = new StringWriter())
			{
				infoSer.Serialize(wr, record);
				infoSt = wr.ToString();
				wr.Close();
			}
			// replace UTF-16 with UTF-8 to avoid compiler complaints about 
			// encoding not well formed
			infoSt = infoSt.Replace("utf-16", "utf-8");
			Log.Verbose(_LogObj, "Finished serializing record info");
			record.CompleteSerialization();
			return infoSt;
		}

		/// <summary>
		/// Rebuilds a record from the info XML and completes it with its sequence index and number.
		/// Curve points are overlaid afterwards because they are matched to curves already present
		/// in the record. A null or empty curveXml yields the record without curve data.
		/// </summary>
		public static Implementations.BoRecord DeserializeSeqRecord(
			uint seqIndex,
			uint seqNumber,
			Implementations.BoResourceDomain devModelResDomain,
			String infoXml,
			String curveXml)
		{
			Implementations.BoRecord record = DeserializeRecordInfo(devModelResDomain, infoXml);
			record.CompleteDeserialization(seqIndex, seqNumber);
			// curve processing may be a performance bottleneck, so it is skipped
			// in case no curve is required
			if (curveXml != null && curveXml.Length > 0)
			{
				DeserializeRecordCurveData(record, curveXml);
			}
			return record;
		}

		/// <summary>
		/// Counterpart of DeserializeSeqRecord for records identified by a special id instead of a
		/// sequence position.
		/// </summary>
		public static Implementations.BoRecord DeserializeSpecialRecord(
			String specialId,
			Implementations.BoResourceDomain devModelResDomain,
			String infoXml,
			String curveXml)
		{
			Implementations.BoRecord record = DeserializeRecordInfo(devModelResDomain, infoXml);
			record.CompleteDeserialization(specialId);
			// curve processing may be a performance bottleneck, so it is skipped
			// in case no curve is required
			if (curveXml != null && curveXml.Length > 0)
			{
				DeserializeRecordCurveData(record, curveXml);
			}
			return record;
		}
		#endregion


		#region local helpers
		/// <summary>
		/// When a resource domain is given, that domain's namespace is applied to the record info
		/// and to each parameter; with null, the deserialized values are kept unchanged.
		/// </summary>
		protected static Implementations.BoRecord DeserializeRecordInfo(
			Implementations.BoResourceDomain devModelResDomain,
			String infoXml
			)
		{
			Log.Verbose(_LogObj, "Start deserializing record info");
			XmlSerializer infoSer = new XmlSerializer(typeof(Implementations.BoRecord));
			Implementations.BoRecord record;
			using (StringReader reader = new StringReader(infoXml))
			{
				record = (Implementations.BoRecord)infoSer.Deserialize(reader);
				reader.Close();
			}
			if (devModelResDomain != null)
			{
				record.Info.FixResourceNamespace(devModelResDomain.Namespace);
				foreach (Implementations.BoParameter param in record.Parameters.Values)
				{
					param.FixResourceNamespace(devModelResDomain.Namespace);
				}
			}
			Log.Verbose(_LogObj, "Finished deserializing record info");
			return record;
		}

		/// <summary>
		/// Fills points into objects the record already owns rather than creating curves. Each
		/// entry's Id selects its target in record.Curves or in the tank trace set, so every Id in
		/// the XML has to name an object in this record.
		/// </summary>
		protected static void DeserializeRecordCurveData(
			Implementations.BoRecord record,
			String curveDataXml)
		{
			Log.Verbose(_LogObj, "Start deserializing record curve data");
			XmlSerializer curveSer = new XmlSerializer(typeof(CurveDataXmlTransform));
			CurveDataXmlTransform transform;
			using (StringReader reader = new StringReader(curveDataXml))
			{
				transform = (CurveDataXmlTransform)curveSer.Deserialize(reader);
				reader.Close();
			}
			for (int i = 0; i < transform.Curves.Length; i++)
			{
				Implementations.BoCurve curve =
					(Implementations.BoCurve)record.Curves[transform.Curves[i].Id];
				transform.Curves[i].AugmentCurve(curve);
			}
			// Null when the writer had no tank trace set, as in SerializeRecord.
			if (transform.TankTraces != null)
			{
				for (int i = 0; i < transform.TankTraces.Length; i++)
				{
					Implementations.BoTankTrace tankTrace =
						(Implementations.BoTankTrace)record.TankTraceSet.TankTraces[transform.TankTraces[i].Id];
					transform.TankTraces[i].AugmentTankTrace(tankTrace);
				}
			}
			Log.Verbose(_LogObj, "Finished deserializing record curve data");
		}

		protected static ServerHelper _LogObj;
		#endregion
	}

	/// <summary>
	/// Receives notifications about received special records
	/// </summary>
	public class SpecialRecordContentReceiver
	{
		#region public interface
		/// <summary>
		/// Copies the id list, so later changes to the caller's list do not change which ids are
		/// forwarded; a shallow copy is enough for strings.
		/// </summary>
		public SpecialRecordContentReceiver(
			Guid invokeId,
			ArrayList specialIds,
			ServerSpecialProvidedHandler providedHandler)
		{
			this._InvokeId = invokeId;
			this._SpecialIds = (ArrayList)specialIds.Clone();
			this._ProvidedHandler = providedHandler;
		}

		public void Notify(
			String specialId,
			Exception error,
			Implementations.BoRecord record)
		{
			// ArrayList.Contains compares with Equals, so string ids match by value. Ids that were
			// not requested are dropped silently, and so is every notification when no handler is
			// set.
			if ((this._ProvidedHandler != null) && this._SpecialIds.Contains(specialId))
			{
				this._ProvidedHandler(this._InvokeId, specialId, error, record);
			}
		}
		#endregion


		#region protected attributes
		protected Guid _InvokeId;
		protected ArrayList _SpecialIds;
		protected ServerSpecialProvidedHandler _ProvidedHandler = null;
		#endregion
	}



	/// <summary>
	/// Receives notifications about received sequentiel records
	/// </summary>
	public class SeqRecordContentReceiver
	{
		#region public interface
		public SeqRecordContentReceiver(
			Guid invokeId,
			SeqRecordIndexRange[] ranges,
			ServerSeqProvidedHandler providedHandler)
		{
			this._InvokeId = invokeId;
			// A shallow copy of the array, so replacing elements in the caller's array does not
			// affect this receiver.
			this._Ranges = (SeqRecordIndexRange[])ranges.Clone();
			this._ProvidedHandler = providedHandler;
		}

		public void Notify(
			uint number,
			Exception error,
			Implementations.BoRecord record)
		{
			// Forwards only numbers that SeqRecordIndexRange.RangesContain accepts for the stored
			// ranges.
			if (
				(this._ProvidedHandler != null)
				&& SeqRecordIndexRange.RangesContain(this._Ranges, number))
			{
				this._ProvidedHandler(this._InvokeId, number, error, record);
			}
		}
		#endregion


		#region protected attributes
		protected Guid _InvokeId;
		protected SeqRecordIndexRange[] _Ranges;
		protected ServerSeqProvidedHandler _ProvidedHandler = null;
		#endregion
	}


	/// <summary>
	/// Structure to simplify XML (de)serialization of
	/// the environments data structures
	/// </summary>
	[Serializable]
	public class TankTraceXmlTransform
	{
		#region structors
		/// <exclude />
		public TankTraceXmlTransform()
		{
		}

		/// <summary>
		/// A trace with null Points stores an empty string, which LoadPointsFromString turns back
		/// into an empty list rather than null.
		/// </summary>
		public TankTraceXmlTransform(Implementations.BoTankTrace tankTrace)
		{
			this._Id = tankTrace.TargetId;
			if (tankTrace.Points == null)
			{
				this._Points = "";
			}
			else
			{
				this._Points = TankTraceXmlTransform.LoadPointsToString(tankTrace.Points);
			}
		}
		#endregion


		#region public interface
		[XmlAttribute]
		public String Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				this._Id = value;
			}
		}

		// storing point data as string and not in base64 encoding because this should save processing time
		[XmlAttribute]
		public String Points
		{
			get
			{
				return this._Points;
			}
			set
			{
				this._Points = value;
			}
		}

		/// <summary>
		/// Replaces the trace's points with a new list decoded from the hex string.
		/// </summary>
		public void AugmentTankTrace(Implementations.BoTankTrace tankTrace)
		{
			tankTrace.Points = TankTraceXmlTransform.LoadPointsFromString(this._Points);
		}

		/// <summary>
		/// Each PointF becomes 8 bytes, X then Y, each float as 4 bytes from BitConverter in the
		/// machine's byte order. Every byte is written as two uppercase hex digits, giving 16
		/// characters per point, which is the capacity reserved. Every element must be a PointF or
		/// the foreach cast throws.
		/// </summary>
		public static String LoadPointsToString(ArrayList points)
		{
			StringBuilder wr = new StringBuilder(points.Count * 16);
			byte[] buffer;
			foreach (PointF pt in points)
			{
				buffer = BitConverter.GetBytes(pt.X);
				foreach (byte b in buffer)
					{
						wr.AppendFormat("{0:X2}", b);
					}
				buffer = BitConverter.GetBytes(pt.Y);
				foreach (byte b in buffer)
					{
						wr.AppendFormat("{0:X2}", b);
					}
			}
			return wr.ToString();
		}

		/// <summary>
		/// The inverse of LoadPointsToString, so the length must be a multiple of 16 (2 hex digits
		/// × 4 bytes × 2 coordinates). For example, 32 characters give 16 bytes and two points,
		/// read as X at offset 0, Y at 4, X at 8 and Y at 12. A null string throws when its Length
		/// is read for the condition, and a non-hex pair makes byte.Parse throw.
		/// </summary>
		public static ArrayList LoadPointsFromString(String binHex)
		{
			DbC.Require(binHex, (binHex.Length % (2*2*4)) == 0,
				"Invalid curve data string length " + binHex.Length);
			byte[] buffer = new byte[binHex.Length / 2];
			for (int i = 0; i < binHex.Length; i+=2)
			{
				buffer[i/2] = byte.Parse(binHex.Substring(i, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
			}
			ArrayList pts = new ArrayList(binHex.Length / (2 * 2 * 4));
			for (int i = 0; i < buffer.Length; i+=8)
			{
				PointF pt = new PointF();
				pt.X = BitConverter.ToSingle(buffer, i);
				pt.Y = BitConverter.ToSingle(buffer, i+4);
				pts.Add(pt);
			}
			return pts;
		}
		#endregion


		#region protected attributes
		/// <summary>
		/// Hex text as produced by LoadPointsToString, or empty for a trace without points.
		/// </summary>
		protected String _Id;
		protected String _Points;
		#endregion
	}
}
