/*
 * Builds the module's dataset around a new ContainerRoot and keeps a typed reference to it in Root
 * for internal use.
 */
using System.CodeDom.Compiler;
using CoDIA.Frameworks.BasicDataObjects;
using CoDIA.Frameworks.BasicDataObjects.Framework;

using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;

using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Dataset
{
	[Dataset]
	public class ModuleDataset : SimpleDataObjectContainerDatasetBase
	{
		internal readonly ContainerRoot Root = null;

		public ModuleDataset()
			: base(new ContainerRoot(), 0)
		{
			// The as-cast gives null if the stored container is not a ContainerRoot, which the
			// assertion that follows checks.
			Root = this.DataObjectContainer as ContainerRoot;
			DbC.Assert(this, Root != null, "Expected type of 'ContainerRoot'");
		}
	}
}
