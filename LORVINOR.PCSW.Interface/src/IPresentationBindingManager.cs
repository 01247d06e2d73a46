/*
 * Links views to view models by reference id and area id; lookups return one model per reference
 * id but a dictionary of models per area id, and CommitChanges and PerformChangeValue pass a model
 * and a property name.
 */
using System.Collections;

using LORVINOR.PCSW.Interface.ComponentLayer;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;

namespace LORVINOR.PCSW.Interface
{
	public interface IPresentationBindingManager
	{
		void		 AttachViewModel(IView view, string refId, string areaId, bool binding);
		void		 DetachViewModel(IView view, string refId, string areaId);

		ICollection     GetModels();
		IViewModel  	GetModelFromRefId(string refId);
		IDictionary     GetModelsFromAreaId(string areaId);


		void CommitChanges(IViewModel model, string propertyName);
		void PerformChangeValue(IViewModel model, string propertyName);

		bool HasAreaId(string areaId);
		bool HasReferenceId(string refId);
	}
}
