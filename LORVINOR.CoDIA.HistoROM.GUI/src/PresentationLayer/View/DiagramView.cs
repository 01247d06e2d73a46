using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using static LORVINOR.PCSW.ComponentLayer.Presentation.Commands;
using LORVINOR.PCSW.ComponentLayer.Data;
using LORVINOR.PCSW.ComponentLayer.Data.Arguments;
using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.HistoROM.GUI.Interface;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.ViewModel;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.Diagram;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;

namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.View{
	/// <summary>
	/// View from navigation area
	/// </summary>
	public class DiagramView : ViewBase{
		#region *** Constructor ***
		/// <summary>
		/// Default constructor for the diagram view
		/// </summary>
		public DiagramView()
		{
		}

		/// <summary>
		/// Constructor for the DiagramView with nce=DiagramControl as viewcontent
		/// </summary>
		/// <param name="refId">the reference id</param>
		/// <param name="supportToolTip">is tooltip supported</param>
		public DiagramView(string refId, bool supportToolTip) : base(typeof(DiagramControl), refId, string.Empty, supportToolTip)
		{
		}
		
		/// <summary>
		/// Constructor for the DiagramView with nce=DiagramControl as viewcontent
		/// </summary>
		/// <param name="diagramType">the NCE class</param>		
		/// <param name="refId">the reference id</param>
		/// <param name="supportToolTip">is tooltip supported</param>
		public DiagramView(Type diagramType, string refId, bool supportToolTip) : base(diagramType, refId, string.Empty, supportToolTip)
		{
		}

		/// <summary>
		/// Constructor for the DiagramView with nce=DiagramControl as viewcontent
		/// </summary>
		/// <param name="refId">the reference id</param>
		/// <param name="areaId">the area id</param>
		/// <param name="supportToolTip">is tooltip supported</param>
		public DiagramView(string refId, string areaId, bool supportToolTip) : base(typeof(DiagramControl), refId, areaId, supportToolTip)
		{			
		}

		/// <summary>
		/// Constructor for the DiagramView with nce=DiagramControl as viewcontent
		/// </summary>
		/// <param name="diagramType">the NCE class</param>		
		/// <param name="refId">the reference id</param>
		/// <param name="areaId">the area id</param>
		/// <param name="supportToolTip">is tooltip supported</param>
		public DiagramView(Type diagramType, string refId, string areaId, bool supportToolTip) : base(diagramType, refId, areaId, supportToolTip)
		{			
		}

		/// <summary>
		/// Constructor for the DiagramView with nce=DiagramControl as viewcontent
		/// </summary>
		/// <param name="diagramType">the NCE class</param>		
		/// <param name="model">the viewmodel</param>
		/// <param name="supportToolTip">is tooltip supported</param>
		public DiagramView(Type diagramType, IViewModel model, bool supportToolTip) : base(diagramType, model, supportToolTip)
		{			
		}

		#endregion

		#region *** OnCreateViewModel ***

		/// <summary>
		/// Creates a ViewModel for this DiagramView
		/// </summary>
		/// <param name="refId">the reference id for the creation</param>
		/// <param name="areaRefId">the area reference id</param>
		/// <returns>viewModel</returns>
		protected override IViewModel OnCreateViewModel(string refId, string areaRefId)
		{
			// The view model is created with the same reference and area ids the view was built
			// with, so commands built from its ReferenceId match this view.
			return new DiagramViewModel(refId, areaRefId);
		}
		#endregion

		#region *** Commands for usage in presentation model ***
		/// <summary>
		/// Processes the command for a click
		/// </summary>
		public void Click()
		{
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));
			IDiagramViewModel iNavigationListVM = GetModel() as IDiagramViewModel;
			if (iNavigationListVM != null)
			{
				// The click passes only the bare ReferenceId as its value, with no prefix, unlike
				// the other diagram commands.
				InvokePCSWCommand(new PCSWEventArgsCommand(DiagramCommands.Click, new PCSWValueString(iNavigationListVM.ReferenceId), new EhAction(iNavigationListVM.ExecuteClick), new Func(iNavigationListVM.CanExecute)));
			}			
		}
		#endregion

		#region *** DiagramCommands enum. ***
		/// <summary>
		/// Commandnames for the usage in the presentationdefinition file
		/// </summary>
		public enum DiagramCommands
		{
			/// <summary>
			/// These names are looked up by name from the presentation definition, so renaming or
			/// removing one breaks that binding.
			/// </summary>
			Click,
			ProcessKey,
			SetDiagramScaleRange,
			ScaleRangeChanged,
			UpdateNavigationGroup,
			UpdateCursorGroup,
			DiagramZoomIn,
			DiagramZoomOut,
			DiagramScrollUp,
			DiagramScrollDown,
			DiagramSelectionChanged,
		}
		#endregion

		#region *** IsProcessKeyUsed ***

		/// <summary>
		/// Processes the command for a keydown
		/// </summary>
		/// <param name="keyData">the keydata</param>
		public void ProcessKey(Keys keyData)
		{
			// Right moves to the next cursor and Left to the previous one. Any other key is
			// ignored and raises no command.
			switch(keyData)
			{
				case Keys.Right:
					ProcessNextCursor();
					break;
				case Keys.Left:
					ProcessPreviousCursor();
					break;
			}
		}

		/// <summary>
		/// Processes the command for a right key
		/// </summary>
		public void ProcessNextCursor()
		{
			IDiagramViewModel iNavigationListVM = GetModel() as IDiagramViewModel;
			if (iNavigationListVM != null)
			{
				// The value name is "NextCursor" followed by the ReferenceId; both directions
				// share the ProcessKey command and differ only by this prefix.
				InvokePCSWCommand(new PCSWEventArgsCommand(DiagramCommands.ProcessKey, new PCSWValueString("NextCursor" + iNavigationListVM.ReferenceId), new EhAction(iNavigationListVM.ExecuteClick), new Func(iNavigationListVM.CanExecute)));
			}			
		}

		/// <summary>
		/// Processes the command for a left key
		/// </summary>
		public void ProcessPreviousCursor()
		{
			IDiagramViewModel iNavigationListVM = GetModel() as IDiagramViewModel;
			if (iNavigationListVM != null)
			{
				InvokePCSWCommand(new PCSWEventArgsCommand(DiagramCommands.ProcessKey, new PCSWValueString("PreviousCursor" + iNavigationListVM.ReferenceId), new EhAction(iNavigationListVM.ExecuteClick), new Func(iNavigationListVM.CanExecute)));
			}			
		}
		#endregion
		
		#region *** ScaleRangeChanged ***
		/// <summary>
		/// Processes the command for a change of the ScaleRange
		/// </summary>
		public void ScaleRangeChanged(BaseScale scaleRange)
		{
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));
			DbC.RequireParameterNotNull(scaleRange);

			IDiagramViewModel iNavigationListVM = GetModel() as IDiagramViewModel;
			if (iNavigationListVM != null)
			{
				// The scale is cloned, so later changes the diagram makes to its own scale do not
				// reach the command's value. The value name is fixed and carries no ReferenceId.
				InvokePCSWCommand(new PCSWEventArgsCommand(DiagramCommands.ScaleRangeChanged, new PCSWValueGeneric("ScaleRangeChanged", scaleRange.Clone()), new EhAction(iNavigationListVM.ExecuteClick), new Func(iNavigationListVM.CanExecute)));
			}			
		}
		/// <summary>
		/// Processes the command for a change in the all scales
		/// </summary>
		public void ScalesChanged(BaseScaleManager scaleManager, Hashtable scales)
		{
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));
			// Only the scales table is checked; the scale manager may arrive as null and is passed
			// on unchanged.
			DbC.RequireParameterNotNull(scales);

			IDiagramViewModel iNavigationListVM = GetModel() as IDiagramViewModel;
			if (iNavigationListVM != null)
			{
				// Scale, scales, cursor-position and cursors-drawn changes all go out under the
				// ScaleRangeChanged command; the view model tells them apart by the value name.
				// The hashtable is a shallow clone, so the scale objects inside it are still
				// shared, and the scale manager is passed as is.
				InvokePCSWCommand(new PCSWEventArgsCommand(DiagramCommands.ScaleRangeChanged, new PCSWValueDictionaryEntry("ScalesChanged", new DictionaryEntry(scaleManager, scales.Clone())), new EhAction(iNavigationListVM.ExecuteClick), new Func(iNavigationListVM.CanExecute)));
			}	
		}

		/// <summary>
		/// Processes the command for a change of the cursor
		/// </summary>
		public void CursorPositionChanged(BaseCursorManager cursorManager)
		{
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));
			DbC.RequireParameterNotNull(cursorManager);

			IDiagramViewModel iNavigationListVM = GetModel() as IDiagramViewModel;
			if (iNavigationListVM != null)
			{
				// Unlike the scale, the cursor manager is passed without a clone, so the view
				// model sees its live state.
				InvokePCSWCommand(new PCSWEventArgsCommand(DiagramCommands.ScaleRangeChanged, new PCSWValueGeneric("CursorPositionChanged", cursorManager), new EhAction(iNavigationListVM.ExecuteClick), new Func(iNavigationListVM.CanExecute)));
			}	
		}

		/// <summary>
		/// Processes the command for a change of the cursor
		/// </summary>
		public void CursorDrawn()
		{
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));

			IDiagramViewModel iNavigationListVM = GetModel() as IDiagramViewModel;
			if (iNavigationListVM != null)
			{
				// This command carries no payload; only the value name "CursorsDrawn" tells the
				// receiver what happened.
				InvokePCSWCommand(new PCSWEventArgsCommand(DiagramCommands.ScaleRangeChanged, new PCSWValueGeneric("CursorsDrawn", null), new EhAction(iNavigationListVM.ExecuteClick), new Func(iNavigationListVM.CanExecute)));
			}	
		}
		#endregion

		#region *** SetNavigationGroup ***
		/// <summary>
		/// Processes the command for the navigation group
		/// </summary>
		/// <param name="deviceEventValueListElement">the element</param>
		public void SetDiagramScaleRange(BoHistoROMEventValueListElement deviceEventValueListElement)
		{
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));
			DbC.RequireParameterNotNull(deviceEventValueListElement);

			IDiagramViewModel iNavigationListVM = GetModel() as IDiagramViewModel;
			if (iNavigationListVM != null)
			{
				// The element is cloned so the command carries a snapshot that later edits to the
				// element cannot change.
				InvokePCSWCommand(new PCSWEventArgsCommand(DiagramCommands.SetDiagramScaleRange, new PCSWValueGeneric("SetDiagramScaleRange", deviceEventValueListElement.Clone()), new EhAction(iNavigationListVM.ExecuteClick), new Func(iNavigationListVM.CanExecute)));
			}		
		}

		/// <summary>
		/// Processes the command for a change of the NavigationGroup
		/// </summary>
		public void UpdateNavigationGroup(BoHistoROMEventValueListElement deviceEventValueListElement)
		{
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));
			DbC.RequireParameterNotNull(deviceEventValueListElement);

			IDiagramViewModel iNavigationListVM = GetModel() as IDiagramViewModel;
			if (iNavigationListVM != null)
			{
				InvokePCSWCommand(new PCSWEventArgsCommand(DiagramCommands.UpdateNavigationGroup, new PCSWValueGeneric("UpdateNavigationGroup", deviceEventValueListElement.Clone()), new EhAction(iNavigationListVM.ExecuteClick), new Func(iNavigationListVM.CanExecute)));
			}	
		}

		/// <summary>
		/// Processes the command for a change of the cursor group
		/// </summary>
		public void UpdateCursorGroup(Hashtable deviceEventsLayer)
		{
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));
			DbC.RequireParameterNotNull(deviceEventsLayer);

			IDiagramViewModel iNavigationListVM = GetModel() as IDiagramViewModel;
			if (iNavigationListVM != null)
			{
				// This is sent under the SetDiagramScaleRange command, not UpdateCursorGroup; only
				// the "UpdateCursorGroup" value name tells it apart. The layer table is a shallow
				// clone.
				InvokePCSWCommand(new PCSWEventArgsCommand(DiagramCommands.SetDiagramScaleRange, new PCSWValueGeneric("UpdateCursorGroup", deviceEventsLayer.Clone()), new EhAction(iNavigationListVM.ExecuteClick), new Func(iNavigationListVM.CanExecute)));
			}	
		}
		#endregion

		#region *** Diagram Additions ***

		/// <summary>
		/// Processes the zoom in control
		/// </summary>
		/// <param name="mousePosition">The position where the mouse occured</param>
		public void ZoomIn(PointF mousePosition)
		{
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));

			IDiagramViewModel iNavigationListVM = GetModel() as IDiagramViewModel;
			if (iNavigationListVM != null)
			{
				// Zoom in, zoom out and both scroll directions all go out under the DiagramZoomIn
				// command and differ only by value name. The mouse position is a struct, so it is
				// copied into the value.
				InvokePCSWCommand(new PCSWEventArgsCommand(DiagramCommands.DiagramZoomIn, new PCSWValueGeneric("DiagramZoomIn", mousePosition), new EhAction(iNavigationListVM.ExecuteClick), new Func(iNavigationListVM.CanExecute)));
			}
		}

		/// <summary>
		/// Processes the zoom out control
		/// </summary>
		/// <param name="mousePosition">The position where the mouse occured</param>
		public void ZoomOut(PointF mousePosition)
		{
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));

			IDiagramViewModel iNavigationListVM = GetModel() as IDiagramViewModel;
			if (iNavigationListVM != null)
			{
				InvokePCSWCommand(new PCSWEventArgsCommand(DiagramCommands.DiagramZoomIn, new PCSWValueGeneric("DiagramZoomOut", mousePosition), new EhAction(iNavigationListVM.ExecuteClick), new Func(iNavigationListVM.CanExecute)));
			}
		}

		/// <summary>
		/// Processes the scroll up control
		/// </summary>
		/// <param name="mousePosition">The position where the mouse occured</param>
		public void ScrollUp(PointF mousePosition)
		{
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));

			IDiagramViewModel iNavigationListVM = GetModel() as IDiagramViewModel;
			if (iNavigationListVM != null)
			{
				InvokePCSWCommand(new PCSWEventArgsCommand(DiagramCommands.DiagramZoomIn, new PCSWValueGeneric("DiagramScrollUp", mousePosition), new EhAction(iNavigationListVM.ExecuteClick), new Func(iNavigationListVM.CanExecute)));
			}
		}

		/// <summary>
		/// Processes the scroll down control
		/// </summary>
		/// <param name="mousePosition">The position where the mouse occured</param>
		public void ScrollDown(PointF mousePosition)
		{
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));

			IDiagramViewModel iNavigationListVM = GetModel() as IDiagramViewModel;
			if (iNavigationListVM != null)
			{
				InvokePCSWCommand(new PCSWEventArgsCommand(DiagramCommands.DiagramZoomIn, new PCSWValueGeneric("DiagramScrollDown", mousePosition), new EhAction(iNavigationListVM.ExecuteClick), new Func(iNavigationListVM.CanExecute)));
			}
		}
		/// <summary>
		/// Processes the command for a change of the DiagramView current index
		/// </summary>
		/// <param name="position">the selected position</param>
		/// <param name="shape">the shape flag</param>
		public void SelectionChanged(float position, bool shape)
		{
			Log.Notice(this, string.Format("MethodEnter: {0}",  MethodInfo.GetCurrentMethod().Name));
			// Both arguments are value types, so these checks can never fail.
			DbC.RequireParameterNotNull(position);
			DbC.RequireParameterNotNull(shape);

			// Only the concrete DiagramViewModel is accepted here, unlike the other methods, which
			// take any IDiagramViewModel.
			DiagramViewModel model = GetModel() as DiagramViewModel;
			if (model != null)
			{
				// The position and shape flag are packed into one dictionary entry, with the
				// position as key and the flag as value. The name carries the ReferenceId so
				// several diagrams can be told apart.
				InvokePCSWCommand(new PCSWEventArgsCommand(DiagramCommands.DiagramSelectionChanged, new PCSWValueDictionaryEntry("SelectionChanged" + model.ReferenceId, 
					new DictionaryEntry(position, shape)), new EhAction(model.ExecuteClick), new Func(model.CanExecute)));
			}			
		}	
		#endregion
	}
}
