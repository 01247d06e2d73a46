/*
 * Imports one curve from a semicolon-separated text file and passes it to persistence as a special
 * record. Initialize must supply the description model and persistence control before LoadCurve
 * runs. LoadCurve checks the path and the curve's description entry, then passes one StreamReader
 * through ReadHeader, LoadIdealEchoCurve and ReadCurvePoints. Each of these consumes lines in
 * turn, so their order fixes which file line each one sees. Storing finishes through
 * HandleUpdateSpecialCurveFinished, which only logs a failed job and reports nothing to
 * LoadCurve's caller.
 */
using System;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Globalization;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using PrireLin;
using PrireLin.DataTypes.EC.Implementations;
using DorsaLix.BO.DescriptionServices;
using DorsaLix.BO.CurveDataServices;

namespace DorsaLix.BO.OperationControl
{
	/// <summary>
	/// Handles the import of external curve data files.
	/// </summary>
	public class CurveLoader
	{
		#region member variables
		/// <summary>
		/// Set by Initialize and cleared by Dispose(true); LoadCurve dereferences both, so calling
		/// it before Initialize or after Dispose ends in a NullReferenceException that its catch
		/// logs and rethrows.
		/// </summary>
		protected PersistenceControl _PersistenceControl;
		protected DescriptionModel _DescriptionModel;
		#endregion
		
		#region constructor and destructor
		public CurveLoader()
		{
			Log.Notice( this, "MethodEnter: CurveLoader");
		}
		
		~CurveLoader()
		{
			Log.Notice( this, "MethodEnter: ~CurveLoader");
			// With disposing false nothing is released here; the references are cleared only on an
			// explicit Dispose.
			Dispose(false);
		}
		#endregion
		#region public methods
		public void Initialize(DescriptionModel descModel, PersistenceControl persistenceControl)
		{
            Log.Notice( this, "MethodEnter: Initialize");
			try
			{
				// Both checks run before either assignment, so a rejected argument leaves the
				// fields as they were.
				DbC.RequireParameterNotNull(this, descModel);
	            DbC.RequireParameterNotNull(this, persistenceControl);
	
	            _DescriptionModel = descModel;
	            _PersistenceControl = persistenceControl;
	            
                LogTrace.Method.TerminateNormally(this, "Initialize");
			}
			catch( System.Exception excpt)
			{
				Trace.CatchedException( this, excpt);
                LogTrace.Method.TerminateAbnormal(this, "Initialize", excpt.Message);
				throw;
			}
		}
		
		#region IDisposable
		public void Dispose()
		{
            Log.Notice( this, "MethodEnter: Dispose");
			Dispose(true);
			// After an explicit Dispose the finalizer no longer runs, so Dispose(false) is not
			// repeated later.
			GC.SuppressFinalize( this);
		}
		#endregion
		
		protected virtual void Dispose(bool disposing)
		{
            LogTrace.Method.Disposing(this);
			if (disposing == true)
			{
				_DescriptionModel = null;
				_PersistenceControl = null;
			}
		}
		
		/// <summary>
		/// File existence, description lookup and the loadable check all come before the file is
		/// opened. A curve that is unknown or not loadable is therefore rejected without reading
		/// the file.
		/// </summary>
		public void LoadCurve(string curveId, string filePath)
		{
            Log.Notice( this, $"MethodEnter: LoadCurve, curveId:{curveId}, filePath:{filePath}");
			try
			{
				//check file name is valid
				if (!File.Exists(filePath))
				{
					Log.Error( this, $"Curve import file does not exist (path={filePath})");
					throw new CoDIAException("Curve import file does not exist.");
				}
				
				// Search description entry for the given curve ID
				CurveDesc curveDesc = _DescriptionModel.Root.CurveSet.LookupCurve(curveId);
					
				if (curveDesc == null)
				{
					Log.Error( this, $"No entry for given curve ID in EC description (id={curveId})");
					throw new CoDIAException($"The curve to be loaded (ID={curveId}) is not described in the EC description");
				}
				
				// Check if curve is loadable
				if (curveDesc.Loadable == null)
				{
					Log.Error( this, $"Given curve ID does not denote a loadable curve (id={curveId})");
					throw new CoDIAException("The curve to be loaded is not described as loadable in the EC description");
				}
				
				// Open file for reading (will throw if something's wrong, which is ok)
				using (StreamReader sr = new StreamReader(filePath))
				{
					// Determine file format from header
					string formatName =	ReadHeader(sr);
				
					// Check if the determined file format is supported by given curve (redundant)
					bool formatSupported = false;
				
					// The format name from the header must equal a declared format's UniqueId
					// exactly, with case-sensitive matching. For example, a curve declaring
					// "IdealEchoCsv" passes, while one declaring only other IDs is rejected here.
					foreach (FileFormatDesc fileFmtDesc in curveDesc.Loadable.FileFormats)
					{
						if (fileFmtDesc.UniqueId == formatName)
						{
							formatSupported = true;
							break;
						}
					}
					
					if (formatSupported == false)
					{
						Log.Error( this, $"Encountered format not supported for given curve ID (id={curveId},fmt={formatName})");
						throw new CoDIAException("The data format encountered in the file is not appropriate for the curve to be loaded.");
					}
					
					// get a new BoCurve with actual points from the file.
					BoCurve importCurve = null;
				
					// Supporting a new format takes both a header token in ReadHeader and a case
					// here.
					switch (formatName)
					{
						case "IdealEchoCsv":
							importCurve = LoadIdealEchoCurve(sr, curveId);
							break;
						
						default:
							Log.Error( this, $"Unrecognized data format (fmt={formatName})");
							throw new CoDIAException("Unrecognized data format in curve import file.");
					}
				
					// Prepare the special record containing the imported curve
					BoRecord specRecord = new BoRecord(importCurve.UniqueId);
					specRecord.AddCurve(importCurve);
				
					// This runs inside the using block, before the reader is closed. The outcome
					// of the update arrives in HandleUpdateSpecialCurveFinished, not as a return
					// value.
					_PersistenceControl.UpdateSpecialRecord(specRecord, 0, new PersistenceJob.FinishedHandler(HandleUpdateSpecialCurveFinished));
				}
				LogTrace.Method.TerminateNormally(this, "LoadCurve");
			}
			catch( System.Exception excpt)
			{
				Trace.CatchedException( this, excpt);
                LogTrace.Method.TerminateAbnormal(this, "LoadCurve", excpt.Message);
				throw;
			}
		}

