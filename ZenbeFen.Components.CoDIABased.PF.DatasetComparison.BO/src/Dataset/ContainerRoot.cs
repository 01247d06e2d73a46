/*
 * Declares the root data-object container for the comparison dataset: two fields marked writable,
 * a boolean defaulting to false and an integer defaulting to 0.
 */
using System.CodeDom.Compiler;
using CoDIA.Frameworks.BasicDataObjects;
using CoDIA.Frameworks.BasicDataObjects.Framework;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Dataset
{
	public class ContainerRoot : BasicDataObjectContainerBase
	{
		#region variables
		[DAWritable]
		[BooleanDefault(false)]
		public BooleanDataObject ShowOnlyDifferences = null;
		
		[DAWritable]
		[I32Default(0)]
		public I32DataObject DisplayDataChanged = null;
		#endregion
	}
}
