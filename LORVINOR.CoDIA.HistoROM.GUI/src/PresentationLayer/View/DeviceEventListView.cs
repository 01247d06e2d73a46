using System;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using static LORVINOR.PCSW.ComponentLayer.Presentation.Commands;
using LORVINOR.PCSW.ComponentLayer.Data;
using LORVINOR.PCSW.ComponentLayer.Data.Arguments;
using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;
using LORVINOR.CoDIA.HistoROM.GUI.Interface;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.ViewModel;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.EventList;
using System.Reflection;
using System.Windows.Forms;

namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.View{
	/// <summary>
	/// View from device event list
	/// </summary>
	public class DeviceEventListView : TreeListView {		
		#region *** Constructor ***
		/// <summary>
		/// Default constructor for the device event list view
		/// </summary>
		public DeviceEventListView() 
		{
		}

		/// <summary>
		/// Constructor for the DeviceEventListView with nce=DeviceEventListControl as viewcontent
		/// </summary>
		/// <param name="refId">the reference id</param>
		/// <param name="supportToolTip">is tooltip supported</param>
		public DeviceEventListView(string refId, bool supportToolTip) : base(typeof(DeviceEventListControl), refId, string.Empty, supportToolTip)
		{
		}
		
		/// <summary>
		/// Constructor for the DeviceEventListView with nce=DeviceEventListControl as viewcontent
		/// </summary>
		/// <param name="filterListType">the NCE class</param>		
		/// <param name="refId">the reference id</param>
		/// <param name="supportToolTip">is tooltip supported</param>
		public DeviceEventListView(System.Type filterListType, string refId, bool supportToolTip) : base(filterListType, refId, string.Empty, supportToolTip)
		{
		}

		/// <summary>
		/// Constructor for the DeviceEventListView with nce=DeviceEventListControl as viewcontent
		/// </summary>
		/// <param name="refId">the reference id</param>
		/// <param name="areaId">the area id</param>
		/// <param name="supportToolTip">is tooltip supported</param>
		public DeviceEventListView(string refId, string areaId, bool supportToolTip) : base(typeof(DeviceEventListControl), refId, areaId, supportToolTip)
		{			
		}

		/// <summary>
		/// Constructor for the DeviceEventListView with nce=DeviceEventListControl as viewcontent
		/// </summary>
		/// <param name="filterListType">the NCE class</param>		
		/// <param name="refId">the reference id</param>
		/// <param name="areaId">the area id</param>
		/// <param name="supportToolTip">is tooltip supported</param>
		public DeviceEventListView(System.Type filterListType, string refId, string areaId, bool supportToolTip) : base(filterListType, refId, areaId, supportToolTip)
		{			
		}

		/// <summary>
		/// Constructor for the DeviceEventListView with nce=DeviceEventListControl as viewcontent
		/// </summary>
		/// <param name="filterListType">the NCE class</param>		
		/// <param name="model">the viewmodel</param>
		/// <param name="supportToolTip">is tooltip supported</param>
		public DeviceEventListView(System.Type filterListType, IViewModel model, bool supportToolTip) : base(filterListType, model, supportToolTip)
		{			
		}

		#endregion

		#region *** OnCreateViewModel ***

		/// <summary>
		/// Creates a ViewModel for this DeviceEventListView
		/// </summary>
		/// <param name="refId">the reference id for the creation</param>
		/// <param name="areaRefId">the area reference id</param>
		/// <returns>viewModel</returns>
		protected override IViewModel OnCreateViewModel(string refId, string areaRefId)
		{
			// The view model is created with the same reference and area ids the view was built
			// with, so commands built from its ReferenceId match this view.
			return new DeviceEventListViewModel(refId, areaRefId);
		}
		#endregion

		#region *** Commands for usage in presentation model ***
		/// <summary>
		/// Processes the command for a change of the DeviceEventListView current index
		/// </summary>
		/// <param name="SequenceID">the sequence id</param>
		public void SelectionChanged(int SequenceID)
		{
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));
			DbC.RequireParameterNotNull(SequenceID);

			// Only a tree list view model can take the selection; with any other model or none,
			// the selection change is dropped without a command.
			ITreeListViewModel treeListViewModel = GetModel() as ITreeListViewModel;
			if (treeListViewModel != null)
			{
				// The value name joins "SelectionChanged" with the model's ReferenceId, so several
				// event lists can share one command handler and still be told apart. The sequence
				// id is passed through unchanged.
				InvokePCSWCommand(new PCSWEventArgsCommand(TreeList.Select, new PCSWValueInt32("SelectionChanged" + treeListViewModel.ReferenceId, SequenceID), new EhAction(treeListViewModel.ExecuteClick), new Func(treeListViewModel.CanClick)));
			}			
		}		
		#endregion

		#region *** EventListCommands enum. ***
		/// <summary>
		/// Commandnames for the usage in the presentationdefinition file
		/// </summary>
		public enum EventListCommands
		{
			/// <summary>
			/// These names are looked up by name from the presentation definition, so renaming or
			/// removing one breaks that binding.
			/// </summary>
			Click,
			ProcessKey,
		}
		#endregion

		#region *** IsProcessKeyUsed ***

		/// <summary>
		/// Processes the command for a keydown
		/// </summary>
		/// <param name="keyData">the keydata</param>
		public void ProcessKey(Keys keyData)
		{
			// Up moves to the next cursor and Down to the previous one, so the list steps the
			// other way from the visual order. Any other key is ignored here and raises no
			// command.
			switch(keyData)
			{
				case Keys.Up:
					ProcessNextCursor();
					break;
				case Keys.Down:
					ProcessPreviousCursor();
					break;
			}
		}

		/// <summary>
		/// Processes the command for an up key
		/// </summary>
		public void ProcessNextCursor()
		{
			IEventListViewModel iEventListVM = GetModel() as IEventListViewModel;
			if (iEventListVM != null)
			{
				// The value name is "NextCursor" followed by the ReferenceId; the view model tells
				// the direction apart by this prefix, since both directions share the ProcessKey
				// command.
				InvokePCSWCommand(new PCSWEventArgsCommand(EventListCommands.ProcessKey, new PCSWValueString("NextCursor" + iEventListVM.ReferenceId), new EhAction(iEventListVM.ExecuteClick), new Func(iEventListVM.CanExecute)));
			}			
		}

		/// <summary>
		/// Processes the command for a down key
		/// </summary>
		public void ProcessPreviousCursor()
		{	
			IEventListViewModel iEventListVM = GetModel() as IEventListViewModel;
			if (iEventListVM != null)
			{
				// The same command as for the next cursor, but with the "PreviousCursor" prefix;
				// keep both prefixes in step with the view model.
				InvokePCSWCommand(new PCSWEventArgsCommand(EventListCommands.ProcessKey, new PCSWValueString("PreviousCursor" + iEventListVM.ReferenceId), new EhAction(iEventListVM.ExecuteClick), new Func(iEventListVM.CanExecute)));
			}			
		}
		#endregion
	}
}
