namespace PrireLin.CommAdapter.Base.Helper
{
	using System;
	using System.Collections;
    using System.Collections.Generic;

    /// <summary>
	/// A <see cref="CaJobQueue"/> extended the object <see cref="Queue"/>
    /// <para>a CaJob is not only enqueued it is also registered for the calling units.</para> 
    /// </summary>
	public class CaJobQueue : Queue 
	{
        // remove private accessoins
		private new void Enqueue(object obj)
		{
			// Hidden behind the typed overload so that callers can only enqueue ICaJob instances.
			base.Enqueue(obj);
		}

		/// <summary>
		/// Adds the CaJob at the bottom of the queue.
		/// </summary>
		/// <param name="job">The CaJob.</param>
		public void Enqueue(ICaJob job)
		{
			this.Enqueue((object)job);
		}

		/// <summary>
		/// Removes and returns the object at the beginning of the Queue.
		/// </summary>
		/// <returns>The CaJob at the beginning of the Queue.</returns>
		public new ICaJob Dequeue()
		{
			// A non-job entry would come back as null; the typed Enqueue is there to prevent that.
			ICaJob job = base.Dequeue() as ICaJob;

			return job;
		}

		/// <summary>
		/// Determines whether the queue equals the given CaJob.
		/// </summary>
		/// <param name="job">The CaJob.</param>
		/// <returns>True if equal.</returns>
		public bool Equals(ICaJob job)
		{
			// Reference equality of the queue object with the job, not a search of its contents.
			return base.Equals(job);
		}

		/// <summary>
		/// Checks whether a job with the given session id is contained in the Queue.
		/// </summary>
		/// <param name="invokeId">The session id.</param>
		/// <returns>True if there is a match.</returns>
		public bool Contains(Guid invokeId)
		{
			// Works on a snapshot, so the queue is not locked during iteration.
			object[] jobs = this.ToArray();
			foreach (ICaJob job in jobs)
			{
				if (job.SessionId == invokeId)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Removes and returns the object specified by <paramref name="invokeId" />,
		/// if there is a match in the Queue.
		/// </summary>
		/// <returns>returns the Job if there is a match - else it returns null.</returns>
		public ICaJob Remove(Guid invokeId)
		{
			// get job if there is match in the JobQ
			ICaJob resultJob = null;

			// only check invokeId if there are entries in the queue
			if (Count == 0)
				return resultJob;

            // loop until the queue is empty
            Queue tempCaJobStack = new Queue(this.Count);
            // Every job except the first match is moved to the temporary queue in its original order.
            while (Count > 0)
            {
                if (resultJob == null && ((ICaJob)base.Peek()).SessionId == invokeId)
                {
                    resultJob = this.Dequeue();
                }
                else
                {
                    tempCaJobStack.Enqueue(Dequeue());
                }
            }
            // The moved jobs are re-enqueued in their original order. For example A,B,X,C with
            // X removed gives A,B,C. With no match, A,B,C stays A,B,C.
            while (tempCaJobStack.Count > 0)
            {
                this.Enqueue(tempCaJobStack.Dequeue());
            }
			
            return resultJob;
		}

		/// <summary>
		/// Gets a value indicating if the there is a next job.
		/// </summary>
		public bool ExistNextJob
		{
			get
			{
				return Count > 0;
			}
		}
	}
}
