using System.Xml;
using System.Data;
using System.Collections;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine.XmlPen
{
	/// <summary>
	/// Temporary data object for process of information transfer between Xml declaration and method operation
	/// </summary>
	interface IXmlPenBlockData
	{
		/// <summary>
		/// Init the real container with preloaded DataSet structure of all
		/// needed data tables templates and table reference definitions.
		/// Do not initialize only deep copy object information.
		/// </summary>
		/// <param name="ds">All defined data tables with names and column definitions; clean table without row data</param>
		/// <returns>Success</returns>
		bool InitDataSet(ref DataSet ds);

		/// <summary>
		/// Get two DataSets or references of them. First DataSet includes all
		/// available table rows. Second is just a reference to the client defined sub-set
		/// beginning from the first page entry and including complete page related rows.
		/// </summary>
		/// <param name="dsFull">complete DataSet with all tables</param>
		/// <param name="dsCurrentCustomized">only available last page's table rows</param>
		/// <returns>Both DataSets the same in case of being in single page mode</returns>
		bool GetDataSet(out DataSet dsFull, out DataSet dsCurrentCustomized);

		/// <summary>
		/// Get the used data references of the contained data set in a hash table.
		/// </summary>
		/// <param name="hstUsedData">References to the used data</param>
		/// <returns></returns>
		bool GetUsedDataRefs(out Hashtable hstUsedData);

		/// <summary>
		/// Check if there are datatable row and rows with sub table relation.
		/// If so, it should be a XML-Container.
		/// </summary>
		/// <returns>Yes: Container; No: Leaf</returns>
		bool IsContainer();

		/// <summary>
		/// Test the given data tables table name referenced by given information.
		/// Find the table and mark the child information regarding multi branch
		/// design with first call or not.
		/// </summary>
		/// <param name="strTableName">One of the parent table names</param>
		/// <param name="bFirstElement">Marks container block "up-bound" or "low-bound" information</param>
		/// <returns>Success</returns>
		bool ProcessAsFirstElement(string strTableName, bool bFirstElement);
	}

}
