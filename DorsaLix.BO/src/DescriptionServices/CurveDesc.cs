/*
 * Wraps one XML element of an envelope-curve description and exposes its attributes and child
 * elements as typed properties. Attribute properties parse the element's attributes again on every
 * read, mapping known strings to enum values and integer strings to flags, and throw on text they
 * do not recognise. Child-element properties search the element with the namespace manager from
 * the environment and build a descriptor for any match. They keep that descriptor in a field so
 * later reads return the same object. Every lookup works on the node and environment passed to the
 * base constructor.
 */
using System;
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.EC.Enumerations;

namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// Description of one envelope curve; optional children are read lazily and cached.
   /// </summary>
   public class CurveDesc : ItemDesc {
      /// <summary>
      /// Cached child descriptors; each stays null until its property has searched the element, and
      /// also stays null when that child element does not exist.
      /// </summary>
      protected EditableCurveDesc _Editable;
      protected LoadableDesc _Loadable;
      protected MoveableCurveDesc _Moveable;
      protected TransmittableDesc _Transmitable;
      protected MarkerRefDesc[] _Markers;
      protected CalculationDesc _Calculation;
      /// <summary>
      /// These flags separate "not searched yet" from "searched and found nothing", since a null
      /// descriptor field alone cannot tell the two apart; once a flag is set, a missing child is
      /// not searched for again.
      /// </summary>
      protected bool _EditableChecked = false;
      protected bool _LoadableChecked = false;
      protected bool _MoveableChecked = false;
      protected bool _TransmitableChecked = false;
      protected bool _MarkersChecked = false;
      protected bool _CalculationChecked = false;

      /// <summary>
      /// Holds no state of its own here; children are parsed on first access, not at construction.
      /// </summary>
      public CurveDesc(XmlElement domNode, DescEnvironment env)
         : base(domNode, env) {
      }

      /// <summary>
      /// The XML name "mapVector" maps to MapCurve; any other unlisted text, including a missing
      /// attribute, throws.
      /// </summary>
      public BoCurveKind Kind {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");
            string kindText = _DomNode.GetAttribute("kind");

            // String matching is exact and case-sensitive, so "SmCurve" or " smCurve" falls
            // through to the throw.
            switch (kindText)
            {
               case "smCurve":
                  return BoCurveKind.SmCurve;
               case "mapVector":
                  return BoCurveKind.MapCurve;
               case "diagCurve":
                  return BoCurveKind.DiagCurve;
               case "refCurve":
                  return BoCurveKind.RefCurve;
            }

            throw new CoDIAException("Invalid kind attribute value " + kindText);
         }
      }

      /// <summary>
      /// Parsed on every access; a missing attribute yields an empty string, which Convert.ToInt32
      /// rejects, so a curve element needs this attribute.
      /// </summary>
      public bool Band {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");

            // The attribute must be an integer string, and any non-zero value means true; for
            // example "2" gives true.
            return Convert.ToBoolean(Convert.ToInt32(_DomNode.GetAttribute("band")));
         }
      }

      /// <summary>
      /// Unlike the optional flags below, a missing attribute here gives an empty string, which
      /// Convert.ToInt32 rejects with an exception, so this attribute is effectively required.
      /// </summary>
      public bool Cursor {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");

            return Convert.ToBoolean(Convert.ToInt32(_DomNode.GetAttribute("cursor")));
         }
      }

      public CurveDisplayModeDesc DisplayMode {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);

            // A missing attribute gives an empty string, which matches no case and reaches the
            // throw.
            switch (_DomNode.GetAttribute("displayMode"))
            {
               case "never": return CurveDisplayModeDesc.Never;
               case "byDefault": return CurveDisplayModeDesc.ByDefault;
               case "onDemand": return CurveDisplayModeDesc.OnDemand;
            }

            throw new CoDIAException("Invalid display mode value in curve description.");
         }
      }

      public bool SpecialReading {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");

            // Optional flag: an absent attribute means false, while a present one must still be an
            // integer string.
            XmlAttribute specialReadingAttr = _DomNode.GetAttributeNode("specialReading");
            if (specialReadingAttr == null) {
               return false;
            }
            return Convert.ToBoolean(Convert.ToInt32(specialReadingAttr.Value));
         }
      }

      /// <summary>
      /// Same optional-flag rule as SpecialReading: absent or "0" gives false, "1" gives true, and
      /// text such as "yes" makes Convert.ToInt32 throw a FormatException.
      /// </summary>
      public bool ReadByDefault {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");

            XmlAttribute readByDefaultAttr = _DomNode.GetAttributeNode("readByDefault");
            if (readByDefaultAttr == null) {
               return false;
            }
            return Convert.ToBoolean(Convert.ToInt32(readByDefaultAttr.Value));
         }
      }

      /// <summary>
      /// Absent means 0; a negative or non-numeric value makes Convert.ToUInt32 throw.
      /// </summary>
      public uint DisplayZOrderKey {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);

            XmlAttribute zOrderAttr = _DomNode.GetAttributeNode("displayZOrderKey");
            if (zOrderAttr == null) {
               return 0;
            }
            // For example "7" gives 7, while "-1" or a value above uint.MaxValue throws an
            // OverflowException.
            return Convert.ToUInt32(zOrderAttr.Value);
         }
      }

      /// <summary>
      /// Same optional-flag rule as SpecialReading, applied to the displayOverlapped attribute.
      /// </summary>
      public bool DisplayOverlapped {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);

            XmlAttribute checksAreOverlappedAttr = _DomNode.GetAttributeNode("displayOverlapped");
            if (checksAreOverlappedAttr == null) {
               return false;
            }
            return Convert.ToBoolean(Convert.ToInt32(checksAreOverlappedAttr.Value));
         }
      }

      public EditableCurveDesc Editable {
         get {
            // The search runs once; a missing ec:Editable element leaves the result null for every
            // later read without searching again.
            if (!_EditableChecked) {
               // The ec prefix resolves through the environment's namespace manager, so only a
               // child in the namespace that manager binds to ec is found.
               XmlNode editNode = _DomNode.SelectSingleNode("ec:Editable", _Env.NamespaceManager);
               if (editNode != null) {
                  _Editable = new EditableCurveDesc((XmlElement)editNode, _Env);
               }

               _EditableChecked = true;
            }

            return _Editable;
         }
      }

      /// <summary>
      /// Same lazy, once-only lookup as Editable, for the ec:Loadable child; the result is null
      /// when that element is absent.
      /// </summary>
      public LoadableDesc Loadable {
         get {
            if (!_LoadableChecked) {
               XmlNode loadNode = _DomNode.SelectSingleNode("ec:Loadable", _Env.NamespaceManager);
               if (loadNode != null) {
                  _Loadable = new LoadableDesc((XmlElement)loadNode, _Env);
               }

               _LoadableChecked = true;
            }

            return _Loadable;
         }
      }

      /// <summary>
      /// Same lazy, once-only lookup as Editable, for the ec:Moveable child.
      /// </summary>
      public MoveableCurveDesc Moveable {
         get {
            if (!_MoveableChecked) {
               XmlNode moveNode = _DomNode.SelectSingleNode("ec:Moveable", _Env.NamespaceManager);
               if (moveNode != null) {
                  _Moveable = new MoveableCurveDesc((XmlElement)moveNode, _Env);
               }

               _MoveableChecked = true;
            }

            return _Moveable;
         }
      }

      /// <summary>
      /// Same lazy, once-only lookup as Editable, for the ec:Transmittable child.
      /// </summary>
      public TransmittableDesc Transmitable {
         get {
            if (!_TransmitableChecked) {
               XmlNode transferNode = _DomNode.SelectSingleNode("ec:Transmittable", _Env.NamespaceManager);
               if (transferNode != null) {
                  _Transmitable = new TransmittableDesc((XmlElement)transferNode, _Env);
               }

               _TransmitableChecked = true;
            }

            return _Transmitable;
         }
      }

      public MarkerRefDesc[] Markers {
         get {
            DbC.Require(this, _DomNode != null, "_DomNode member variable is null.");
            DbC.Require(this, _Env != null, "_Env member variable is null.");

            // With no Markers element the result is an empty array, never null, so callers can
            // iterate without a check.
            if (_Markers == null) {
               XmlNode markersNode = _DomNode.SelectSingleNode("ec:Markers", _Env.NamespaceManager);
               if (markersNode == null) {
                  _Markers = new MarkerRefDesc[0];
               } else {
                  // Only direct ec:Marker children of the Markers element are taken, in document
                  // order; a Marker without a uniqueId attribute gets an empty-string id.
                  XmlNodeList markerNodes = markersNode.SelectNodes("ec:Marker", _Env.NamespaceManager);
                  int index = 0;
                  // The array is sized from the node-list count, so the running index fills it
                  // exactly; for example, three Marker children fill slots 0, 1 and 2.
                  _Markers = new MarkerRefDesc[markerNodes.Count];
                  foreach (XmlNode markerNode in markerNodes) {
                     _Markers[index] = new MarkerRefDesc(((XmlElement)markerNode).GetAttribute("uniqueId"));
                     index++;
                  }
               }
            }

            return _Markers;
         }
      }

      /// <summary>
      /// Any unlisted value, including a missing attribute, throws.
      /// </summary>
      public CurveStoreModeDesc StoreMode {
         get {
            DbC.RequireMemberNotNull(this, _DomNode);

            // Exact, case-sensitive matching as in Kind; a missing attribute gives an empty string
            // and throws.
            switch (_DomNode.GetAttribute("storeMode"))
            {
               case "global":
                  return CurveStoreModeDesc.Global;
               case "globalReplicate":
                  return CurveStoreModeDesc.GlobalReplicate;
               case "globalTransient":
                  return CurveStoreModeDesc.GlobalTransient;
               case "record":
                  return CurveStoreModeDesc.Record;
               case "recordAndGlobal":
                  return CurveStoreModeDesc.RecordAndGlobal;
            }

            throw new CoDIAException("Invalid store mode value in curve description.");
         }
      }

      /// <summary>
      /// CustomCalculation takes precedence when both calculation kinds are present.
      /// </summary>
      public CalculationDesc Calculation {
         get {
            if (!_CalculationChecked) {
               XmlElement calculationNode = (XmlElement)_DomNode.SelectSingleNode("ec:CustomCalculation", _Env.NamespaceManager);
               if (calculationNode != null) {
                  // The field is typed as the base CalculationDesc, so callers see only the base
                  // type and can test the runtime type to tell custom from standard.
                  _Calculation = new CustomCalculationDesc(calculationNode, _Env);
                  // The flag is set only when a calculation element is found; with neither element
                  // present it stays false, so every read repeats both searches and returns null.
                  _CalculationChecked = true;
               } else {
                  calculationNode = (XmlElement)_DomNode.SelectSingleNode("ec:StandardCalculation", _Env.NamespaceManager);
                  if (calculationNode != null) {
                     _Calculation = new StandardCalculationDesc(calculationNode, _Env);
                     _CalculationChecked = true;
                  }
               }
            }

            return _Calculation;
         }
      }
   }
}
