/*
 * Carries one marker item together with its computed on-screen layout: symbol position and extent,
 * label position and size, and the rectangles that act as its tooltip hot areas.
 * `IsInToolTipHotArea` hit-tests a point against those rectangles.
 */
using System;
using System.Drawing;
using System.Collections;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
	public class BaseMarkerDisplayInfo
	{
		public					BaseMarkerDisplayInfo( BaseMarkerViewModelItem item )
		{
			_Item				= item;
		}

		public					BaseMarkerViewModelItem Item
		{
			get { return _Item; }
		}
		
		public					Point SymbolPosition
		{
			get { return _SymbolPosition; }
			set { _SymbolPosition = value; }
		}

		public					int SymbolExtent
		{
			get { return _SymbolExtent; }
			set { _SymbolExtent = value; }
		}

		public					Point LabelPosition
		{
			get { return _LabelPosition; }
			set { _LabelPosition = value; }
		}

		public					Size LabelExtent
		{
			get { return _LabelExtent; }
			set { _LabelExtent = value; }
		}

		/// <summary>
		/// Returns a fresh copy, so adding to the result does not change the stored areas;
		/// `AddToolTipHotArea` is the way to add one.
		/// </summary>
		public					ArrayList ToolTipHotAreas
		{
			get { return new ArrayList( _ToolTipHotAreas ); }
		}

		public					void AddToolTipHotArea( Rectangle hotArea )
		{
			_ToolTipHotAreas.Add( hotArea );
		}

		/// <summary>
		/// `Rectangle.Contains` excludes the right and bottom edges: for (0,0,10,10), the point
		/// (9,9) is a hit but (10,10) is not.
		/// </summary>
		public					bool IsInToolTipHotArea( Point point )
		{
			foreach ( Rectangle hotArea in _ToolTipHotAreas )
				if ( hotArea.Contains( point ) )
					return true;
			return false;
		}

		protected				BaseMarkerViewModelItem _Item;
		protected				Point _SymbolPosition;
		protected				int _SymbolExtent;
		protected				Point _LabelPosition;
		protected				Size  _LabelExtent;
		protected ArrayList		_ToolTipHotAreas	= new ArrayList();
	}
}
