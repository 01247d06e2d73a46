/*
 * Builds the description of one target from a TargetInformation, validating required fields before
 * copying them. Apart from Kind, every property is read-only once the object is constructed.
 */
namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description
{
	using System;
	
	using PrireLin.BaseLib.CALTEZO.Diagram.Common;
	using System.Drawing;
	
	using SymbolShape = PrireLin.BaseLib.CALTEZO.DiagramBase.Common.SymbolShape;
	using TargetKind = PrireLin.BaseLib.CALTEZO.Diagram.Common.TargetKind;
	
	
	public class TargetDescriptionModel
	{
        
		// Attribute
		protected string _UniqueId = null;
		protected Color _Color = Color.Empty;
		protected string _Label = null;
		protected SymbolShape _Symbol;
		protected bool _DisplayValue = false;
		protected string _ToolTipText = null;
		protected TargetKind _Kind;
		// Konstruktoren
		public TargetDescriptionModel(TargetInformation targetInfo)
		{
			// The unique ID must be non-null and non-empty, as it keys the target table in
			// DescriptionModel. Label and tooltip text must be non-null but may be empty. Unlike
			// markers, no target ID is required.
			if (targetInfo.UniqueId == null)
			{
				throw (new ArgumentNullException("targetInfo.UniqueId"));
				}
			if (targetInfo.UniqueId.Length == 0)
			{
				throw (new ArgumentException("Invalid empty unique ID.", "targetInfo.UniqueId"));
				}

			if (targetInfo.Label == null)
			{
				throw (new ArgumentNullException("targetInfo.Label"));
				}
			if (targetInfo.ToolTipText == null)
			{
				throw (new ArgumentNullException("targetInfo.ToolTipText"));
				}
			this._UniqueId = targetInfo.UniqueId;
			this._Color = targetInfo.Color;
			this._Label = targetInfo.Label;
			this._Symbol = targetInfo.SymbolShape;
			this._DisplayValue = targetInfo.DisplayValue;
			this._ToolTipText = targetInfo.ToolTipText;
			this._Kind = targetInfo.Kind;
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

		public bool DisplayValue
		{
			get { return this._DisplayValue; }
		}

		public string ToolTipText
		{
			get { return this._ToolTipText; }
		}


		/// <summary>
		/// Kind is the only member that can change after construction, so code holding a
		/// description obtained from a lookup can alter it in place while it sits in the model's
		/// table.
		/// </summary>
		public TargetKind Kind
		{
			get { return this._Kind; }
			set { this._Kind = value; }
		}
	}
}
