using CoDIA.Frameworks.BasicDataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.EDD;
using CoDIA.Extension.Frameworks.DataObjects.Menu;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Dataset
{
	/// <summary>
	/// delegate used by events for fireing that the DCM data object was changed
	/// </summary>
	internal delegate void OnDatasetChangedHandler(	object sender,
													IBasicPublishingReasons reason,
													object argument);

}
