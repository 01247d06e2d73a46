using CoDIA.Frameworks.BasicDataObjects.Framework;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Dataset
{
	/// <summary>
	/// delegate used by events for fireing that the DCM data object was changed
	/// </summary>
	internal delegate void OnDatasetChangedHandler(	object sender,
													IBasicPublishingReasons reason,
													object argument);

}