		#endregion

		#region protected methods
		/// <summary>
		/// Reads exactly one line, so afterwards the stream stands at the second line, which
		/// LoadIdealEchoCurve expects to be the time stamp.
		/// </summary>
		protected string ReadHeader(StreamReader stream)
		{
            Log.Notice( this, "MethodEnter: ReadHeader");
			try
			{
            	string line = null;         
				string formatName = null;
			
				// Check if file has at least one line
				line = stream.ReadLine();
			
				// ReadLine returns null only when there is no line at all. A file whose first line
				// is empty yields "" instead and fails later as an unrecognized header.
				if (line == null)
				{
                    string excMsgText = "Invalid filesize: 0 Bytes. Please use another file.";
                    Log.Error(this, excMsgText);
                    throw new CoDIAException(excMsgText);
				}
			
				// Parse through header parts; stop at first one containing some recognized string
				string[] headerParts = line.Split(';');
			
				// Any field equal to "IdealEcho" selects the format, with no trimming and a
				// case-sensitive match. For example, "Device;IdealEcho;v1" matches on its second
				// field, while " IdealEcho" with a leading space does not.
				foreach (string headerPart in headerParts)
				{
					if (headerPart == "IdealEcho")
					{
						formatName = "IdealEchoCsv";
						break;
					}
				}
			
				// Header part does not contain any recognizable string
				if (formatName == null)
				{
					Log.Error( this, $"Invalid header (line={line})");
					throw new CoDIAException("Unrecognized data format in curve import file.");
				}
	
	            LogTrace.Method.TerminateNormally(this, "ReadHeader", formatName);
				return formatName;
			}
			catch( System.Exception excpt)
			{
				Trace.CatchedException( this, excpt);
	            LogTrace.Method.TerminateAbnormal(this, "ReadHeader", excpt.Message);
				throw;
			}
		}
		
