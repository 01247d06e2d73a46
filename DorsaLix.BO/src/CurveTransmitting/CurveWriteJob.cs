/*
 * Write job that holds the curves to write and a result table. Both are shallow-copied on every
 * get and set, so callers never share the job's own collections. SetStarted clears the results
 * before the base resets the state.
 */
using System.Collections;

using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.BO.CurveTransmitting
{
	public class CurveWriteJob : CurveJob
	{
		protected ArrayList _Curves;
		protected Hashtable _Results;

		public CurveWriteJob()
		{
			_Curves = new ArrayList();
			_Results = new Hashtable();
		}

		public ArrayList Curves
		{
			get { return (ArrayList) _Curves.Clone(); }
			set
			{
				if (value == null)
				{
					throw new CoDIAException("null passed as curve set.");
				}
				_Curves = (ArrayList) value.Clone();
			}
		}

		public Hashtable Results
		{
			get { return (Hashtable) _Results.Clone(); }
		}

		/// <summary>
		/// A null table is rejected before the state changes.
		/// </summary>
		public void SetCompleted(Hashtable results)
		{
			if (results == null)
			{
				throw new CoDIAException("null passed as result set.");
			}

			_State = CurveJobState.Complete;
			_Results = (Hashtable) results.Clone();

			TriggerStateChanged();
		}

		public override void SetStarted()
		{
			_Results.Clear();

			base.SetStarted();
		}
	}
}
