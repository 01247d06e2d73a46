/*
 * Holds one control and how it follows its container: four unsigned edge percentages and a
 * padding, all fixed at construction and exposed only through getters for LayoutManager. In
 * alignItems, 0 keeps an edge in place and 100 moves it by the full size change. recalcLayout
 * instead reads the left and right values as fractions of the container width and splits padding
 * between neighbours. The five-argument constructor leaves padding at 0, and both constructors
 * take the edges in left, top, right, bottom order.
 */
using System.Windows.Forms;

namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer
{
	/// <summary>
	/// Summary description for LayoutManagerItem.
	/// </summary>
	public class	LayoutManagerItem
	{
		private Control		m_ctrl = null;
		private uint		m_padding = 0;
		private uint		m_leftAdjustPct = 0;
		private uint		m_rightAdjustPct = 0;
		private uint		m_topAdjustPct = 0;
		private uint		m_bottomAdjustPct = 0;

		public LayoutManagerItem(Control ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct)
		{
			this.m_ctrl = ctrl;
			this.m_leftAdjustPct = leftAdjustPct;
			this.m_topAdjustPct = topAdjustPct;
			this.m_rightAdjustPct = rightAdjustPct;
			this.m_bottomAdjustPct = bottomAdjustPct;
		}

		public LayoutManagerItem(Control ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct, uint padding) 
			: this(ctrl, leftAdjustPct, topAdjustPct, rightAdjustPct, bottomAdjustPct)
		{
			this.m_padding = padding;
		}

		public Control Ctrl
		{
			get
			{
				return this.m_ctrl;
			}
		}

		public uint AdjustLeftPct
		{
			get
			{
				return this.m_leftAdjustPct;
			}
		}
		public uint AdjustTopPct
		{
			get
			{
				return this.m_topAdjustPct;
			}
		}
		public uint AdjustRightPct
		{
			get
			{
				return this.m_rightAdjustPct;
			}
		}
		public uint AdjustBottomPct
		{
			get
			{
				return this.m_bottomAdjustPct;
			}
		}

		public uint Padding
		{
			get
			{
				return this.m_padding;
			}
		}

	}
}
