/*
 * Write items add no state of their own. Each is built around either a pending persistence job or
 * an error.
 */
using System;
using CoDIA.BasicDataTypes;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.CurveDataServices
{
	public class CurveDataWriteRequestItem : CurveDataRequestItem
	{
		public CurveDataWriteRequestItem(int clientRef, Exception error) :
			base(clientRef)
		{
			_Error	= error;
		}

		public CurveDataWriteRequestItem(int clientRef,
			PersistenceJob	job) :
			base(clientRef)
		{
			_Job	      = job;
		}
	}

}
