/*
 * Holds one curve job together with a list of its parts and overall state, progress, queue
 * positions and error. Every field is set by callers through plain setters; nothing here computes
 * the overall values from the parts, so they keep their defaults until assigned.
 */
using System;
using System.Collections;

using PrireLin.DataTypes;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Enumerations;


using CoDIA.Infrastructure.Logging;

namespace DorsaLix.BO.CurveTransmitting
{
	/// <summary>
	/// Groups one job with its request parts and the aggregated state, progress and queue position
	/// across those parts.
	/// </summary>
	public class CurveRequest
	{
		protected CurveJob _CurveJob;
		/// <summary>
		/// Untyped list, so readers must cast each item; the setter replaces the whole list, and
		/// references to the old one no longer track the request.
		/// </summary>
		protected ArrayList _CurveRequestParts;
		protected CurveJobState _OverallRequestState;
		protected float _OverallRequestProgress;
		/// <summary>
		/// Left at 0 by the constructor, whereas each part starts its positions at uint.MaxValue,
		/// so a fresh request reports position 0.
		/// </summary>
		protected uint  _OverallInitialQueuePosition;
		protected uint _OverallQueuePosition;
		protected Exception _Error;

		public CurveRequest(CurveJob job)
		{
			_CurveJob = job;
			// The list starts empty so parts can be added without a null check; the job is stored
			// as given, without a null check.
			_CurveRequestParts = new ArrayList();
		}

		public CurveJob Job
		{
			get { return _CurveJob; }
			set { _CurveJob = value; }
		}

		public ArrayList RequestParts
		{
			get { return _CurveRequestParts; }
			set { _CurveRequestParts = value; }
		}
		public CurveJobState OverallRequestState
		{
			get { return _OverallRequestState; }
			set { _OverallRequestState = value; }
		}
		public float OverallRequestProgress
		{
			get { return _OverallRequestProgress; }
			set { _OverallRequestProgress = value; }
		}
		public uint OverallInitialQueuePosition
		{
			get { return _OverallInitialQueuePosition; }
			set { _OverallInitialQueuePosition = value; }
		}
		public uint OverallQueuePosition
		{
			get { return _OverallQueuePosition; }
			set { _OverallQueuePosition = value; }
		}
		public Exception Error
		{
			get { return _Error; }
			set { _Error = value; }
		}
	}
}
