using System;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
	public partial class BaseRootView
	{
		/// <summary>
		/// Creates the top-level view with its own environment: one section view per section of the
		/// view model, laid out on the view model's cell grid inside the border.
		/// </summary>
		protected BaseRootView (BaseViewEnvironment env, BaseRootViewModel viewModel)
			: base (env, viewModel) {
			_CellGridRowInfos    = new CellGridRowInfo [viewModel.CellGridRowCount];
			_CellGridColumnInfos = new CellGridColumnInfo [viewModel.CellGridColumnCount];

			// Sections added or removed later change the layout, so child changes trigger Rethink.
			RethinkOnChildViewsChanged = true;

			// The handlers are removed again in Dispose.
			ViewModel.BackgroundChanged      += HandleBackgroundChanged;
			ViewModel.BorderChanged          += HandleBorderChanged;
			ViewModel.CellGridChanged        += HandleCellGridChanged;
			ViewModel.SectionAdded           += HandleSectionAdded;
			ViewModel.SectionRemoved         += HandleSectionRemoved;
			ViewModel.SectionGridAllocationChanged += HandleSectionGridAllocationChanged;
			ViewModel.SectionVisibleChanged  += HandleSectionVisibleChanged;

			// Sections that already exist are attached here; later ones arrive through SectionAdded.
			foreach ( BaseSectionViewModel section in ViewModel.Sections ) {
				AddChildView (this, section);
			}
		}

		/// <summary>
		/// The cell grid fills the view inside the border lines; rows, columns and section sizes
		/// follow from it.
		/// </summary>
		protected override void Rethink () {
			int bw = Math.Min (ViewModel.BorderLineWidth, _Size.Width / 2);
			int bh = Math.Min (ViewModel.BorderLineHeight, _Size.Height / 2);

			_CellGridArea = new Rectangle (bw, bh,
				Math.Max (_Size.Width - 2 * bw, 0), Math.Max (_Size.Height - 2 * bh, 0));

			RethinkCellGridRows ();
			RethinkCellGridColumns ();
			RethinkSections ();
		}
	}
}
