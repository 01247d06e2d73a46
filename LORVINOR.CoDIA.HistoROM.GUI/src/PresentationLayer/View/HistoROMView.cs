/*
 * Ties the HistoROM plugin's root view to its form and model: the constructor hands the
 * HistoROMForm type and the given component to DtmRootView, and OnCreateRootViewModel returns a
 * new HistoROMViewModel whenever the base asks for a root view model.
 */
using System.ComponentModel;
using System.Reflection;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.ViewModel;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.EventList;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.Diagram;

namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.View{
	/// <summary>
	/// View of the HistoROM plugin.
	/// </summary>
	public class HistoROMView : DtmRootView{

		#region *** Contructor ***

		/// <summary>
		/// Constructor of class HistoROMView.
		/// </summary>
		public HistoROMView(IComponent component) : base(typeof(HistoROMForm), component)
		{
			// This logs entry only after the base constructor has run, so the form type and
			// component have already been handed over.
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));
		}	
		#endregion

		#region *** OnCreateMasterDataViewModel ***
		
		/// <summary>
		/// Creates the RootViewModel.
		/// </summary>
		/// <returns>created RootViewModel</returns>
		protected override IViewModel OnCreateRootViewModel()
		{
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));
			// Each call returns a new instance; no model is cached here.
			return new HistoROMViewModel();
		}
		#endregion
	}
}
