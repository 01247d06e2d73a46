/*
 * Plain value types describe the content of a diagram: curves, markers and targets, each with a
 * string id, a color and display options, and ContentInformation carries one array of each kind.
 * None of the types checks its input; each per-item struct instead has a Normalize method that
 * replaces null strings with empty strings. Because these are structs, assigning one or reading it
 * through a property yields a copy, so setters and Normalize change only the copy they are called
 * on.
 */
using System;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.Diagram;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;
using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.Cursors;
using PrireLin.BaseLib.CALTEZO.Diagram.Common;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Common
{
    #region ContentInformation

    /// <summary>
    /// Bundles the three item arrays; in a default value all three arrays are null. The setters
    /// store the array reference itself, so an element changed through the array, e.g.
    /// CurveInfos[0].Color = c, is seen by every holder of that array.
    /// </summary>
    public struct ContentInformation
    {
        /// <summary>
        /// Any of these arrays may be null or empty; nothing here guards against either.
        /// </summary>
        private CurveInformation[] _curveInfos;
        private MarkerInformation[] _markerInfos;
        private TargetInformation[] _targetInfos;

        public CurveInformation[] CurveInfos
        {
            get { return _curveInfos; }
            set { _curveInfos = value; }
        }
        public MarkerInformation[] MarkerInfos
        {
            get { return _markerInfos; }
            set { _markerInfos = value; }
        }
        public TargetInformation[] TargetInfos
        {
            get { return _targetInfos; }
            set { _targetInfos = value; }
        }
    }

    #endregion
    #region CurveInformation

    /// <summary>
    /// A default instance has a null UniqueId, Color.Empty, every flag false and both counters at
    /// zero, so call Normalize before relying on a non-null id.
    /// </summary>
    public struct CurveInformation
    {
        private string              _UniqueId;
        private Color               _Color;
        private bool                _IsGlobal;
        private bool                _IsBand;
        private bool                _IsMovable;
        /// <summary>
        /// Unsigned, so it cannot go below zero; zero is also what a default instance holds.
        /// </summary>
        private uint                _MaxPoints;
        private uint                _DisplayZOrderKey;
        private bool                _DisplayOverlapped;
        private SymbolShape         _Symbol;

        public string UniqueId
        {
            get { return _UniqueId;  }
            set { _UniqueId = value; }
        }
        public Color Color
        {
            get { return _Color;  }
            set { _Color = value; }
        }
        public bool IsGlobal
        {
            get { return _IsGlobal;  }
            set { _IsGlobal = value; }
        }
        public bool IsBand
        {
            get { return _IsBand;  }
            set { _IsBand = value; }
        }
        public bool IsMovable
        {
            get { return _IsMovable;  }
            set { _IsMovable = value; }
        }
        public uint MaxPoints
        {
            get { return _MaxPoints;  }
            set { _MaxPoints = value; }
        }
        public uint DisplayZOrderKey
        {
            get { return _DisplayZOrderKey;  }
            set { _DisplayZOrderKey = value; }
        }
        public bool DisplayOverlapped
        {
            get { return _DisplayOverlapped;  }
            set { _DisplayOverlapped = value; }
        }
        public SymbolShape Symbol
        {
            get { return _Symbol;  }
            set { _Symbol = value; }
        }

        /// <summary>
        /// Only the id is repaired; Symbol and the numeric and boolean fields are left as given.
        /// </summary>
        public void Normalize()
        {
            if (_UniqueId == null)            _UniqueId = "";
        }
    }

    #endregion
    #region MarkerInformation

    /// <summary>
    /// Like CurveInformation, but with four string fields that may arrive null, and a separate
    /// shape, marker type and display flags.
    /// </summary>
    public struct MarkerInformation
    {
        private string           _UniqueId;
        private Color            _Color;
        private string           _Label;
        private SymbolShape      _SymbolShape;
        private MarkerType       _Type;
        private bool             _DisplayValue;
        private bool             _DisplayOppositeEdge;
        private string           _ToolTipText;
        /// <summary>
        /// Kept as a plain string id; Normalize turns null into "" but does not check that it
        /// matches any item.
        /// </summary>
        private string           _TargetId;

        public string UniqueId
        {
            get { return _UniqueId;  }
            set { _UniqueId = value; }
        }
        public Color Color
        {
            get { return _Color;  }
            set { _Color = value; }
        }
        public string Label
        {
            get { return _Label;  }
            set { _Label = value; }
        }
        public SymbolShape SymbolShape
        {
            get { return _SymbolShape;  }
            set { _SymbolShape = value; }
        }
        public MarkerType Type
        {
            get { return _Type;  }
            set { _Type = value; }
        }
        public bool DisplayValue
        {
            get { return _DisplayValue;  }
            set { _DisplayValue = value; }
        }
        public bool DisplayOppositeEdge
        {
            get { return _DisplayOppositeEdge;  }
            set { _DisplayOppositeEdge = value; }
        }
        public string ToolTipText
        {
            get { return _ToolTipText;  }
            set { _ToolTipText = value; }
        }
        public string TargetId
        {
            get { return _TargetId;  }
            set { _TargetId = value; }
        }

        /// <summary>
        /// Calling this on CurveInfos-style array elements, e.g. MarkerInfos[i].Normalize(),
        /// changes the element in place, while calling it on a local copy or a foreach variable
        /// leaves the array untouched.
        /// </summary>
        public void Normalize()
        {
            if (_UniqueId == null)            _UniqueId       = "";
            if (_Label == null)               _Label          = "";
            // note: SymbolShape is an icon, hence should be non-null
            if (_ToolTipText == null)         _ToolTipText    = "";
            if (_TargetId == null)            _TargetId       = "";
        }
    }

    #endregion
    #region TargetInformation

    /// <summary>
    /// Has the same fields as MarkerInformation apart from marker type, opposite-edge flag and
    /// target id, and adds a Kind value.
    /// </summary>
    public struct TargetInformation
    {
        private string           _UniqueId;
        private Color            _Color;
        private string           _Label;
        private SymbolShape      _SymbolShape;
        private bool             _DisplayValue;
        private string           _ToolTipText;
        private TargetKind       _Kind;

        public string UniqueId
        {
            get { return _UniqueId;  }
            set { _UniqueId = value; }
        }
        public Color Color
        {
            get { return _Color;  }
            set { _Color = value; }
        }
        public string Label
        {
            get { return _Label;  }
            set { _Label = value; }
        }
        public SymbolShape SymbolShape
        {
            get { return _SymbolShape;  }
            set { _SymbolShape = value; }
        }
        public bool DisplayValue
        {
            get { return _DisplayValue;  }
            set { _DisplayValue = value; }
        }
        public string ToolTipText
        {
            get { return _ToolTipText;  }
            set { _ToolTipText = value; }
        }
        public TargetKind Kind
        {
            get { return _Kind;  }
            set { _Kind = value; }
        }

        /// <summary>
        /// Repairs three strings; this struct has no target id, so there is one step fewer than in
        /// MarkerInformation.
        /// </summary>
        public void Normalize()
        {
            if (_UniqueId == null)            _UniqueId       = "";
            if (_Label == null)               _Label          = "";
            // note: SymbolShape is an icon, hence should be non-null
            if (_ToolTipText == null)         _ToolTipText    = "";
        }
    }

    #endregion
}