		/// <summary>
		/// Expects the time-stamp line, then the column header "X;IdealEcho", then the data lines.
		/// Every format error is raised as a CoDIAException with a specific message.
		/// </summary>
		protected BoCurve LoadIdealEchoCurve(StreamReader reader, string curveId)
		{
            Log.Notice( this, "MethodEnter: LoadIdealEchoCurve curveId: " + curveId);
			try
			{
				// Parse first line (time stamp)
				string line1 = "";
				try
				{
					line1 = reader.ReadLine();
					string[] timeLineParts = line1.Split(';');
					// Only the first field is parsed, with invariant culture, and the parsed value
					// is not stored. If the file ends after the header, line1 is null, so Split
					// throws; that failure also surfaces as an invalid time stamp.
					DateTime timeStamp = DateTime.Parse(timeLineParts[0], CultureInfo.InvariantCulture);
				}
				catch (System.Exception e)
				{
					Trace.CatchedException(this, e);
					Log.Error( this, $"Failed to parse time stamp (line={line1})", e);
					throw new CoDIAException("Bad ideal echo curve import file: invalid time stamp.");
				}

				// Parse second line (column header)
				string line2 = "";
				string[] colHeaderLineParts;
				try
				{
					line2 = reader.ReadLine();
					// A missing line makes line2 null, and the resulting exception is reported as
					// an invalid column header.
					colHeaderLineParts = line2.Split(';');
				}
				catch (System.Exception e)
				{
					Trace.CatchedException(this, e);
					Log.Error( this, $"Failed to parse column header (line={line2})", e);
					throw new CoDIAException("Bad ideal echo curve import file: invalid column header.");
				}
			
				// Extra columns are accepted; for example, "X;IdealEcho;Extra" passes, since only
				// the first two fields are checked, each exactly and case-sensitively.
				if (colHeaderLineParts.Length < 2)
				{
					Log.Error( this, $"Not enough column header parts (count={colHeaderLineParts.Length})");
					throw new CoDIAException("Bad ideal echo curve import file: invalid column header.");
				}
			
				if (colHeaderLineParts[0] != "X")
				{
					Log.Error( this, $"Invalid column header first part content (text={colHeaderLineParts[0]})");
					throw new CoDIAException("Bad ideal echo curve import file format: invalid column header.");
				}
			
				if (colHeaderLineParts[1] != "IdealEcho")
				{
					Log.Error( this, $"Invalid column header second part content (text={colHeaderLineParts[1]})");
					throw new CoDIAException("Bad ideal echo curve import file format: invalid column header.");
				}
			
				// Real curve points in all remaining lines
				ArrayList points = ReadCurvePoints(reader, curveId);
				BoCurve curve = new BoCurve(curveId);
				// Points1 receives the ArrayList of PointF values in file order.
				curve.Points1 = points;
				
	            LogTrace.Method.TerminateNormally(this, "LoadIdealEchoCurve");
				return curve;
			}
			catch( System.Exception excpt)
			{
				Trace.CatchedException( this, excpt);
	            LogTrace.Method.TerminateAbnormal(this, "LoadIdealEchoCurve", excpt.Message);
				throw;
			}
		}
		
		/// <summary>
		/// Reads until the end of the stream or the first empty line, so any lines after an empty
		/// line are ignored. With no data lines the returned list is empty.
		/// </summary>
		protected ArrayList ReadCurvePoints(StreamReader reader, string curveId)
		{
			Log.Notice( this, "MethodEnter: ReadCurvePoints");
			try
			{
				// Read curve into array - null if not supported
				ArrayList curveData = new ArrayList();
			
				// Read the remaining file
				string curLine;
			
				while((curLine = reader.ReadLine()) != null && curLine != "")
				{
					string[] parts = curLine.Split(';');
					float xValue;
				
					try
					{
						// Split always yields at least one element, so parts[0] exists even for a
						// line without ';'. Invariant culture means '.' is the decimal separator;
						// for example, "0.5;12.25" gives PointF(0.5, 12.25).
						xValue = float.Parse(parts[0], CultureInfo.InvariantCulture);
					}
					catch (System.Exception e)
					{
						Trace.CatchedException(this, e);
						Log.Error( this, $"Failed to parse X value (text={parts[0]})");
						throw new CoDIAException("Bad ideal echo curve import file: invalid X value text.");
					}
				
					float yValue;
				
					try
					{
						// A line with only one field makes parts[1] throw, which is reported as an
						// invalid Y value.
						yValue = float.Parse(parts[1], CultureInfo.InvariantCulture);
					}
					catch (System.Exception e)
					{
						Trace.CatchedException(this, e);
						// The length guard keeps the log call itself from throwing when the second
						// field is missing.
						Log.Error( this, $"Failed to parse Y value (text={(parts.Length > 1 ? parts[1] : string.Empty)})");
						throw new CoDIAException("Bad ideal echo curve import file: invalid Y value text.");
					}
				
					curveData.Add(new PointF(xValue, yValue));
				}
			
	            LogTrace.Method.TerminateNormally(this, "ReadCurvePoints");
				return curveData;			
			}
			catch( System.Exception excpt)
			{
				Trace.CatchedException( this, excpt);
	            LogTrace.Method.TerminateAbnormal(this, "ReadCurvePoints", excpt.Message);
				throw;
			}
		}
		#endregion
		
		#region Callback functions
		/// <summary>
		/// Exceptions here are logged and not rethrown, so nothing propagates back into the
		/// persistence job that invoked the callback. A non-null job.Error marks a failed update.
		/// </summary>
		protected virtual void HandleUpdateSpecialCurveFinished(PersistenceJob job)
		{
			Log.Notice( this, "MethodEnter: HandleUpdateSpecialCurveFinished");
			
			try
			{
				if (job.Error != null)
				{
					Trace.Error( this, "Failed to update special curve at persistence", job.Error);
				}
            	LogTrace.Method.TerminateNormally( this, "HandleUpdateSpecialCurveFinished");
			}
			catch( System.Exception excpt)
			{
				Trace.CatchedException( this, excpt);
          		LogTrace.Method.TerminateAbnormal(this, "HandleUpdateSpecialCurveFinished", excpt.Message);
			}
		}
		#endregion
	}
}
