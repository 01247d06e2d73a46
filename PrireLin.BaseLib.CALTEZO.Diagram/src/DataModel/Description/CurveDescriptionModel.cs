using System;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.Diagram.Common;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description
{
	/// <summary>
	/// Summary description for CurveDescriptionModel.
	/// </summary>
	public class CurveDescriptionModel
	{
		// data members
		protected string _UniqueId;
		protected Color _Color;
		protected bool _IsGlobal;
		protected bool _IsBand;
		protected bool _IsMovable;
		protected uint _MaxPoints;
		protected uint _DisplayZOrderKey;
		protected bool _DisplayOverlapped;
		protected DiagramBase.Common.SymbolShape _Symbol;

		/// <summary>
		/// Constructor.
		/// </summary>
		public CurveDescriptionModel(CurveInformation curveInfo)
		{
			// check arguments
			if ( curveInfo.UniqueId == null )
			{
				throw new ArgumentNullException("curveInfo.UniqueId");
			}
			if ( curveInfo.UniqueId.Length == 0 )
			{
				throw new ArgumentException("Invalid empty unique ID.", "curveInfo.UniqueId");
			}

			// initialize
			_UniqueId = curveInfo.UniqueId;
			_Color = curveInfo.Color;
			_IsGlobal = curveInfo.IsGlobal;
			// Band curves are refused by CurveModel.BeginEdit, so this flag decides whether a
			// curve can be edited.
			_IsBand = curveInfo.IsBand;
			_IsMovable = curveInfo.IsMovable;
			_MaxPoints = curveInfo.MaxPoints;
			_DisplayZOrderKey = curveInfo.DisplayZOrderKey;
			_DisplayOverlapped = curveInfo.DisplayOverlapped;
			_Symbol = curveInfo.Symbol;
		}

		/// <summary>
		/// Gets unqiue id.
		/// </summary>
		public string UniqueId
		{
			get
			{
				return _UniqueId;
			}
		}

		/// <summary>
		/// Gets color.
		/// </summary>
		public Color Color
		{
			get
			{
				return _Color;
			}
		}

		/// <summary>
		/// Gets global property.
		/// </summary>
		public bool IsGlobal
		{
			get
			{
				return _IsGlobal;
			}
		}

		/// <summary>
		/// Gets band property.
		/// </summary>
		public bool IsBand
		{
			get
			{
				return _IsBand;
			}
		}

		/// <summary>
		/// Gets movable property.
		/// </summary>
		public bool IsMovable
		{
			get
			{
				return _IsMovable;
			}
		}

		/// <summary>
		/// Gets maximum number of points.
		/// </summary>
		public uint MaxPoints
		{
			get
			{
				return _MaxPoints;
			}
		}

		/// <summary>
		/// Gets display z-order key.
		/// </summary>
		public uint DisplayZOrderKey
		{
			get
			{
				return _DisplayZOrderKey;
			}
		}

		/// <summary>
		/// Gets display overlapped property.
		/// </summary>
		public bool DisplayOverlapped
		{
			get
			{
				return _DisplayOverlapped;
			}
		}

		/// <summary>
		/// Gets the symbol shape.
		/// </summary>
		public DiagramBase.Common.SymbolShape Symbol
		{
			get
			{
				return _Symbol;
			}
		}
	}
}
