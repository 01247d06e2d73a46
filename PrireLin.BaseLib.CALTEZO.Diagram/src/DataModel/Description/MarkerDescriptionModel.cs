/*
 * Builds a read-only description of one marker from a MarkerInformation, checking the required
 * texts first and then copying every field. After construction no member can be changed, since all
 * properties are get-only.
 */
namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description
{
	using System;
	
	using PrireLin.BaseLib.CALTEZO.Diagram.Common;
	using System.Drawing;

	using SymbolShape = PrireLin.BaseLib.CALTEZO.DiagramBase.Common.SymbolShape;
	using MarkerType = PrireLin.BaseLib.CALTEZO.DiagramBase.Common.MarkerType;
	
	public class MarkerDescriptionModel
	{
        
		// Attribute
		protected string _UniqueId = null;
		protected Color _Color = Color.Empty;
		protected string _Label = null;
		protected SymbolShape _Symbol;
		protected MarkerType _Type;
		protected bool _DisplayValue = false;
		protected bool _DisplayOppositeEdge = false;
		protected string _ToolTipText = null;
		protected string _TargetId = null;
		// Konstruktoren
		public MarkerDescriptionModel(MarkerInformation markerInfo)
		{
			// The unique ID must be non-null and non-empty because DescriptionModel uses it as the
			// hashtable key. Label, tooltip text and target ID only need to be non-null, so empty
			// strings pass.
			if (markerInfo.UniqueId == null)
			{
				throw (new ArgumentNullException("markerInfo.UniqueId"));
				}
			if (markerInfo.UniqueId.Length == 0)
			{
				throw (new ArgumentException("Invalid empty unique ID.", "markerInfo.UniqueId"));
				}
			if (markerInfo.Label == null)
			{
				throw (new ArgumentNullException("markerInfo.Label"));
				}
			if (markerInfo.ToolTipText == null)
			{
				throw (new ArgumentNullException("markerInfo.ToolTipText"));
				}
			if (markerInfo.TargetId == null)
			{
				throw (new ArgumentNullException("markerInfo.TargetId"));
				}
			// Fields are assigned only after every check has passed, so a failing check leaves no
			// partly built object behind. The color, symbol, type and both display flags are taken
			// as given, without validation.
			this._UniqueId = markerInfo.UniqueId;
			this._Color = markerInfo.Color;
			this._Label = markerInfo.Label;
			this._Symbol = markerInfo.SymbolShape;
			this._Type = markerInfo.Type;
			this._DisplayValue = markerInfo.DisplayValue;
			this._DisplayOppositeEdge = markerInfo.DisplayOppositeEdge;
			this._ToolTipText = markerInfo.ToolTipText;
			this._TargetId = markerInfo.TargetId;
			}

		// Zugriffspunkte...
		public string UniqueId
		{
			get { return this._UniqueId; }
		}

		public Color Color
		{
			get { return this._Color; }
		}

		public string Label
		{
			get { return this._Label; }
		}

		public SymbolShape Symbol
		{
			get { return this._Symbol; }
		}

		public MarkerType Type
		{
			get { return this._Type; }
		}

		public bool DisplayValue
		{
			get { return this._DisplayValue; }
		}

		public bool DisplayOppositeEdge
		{
			get { return this._DisplayOppositeEdge; }
		}

		public string ToolTipText
		{
			get { return this._ToolTipText; }
		}

		public string TargetId
		{
			get { return this._TargetId; }
		}
	}
}
