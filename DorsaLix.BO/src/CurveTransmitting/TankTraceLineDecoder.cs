/*
 * Transfers the straight-line description of one tank trace into its business object and records
 * one more point on it. Execute copies the offset, slope and entry count, their St counterparts,
 * and the position range in millimetres from the source trace. It then appends the supplied tank
 * point. The constructor, finalizer and Execute all log on entry and exit and rethrow any
 * exception after logging it.
 */
#region Using directives

using System;
using System.Collections;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using PrireLin;
using PrireLin.DataTypes;
using CoDIA.Frameworks;
using CoDIA.Frameworks.BasicDataObjects;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;
using System.Drawing;

using DorsaLix.Calculation.Common;

#endregion

namespace DorsaLix.BO.CurveTransmitting
{
	/// <summary>
	/// Class for BO decoding purpose
	/// </summary>
	public class TankTraceLineDecoder
	{			
		#region Public Methods
		/// <summary>
		/// Stores the codec arguments as given, without copying or checking them.
		/// </summary>
		public TankTraceLineDecoder(System.Collections.Hashtable codecArguments)
		{
			Log.Notice (this, "MethodEnter: TankTraceLineDecoder");
			try 
			{
				_CodecArguments = codecArguments;

				LogTrace.Method.TerminateNormally (this, "TankTraceLineDecoder");
			}
			catch( System.Exception exc )
			{
				Trace.CatchedException (this, exc);
				LogTrace.Method.TerminateAbnormal (this, "TankTraceLineDecoder", exc.Message, null);
				throw;
			}
		}	

		/// <summary>
		/// The finalizer only writes log entries; the object releases nothing here.
		/// </summary>
		~TankTraceLineDecoder()
		{
			Log.Notice (this, "MethodEnter: ~TankTraceLineDecoder");
			try 
			{
				
				LogTrace.Method.TerminateNormally (this, "~TankTraceLineDecoder");
				return ;
			}
			catch( System.Exception exc )
			{
				Trace.CatchedException (this, exc);
				LogTrace.Method.TerminateAbnormal (this, "~TankTraceLineDecoder", exc.Message, null);
				throw;
			}
		}
	
		
		/// <summary>
		/// Copies the line values of the tank trace and adds the tank point
		/// </summary>
		public virtual void Execute(
			BoTankTrace tankTrace,
			CaTankTrace caTankTrace,
			System.Collections.Hashtable parameters,
			System.Drawing.PointF tankPoint)
		{
			Log.Notice (this, "MethodEnter: Execute");
			try 
			{
				// Each target field is overwritten, so earlier line values on the business trace
				// are replaced rather than merged.
				tankTrace.Offset = caTankTrace.Offset;
				tankTrace.Slope = caTankTrace.Slope;
				tankTrace.EntryCount = caTankTrace.EntryCount;
				tankTrace.StOffset = caTankTrace.StOffset;
				tankTrace.StSlope = caTankTrace.StSlope;
				tankTrace.StEntryCount = caTankTrace.StEntryCount;
				tankTrace.MinPosMm = caTankTrace.MinPosMm;
				tankTrace.MaxPosMm = caTankTrace.MaxPosMm;

				// Appends without clearing, so repeated calls for the same trace add one point per
				// call.
				tankTrace.Points.Add(tankPoint);

				LogTrace.Method.TerminateNormally (this, "Execute");
			}
			catch( System.Exception exc )
			{
				Trace.CatchedException (this, exc);
				LogTrace.Method.TerminateAbnormal (this, "Execute", exc.Message, null);
				throw;
			}
		}
		#endregion

		#region Data Members
		protected System.Collections.Hashtable _CodecArguments;
		#endregion
	}
}
