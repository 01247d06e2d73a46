/*
 * Base state shared by read and write items: the caller's reference number, the owning request, an
 * optional persistence job, an error and a completion flag. The item reaches the state where
 * CurveDataRequest.LookupJobItem can no longer find it once Complete is called.
 */
using System;
using CoDIA.BasicDataTypes;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.CurveDataServices
{
	public class CurveDataRequestItem
	{
		protected CurveDataRequest	_Owner;
		protected int								_ClientRef;
		protected bool							_Complete;
		protected PersistenceJob		_Job;
		protected Exception					_Error;


		public CurveDataRequestItem(int clientRef)
		{
			_ClientRef	= clientRef;
		}

		public bool IsComplete
		{
			get
			{
				return _Complete;
			}
		}

		/// <summary>
		/// Releasing the job here is what removes the item from job lookups. There is no way to
		/// reset the flag.
		/// </summary>
		public void Complete()
		{
			_Complete = true;
			_Job      = null;
		}

		public CurveDataRequest Owner
		{
			get
			{
				return _Owner;
			}
			set
			{
				_Owner = value;
			}
		}

		public int ClientRef
		{
			get
			{
				return _ClientRef;
			}
		}

		public PersistenceJob Job
		{
			get
			{
				return _Job;
			}
		}

		public Exception Error
		{
			get
			{
				return _Error;
			}
			set
			{
				_Error = value;
			}
		}
	}

}
