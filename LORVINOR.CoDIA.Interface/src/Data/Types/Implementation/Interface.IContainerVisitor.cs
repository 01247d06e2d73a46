using System;
using System.Collections;

namespace LORVINOR.CoDIA.Interface.Data.Types.Implementation
{
    /// <summary>
    /// Interface describing methods of a container visitor.
    /// </summary>
	public interface IContainerVisitor : IDisposable
	{
        /// <summary>
        /// Visiting method of visitor container.
        /// </summary>
		void DoVisit(IDataReference data);

        /// <summary>
		/// Returns all visited containers.
		/// </summary>
        /// <returns>IDictionary: A set of visited containers.</returns>
        IDictionary GetChangeSet();
	}
}
