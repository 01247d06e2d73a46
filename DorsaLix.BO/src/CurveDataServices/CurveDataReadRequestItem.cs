/*
 * Holds one item of a read request, built from a pending persistence job, from data already
 * loaded, or from an error, and exposes the loaded value through Data.
 */
using System;
using CoDIA.BasicDataTypes;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.CurveDataServices
{
	public class CurveDataReadRequestItem : CurveDataRequestItem
	{
		protected CoDIAValue			_Data;


		/// <summary>
		/// Data stays null until it is assigned through the setter.
		/// </summary>
		public CurveDataReadRequestItem(int clientRef, PersistenceJob job) :
			base(clientRef)
		{
			_Job	      = job;
		}

		public  CurveDataReadRequestItem(int clientRef, CoDIAValue data) :
			base(clientRef)
		{
			_Data	= data;
		}

		public CurveDataReadRequestItem(int clientRef, Exception error) :
			base(clientRef)
		{
			_Error	= error;
		}

		public CoDIAValue Data
		{
			get
			{
				return _Data;
			}
			set
			{
				_Data = value;
			}
		}
	}

}
