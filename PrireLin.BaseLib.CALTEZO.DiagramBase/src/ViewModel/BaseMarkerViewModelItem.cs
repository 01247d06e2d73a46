/*
 * Immutable description of one marker: its type, the scales its position refers to, the symbol's
 * shape, size and color, and the label font, label text, tooltip text and an opposite-edge flag.
 * All values are fixed by the constructor and exposed through read-only properties.
 */
namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel {
    using System;
    using System.Drawing;
    using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
    using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;


    public class BaseMarkerViewModelItem
    {
        /// <summary>
        /// The font and both strings are rejected when null, so the label and tooltip properties
        /// never return null; the scales, the position and the remaining values are stored without
        /// checks.
        /// </summary>
        public BaseMarkerViewModelItem(
            MarkerType type,
            BaseScale xScale, BaseScale yScale, 
            PointF position,
            SymbolShape symbolShape, float symbolExtent, Color symbolColor,
            Font labelFont, string labelText, string toolTipText, bool oppositeEdge
        ) {
            if (labelFont == null) throw new ArgumentNullException("labelFont");
            if (labelText == null) throw new ArgumentNullException("labelText");
            if (toolTipText == null) throw new ArgumentNullException("toolTipText");
            _Type = type;
            _XScale = xScale;
            _YScale = yScale;
            _Position = position;
            _SymbolShape = symbolShape;
            _SymbolExtent = symbolExtent;
            _SymbolColor = symbolColor;
            _LabelFont = labelFont;
            _LabelText = labelText;
            _ToolTipText = toolTipText;
            _OppositeEdge = oppositeEdge;
        }

        public MarkerType Type {
            get { return _Type; }
        }

        public BaseScale XScale {
            get { return _XScale; }
        }
        
        public BaseScale YScale {
            get { return _YScale; }
        }
        
        public PointF Position {
            get { return _Position; }
        }

        public SymbolShape SymbolShape {
            get { return _SymbolShape; }
        }

        public float SymbolExtent {
            get { return _SymbolExtent; }
        }

        public Color SymbolColor {
            get { return _SymbolColor; }
        }

        public Font LabelFont {
            get { return _LabelFont; }
        }

        public string LabelText {
            get { return _LabelText; }
        }

        public string ToolTipText {
            get { return _ToolTipText; }
        }

        public bool OppositeEdge {
            get { return _OppositeEdge; }
        }

        /// <summary>
        /// The fields are protected and have no setters, so only derived classes can change a
        /// marker after construction.
        /// </summary>
        protected MarkerType _Type;
        protected BaseScale _XScale;
        protected BaseScale _YScale;
        protected PointF _Position;
        protected SymbolShape _SymbolShape;
        protected Color _SymbolColor;
        protected Font _LabelFont;
        protected string _LabelText;
        protected string _ToolTipText;
        protected bool _OppositeEdge;

        protected float _SymbolExtent = 1;
    }
}
