/*
 * Moves and resizes registered controls when their container changes size. init stores the
 * container and its size. alignItems then takes the width and height change since the last call,
 * saves the new size, and shifts each item's edges by that change times the item's per-edge
 * percentage. recalcLayout instead lines up items whose top and bottom percentages are equal in a
 * row under UpperBoundCtrl, using their left and right percentages as fractions of the container
 * width. Both methods skip all work while the container is a minimized form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;

namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer
{
	[ProvideProperty("PrireLinGuiFramework",typeof(Component))]
	[ToolboxItemFilter("Components")]
	public class	LayoutManager : System.ComponentModel.Component
	{
		#region member coordinates

		protected Control	m_container = null;
		/// <summary>
		/// Both layout loops cast each entry to LayoutManagerItem, so any other object added here
		/// throws InvalidCastException during layout.
		/// </summary>
		protected ArrayList	m_items = new ArrayList();

		/// <summary>
		/// The container size seen at init or at the last alignItems call, which is the baseline
		/// for the next size change.
		/// </summary>
		protected int		m_nWidth = 0;
		protected int		m_nHeight = 0;

		private System.ComponentModel.Container components = null;

		#endregion

		#region constructor methods

		public LayoutManager()
		{

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public LayoutManager(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

		#endregion


		#region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
		#endregion

		#region Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region implement business logic
		
		public ArrayList	Items
		{
			get
			{
				return m_items;
			}
		}

		/// <summary>
		/// Must be called before alignItems, which does nothing while no container is set.
		/// recalcLayout also needs UpperBoundCtrl to be set.
		/// </summary>
		public void init(Control container)
		{
			m_container = container;
			m_nWidth = container.Width;
			m_nHeight = container.Height;
		}

		private Control _upperBoundCtrl = null;
		public Control UpperBoundCtrl
		{
			get
			{
				return this._upperBoundCtrl;
			}
			set
			{
				this._upperBoundCtrl = value;
			}
		}
    
		public virtual void recalcLayout()
		{
			// no recalculation for minimized (minimized) windows
			if (m_container is Form)
			{
				Form fm = m_container as Form;
				if (fm.WindowState == FormWindowState.Minimized)
				{
					return;
				}
			}

			int	nLeft;
			int	nRight;
		
			foreach (LayoutManagerItem lim in m_items)
			{
				// Only items with equal top and bottom percentages are placed here; all others are
				// left untouched.
				if (lim.AdjustTopPct - lim.AdjustBottomPct == 0)
				{
					// The long cast keeps the product from overflowing int. For a container 400
					// wide, left 50 gives 200 and right 100 gives 400.
					nLeft = (int)((long) lim.AdjustLeftPct*m_container.Width/100);
					nRight = (int)((long) lim.AdjustRightPct*m_container.Width/100);

					// An item at the left edge keeps its Left and loses half the padding from its
					// width. An inner item is shifted by half the padding and loses the full
					// padding. An item ending at the right edge is shifted and loses half. With
					// padding 8 and 50–100 of 400, Left is 204 and Width is 196. An item spanning
					// 0–100 matches no branch.
					if (nLeft == 0 && nRight < m_container.Width)
					{
						lim.Ctrl.Top = UpperBoundCtrl.Bottom + 8; // +8 is the distance from the lower boundary set as parameter in UpperBoundCtrl
						lim.Ctrl.Width = nRight - nLeft - (int)(lim.Padding / 2);
					}
					else if (nLeft > 0 && nRight < m_container.Width)
					{
						lim.Ctrl.Top = UpperBoundCtrl.Bottom + 8; // +8 is the distance from the lower boundary set as parameter in UpperBoundCtrl
						lim.Ctrl.Left = nLeft + (int)(lim.Padding / 2);
						lim.Ctrl.Width = nRight - nLeft - (int)(lim.Padding);
					}
					else if (nLeft > 0 && nRight == m_container.Width)
					{
						lim.Ctrl.Top = UpperBoundCtrl.Bottom + 8; // +8 is the distance from the lower boundary set as parameter in UpperBoundCtrl
						lim.Ctrl.Left = nLeft + (int)(lim.Padding / 2);
						lim.Ctrl.Width = nRight - nLeft - (int)(lim.Padding / 2);
					}
				}
			}
		}

		public void alignItems()
		{
			if (m_container == null)
			{
				return;
			}

			// no changes for minimized (minimized) windows
			if (m_container is Form)
			{
				Form fm = m_container as Form;
				if (fm.WindowState == FormWindowState.Minimized)
				{
					return;
				}
			}

			// Shrinking gives a negative delta. For example, 800 to 700 gives -100.
			int		nDeltaW = m_container.Width - m_nWidth;
			int		nDeltaH = m_container.Height - m_nHeight;

			m_nWidth = m_container.Width;
			m_nHeight = m_container.Height;

			foreach(LayoutManagerItem lim in m_items)
			{
				Align(lim, nDeltaW, nDeltaH);
			}
		}

		protected static void Align(LayoutManagerItem lim, int nDeltaW, int nDeltaH)
		{
			int nCtlLeft = lim.Ctrl.Left;
			int nCtlTop = lim.Ctrl.Top;
			int nCtlRight = nCtlLeft + lim.Ctrl.Width;
			int nCtlBottom = nCtlTop + lim.Ctrl.Height;
			
			// uint times int promotes to long, so negative deltas keep their sign, and division
			// truncates toward zero. With a delta of 100, left 0 and right 100 widens the control
			// by 100, while left and right both at 50 move it by 50 without resizing it.
			nCtlLeft	+= (int) (nDeltaW*lim.AdjustLeftPct/100);
			nCtlTop		+= (int) (nDeltaH*lim.AdjustTopPct/100);
			nCtlRight	+= (int) (nDeltaW*lim.AdjustRightPct/100);
			nCtlBottom	+= (int) (nDeltaH*lim.AdjustBottomPct/100);

			lim.Ctrl.Left = nCtlLeft;
			lim.Ctrl.Top = nCtlTop;
			lim.Ctrl.Width = nCtlRight - nCtlLeft;
			lim.Ctrl.Height = nCtlBottom - nCtlTop;
		}

		#endregion
	}
}
