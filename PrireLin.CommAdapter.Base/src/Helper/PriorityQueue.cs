namespace PrireLin.CommAdapter.Base.Helper
{
	using System.Collections;

	/// <summary>
	/// Keeps one FIFO queue per integer priority in a SortedList in ascending key order. Dequeue
	/// and Peek serve the highest key; the Reverse methods serve the lowest. A queue is dropped as
	/// soon as it becomes empty.
	/// </summary>
	public class PriorityQueue : IPriorityQueue
	{
        private readonly SortedList _queueList = new SortedList();

		/// <summary>
		/// Counted the total total number of queue entries.
		/// </summary>
		public int Count
		{
			// Iterated without the lock that Dequeue and Peek take.
			get
			{
				int count = 0;
				foreach (ICollection queue in this._queueList.Values)
				{
					count += queue.Count;
				}

				return count;
			}
		}

		/// <summary>
		/// Clear all queue and queue list.
		/// </summary>
		public void Clear()
		{
			// Clear all queues
			foreach (Queue queue in this._queueList.Values)
			{
				queue.Clear();
			}

			// Clear queue list
			_queueList.Clear();
		}

		/// <summary>
		/// Add the object at the end of the queue of object list according to given prior key.
		/// </summary>
		/// <param name="priorKey">
		/// prior key value. e.g. 0, 1, ...
		/// </param>
		/// <param name="element">
		/// Object. can be CaJob or other.
		/// </param>
		public void Enqueue(int priorKey, object element)
		{
			// Adding a new key is done under the lock, so it is synchronised with Dequeue.
			lock (_queueList)
			{
				if (_queueList.Count == 0 || !_queueList.Contains(priorKey))
				{
					_queueList.Add(priorKey, new Queue());
				}

				((Queue)_queueList[priorKey]).Enqueue(element);
			}
		}

		public void Enqueue(object element)
		{
			// Priority 0; jobs with negative keys are still served after it by Dequeue.
			Enqueue(0, element);
		}

		public object Dequeue()
		{
			object obj = null;

			if (_queueList != null)
			{
				lock (_queueList)
				{
					if (this._queueList.Count > 0)
					{
						// The last index in ascending order holds the highest priority key.
						int objIndex = this._queueList.Count - 1;
						Queue TempQueue = (Queue)this._queueList.GetByIndex(objIndex);
						if (TempQueue != null && TempQueue.Count > 0)
						{
							obj = TempQueue.Dequeue();
							if (TempQueue.Count == 0)
							{
								// Clear queue from queue list
								this._queueList.RemoveAt(objIndex);
							}
						}
					}
				}
			}

			return obj;
		}

		public object ReverseDequeue()
		{
			object obj = null;

			if (_queueList != null)
			{
				lock (_queueList)
				{
					if (this._queueList.Count > 0)
					{
						// Index 0 holds the lowest priority key.
						Queue TempQueue = (Queue)this._queueList.GetByIndex(0);
						if (TempQueue != null && TempQueue.Count > 0)
						{
							obj = TempQueue.Dequeue();
							if (TempQueue.Count == 0)
							{
								// Clear queue from queue list
								this._queueList.RemoveAt(0);
							}
						}
					}
				}
			}

			return obj;
		}

		public object ReversePeek()
		{
			object obj = null;

			if (_queueList != null)
			{
				lock (_queueList)
				{
					if (this._queueList.Count > 0)
					{
						Queue TempQueue = this._queueList.GetByIndex(0) as Queue;
						if (TempQueue != null && TempQueue.Count > 0)
						{
							obj = TempQueue.Peek();
						}
					}
				}
			}

			return obj;
		}

		/// <summary>
		/// Returns the object at the beginning of the queue without removing it.
		/// </summary>
		/// <returns>Element at beginning of queue.</returns>
		public object Peek()
		{
			object obj = null;

			if (_queueList != null)
			{
				lock (_queueList)
				{
					if (this._queueList.Count > 0)
					{
						int objIndex = this._queueList.Count - 1;
						Queue TempQueue = this._queueList.GetByIndex(objIndex) as Queue;
						if (TempQueue != null && TempQueue.Count > 0)
						{
							obj = TempQueue.Peek();
						}
					}
				}
			}

			return obj;
		}

		/// <summary>
		/// Returns the object at the beginning of the queue without removing it.
		/// </summary>
		/// <param name="priorKey">
		/// The value of the prior key which is available.
		/// </param>
		/// <returns>Element at beginning of queue.</returns>
		public object Peek(out int priorKey)
		{
			// Stays at -1 when the queue is empty.
			priorKey = -1;

			object obj = Peek();

			if (obj != null)
			{
				// Reads the key outside the lock after Peek, so a concurrent dequeue between the
				// two calls could point at a different queue.
				int objIndex = this._queueList.Count - 1;
				priorKey = (int)this._queueList.GetKey(objIndex);
			}

			return obj;
		}

		/// <summary>
		/// Check if the given object is contain in the queues.
		/// </summary>
		/// <param name="element">
		/// CaJob or other objects.
		/// </param>
		/// <returns>
		/// True if the given objet is contained.
		/// </returns>
		public bool Contains(object element)
		{
			bool contained = false;

			if (_queueList != null && _queueList.Count > 0)
			{
				foreach (Queue queue in this._queueList.Values)
				{
					// Stops at the first queue that contains the element; queue order does not
					// matter here.
					contained = queue.Contains(element);
					if (contained)
					{
						break;
					}
				}
			}

			return contained;
		}
	}
}
