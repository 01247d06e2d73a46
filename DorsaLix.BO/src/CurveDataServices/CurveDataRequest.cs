/*
 * Groups request items under one request id and kind. AddItem points each item's Owner back to
 * this request before storing it, and LookupJobItem finds the item that is waiting on a given
 * persistence job.
 */
using System.Collections;

namespace DorsaLix.BO.CurveDataServices
{
	public class CurveDataRequest
	{
		protected int						_RequestId;
		protected CurveDataRequestKind		_Kind;
		protected ArrayList					_Items;


		public CurveDataRequest(int requestId, CurveDataRequestKind kind)
		{
			_RequestId	= requestId;
			_Kind		= kind;
			_Items		= new ArrayList();
		}

		public int RequestId
		{
			get
			{
				return _RequestId;
			}
		}

		public CurveDataRequestKind Kind
		{
			get
			{
				return _Kind;
			}
		}

		public ArrayList	Items
		{
			get
			{
				return _Items;
			}
		}

		public void AddItem(CurveDataRequestItem item)
		{
			item.Owner = this;
			_Items.Add(item);
		}

		/// <summary>
		/// Items are compared with == and the first match wins; because Complete clears an item's
		/// job, finished items no longer match.
		/// </summary>
		public CurveDataRequestItem	LookupJobItem(PersistenceJob job)
		{
			foreach(CurveDataRequestItem item in _Items)
			{
				if(item.Job == job)
				{
					return item;
				}
			}
			return null;
		}
	}
}
