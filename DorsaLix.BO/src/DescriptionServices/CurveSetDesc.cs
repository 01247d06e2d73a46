/*
 * Exposes the child elements of one curve-set XML element as lazily built, cached description
 * objects, each found through the shared environment's namespace manager under the ec prefix. Each
 * getter first requires the DOM node and the environment. On first access it selects its child
 * element, wraps it and stores the result in a protected field, and later reads return that field
 * directly. Required children throw CoDIAException when absent, while BlockInfo, RefCurveTSValue,
 * DynamicAlgorithms and ConditionParameters accept absence as a valid result. LookupCurve and
 * LookupMarker search the cached Curves and Markers arrays by unique id.
 */
using System.Xml;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;


namespace DorsaLix.BO.DescriptionServices
{
	/// <summary>
	/// 	<para>A container for one measurement.</para>
	/// </summary>
    public class CurveSetDesc: ItemDesc {
		public CurveSetDesc(XmlElement domNode, DescEnvironment env): base(domNode, env) {
		}

		/// <summary>
		/// Optional child: returns null when no ec:BlockInfo element exists, and the same instance
		/// on every later read.
		/// </summary>
		public BlockInfoDesc BlockInfo 
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
				DbC.RequireMemberNotNull(this, _Env);

				// A separate flag is needed because null is a legitimate cached result here, so a
				// null check alone would re-query the DOM on every access.
				if(!_BlockInfoChecked)
				{
					// cache

					XmlNode child = _DomNode.SelectSingleNode("ec:BlockInfo", _Env.NamespaceManager);
					
					if(child == null)
					{
						_BlockInfo = null;
					}
					else
					{
						_BlockInfo = new BlockInfoDesc((XmlElement)child, _Env);
					}
					// Set after either branch, so a missing element is looked up only once.
					_BlockInfoChecked = true;
				}
				return _BlockInfo;
			}
		}

		/// <summary>
		/// Unlike BlockInfo, a null field means "not yet read", because a missing element throws
		/// instead of caching null.
		/// </summary>
		public ParameterRefDesc DistanceUnit
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
				DbC.RequireMemberNotNull(this, _Env);

				// cache

				if(_DistanceUnit == null)
				{
					XmlNode child = _DomNode.SelectSingleNode("ec:DistanceUnit", _Env.NamespaceManager);
					if(child == null)
					{
						// Nothing is cached on failure, so every later access queries again and
						// throws again until the element exists.
						throw new CoDIAException("Missing mandatory child element DistanceUnit.");
					}
					// Only the uniqueId attribute is kept; GetAttribute yields an empty string
					// rather than null when the attribute is missing.
					_DistanceUnit = new ParameterRefDesc(((XmlElement)child).GetAttribute("uniqueId"));

				}
				return _DistanceUnit;
			}
		}

		public ParameterRefDesc EmptyValue
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
				DbC.RequireMemberNotNull(this, _Env);

				// cache

				if(_EmptyValue == null)
				{
					XmlNode child = _DomNode.SelectSingleNode("ec:EmptyValue", _Env.NamespaceManager);
					if(child == null)
					{
						throw new CoDIAException("Missing mandatory child element EmptyValue.");
					}
					_EmptyValue = new ParameterRefDesc(((XmlElement)child).GetAttribute("uniqueId"));


				}
				return _EmptyValue;
			}
		}

		public MeasurementDesc Measurement
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
				DbC.RequireMemberNotNull(this, _Env);

				// cache

				if(_Measurement == null)
				{
					XmlNode child = _DomNode.SelectSingleNode("ec:Measurement", _Env.NamespaceManager);
					if(child == null)
					{
						throw new CoDIAException("Missing mandatory child element Measurement.");
					}
					_Measurement = new MeasurementDesc((XmlElement)child, _Env);

				}
				return _Measurement;
			}
		}

		public MarkerRefDesc PeakMarker
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
				DbC.RequireMemberNotNull(this, _Env);

				// cache

				if(_PeakMarker == null)
				{
					XmlNode child = _DomNode.SelectSingleNode("ec:PeakMarker", _Env.NamespaceManager);

					if(child == null)
					{
						throw new CoDIAException("Missing mandatory child element PeakMarker.");
					}

					_PeakMarker = new MarkerRefDesc(((XmlElement)child).GetAttribute("uniqueId"));

				}
				return _PeakMarker;
			}
		}

		public TransmissionDesc Transmission
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
				DbC.RequireMemberNotNull(this, _Env);

				// cache

				if(_Transmission == null)
				{
					XmlNode child = _DomNode.SelectSingleNode("ec:Transmission", _Env.NamespaceManager);
					if(child == null)
					{
						throw new CoDIAException("Missing mandatory child element Transmission.");
					}
					_Transmission = new TransmissionDesc((XmlElement)child, _Env);

				}
				return _Transmission;
			}
		}

		/// <summary>
		/// Builds one CurveDesc per ec:Curve child of the required ec:Curves container, in document
		/// order.
		/// </summary>
		public CurveDesc[] Curves
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
				DbC.RequireMemberNotNull(this, _Env);

				// cache

				if(_Curves == null)
				{
					XmlNode child = _DomNode.SelectSingleNode("ec:Curves", _Env.NamespaceManager);
					if(child == null)
					{
						throw new CoDIAException("Missing mandatory child element Curves.");
					}

					XmlNodeList c = child.SelectNodes("ec:Curve", _Env.NamespaceManager);

					
					// An empty container gives a zero-length array, which is non-null and
					// therefore still cached.
					CurveDesc[] array = new CurveDesc[c.Count];
					int i = 0;

					// The selection returns only ec:Curve elements, so the XmlElement cast in the
					// foreach holds for each item.
					foreach (XmlElement el in c) 
					{
						array[i++] = new CurveDesc(el, _Env);
					}

					_Curves = array;
				}
				// Returns the cached array itself, so any change a caller makes to it is seen by
				// every later reader.
				return _Curves;
			}
		}

		/// <summary>
		/// Same pattern as Curves, but each entry keeps only the uniqueId attribute of an
		/// ec:Parameter element.
		/// </summary>
		public ParameterRefDesc[] CustomParameters
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
				DbC.RequireMemberNotNull(this, _Env);

				// cache

				if(_CustomParameters == null)
				{
					XmlNode child = _DomNode.SelectSingleNode("ec:CustomParameters", _Env.NamespaceManager);
					if(child == null)
					{
						throw new CoDIAException("Missing mandatory child element CustomParameters.");
					}

					XmlNodeList c = child.SelectNodes("ec:Parameter", _Env.NamespaceManager);

					
					ParameterRefDesc[] array = new ParameterRefDesc[c.Count];
					int i = 0;

					foreach (XmlElement el in c) 
					{
						array[i++] = new ParameterRefDesc(el.GetAttribute("uniqueId"));
					}

					_CustomParameters = array;
				}
				return _CustomParameters;
			}
		}

		/// <summary>
		/// Optional container: when it is absent, a cached empty array is returned instead of
		/// throwing.
		/// </summary>
		public ParameterRefDesc[] ConditionParameters
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
				DbC.RequireMemberNotNull(this, _Env);

				// cache

				if(_ConditionParameters == null)
				{
					XmlNode child = _DomNode.SelectSingleNode("ec:ConditionParameters", _Env.NamespaceManager);
					if(child == null)
					{
						_ConditionParameters = new ParameterRefDesc[0];
					}
					else
					{
						XmlNodeList c = child.SelectNodes("ec:Parameter", _Env.NamespaceManager);

					
						ParameterRefDesc[] array = new ParameterRefDesc[c.Count];
						int i = 0;

						foreach (XmlElement el in c) 
						{
							array[i++] = new ParameterRefDesc(el.GetAttribute("uniqueId"));
						}

						_ConditionParameters = array;
					}
				}
				return _ConditionParameters;
			}
		}

		public MarkerDesc[] Markers
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
				DbC.RequireMemberNotNull(this, _Env);

				// cache

				if(_Markers == null)
				{
					XmlNode child = _DomNode.SelectSingleNode("ec:Markers", _Env.NamespaceManager);
					if(child == null)
					{
						throw new CoDIAException("Missing mandatory child element Markers.");
					}

					XmlNodeList c = child.SelectNodes("ec:Marker", _Env.NamespaceManager);

					
					MarkerDesc[] array = new MarkerDesc[c.Count];
					int i = 0;

					foreach (XmlElement el in c) 
					{
						array[i++] = new MarkerDesc(el, _Env);
					}

					_Markers = array;
				}
				return _Markers;
			}
		}

		/// <summary>
		/// Optional reference resolved with a checked flag like BlockInfo; it yields null when
		/// ec:RefCurveTSValue is missing.
		/// </summary>
		public ParameterRefDesc RefCurveTSValue
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
				DbC.RequireMemberNotNull(this, _Env);

				// cache

				if(!_RefCurveTSValueChecked)
				{
					XmlNode child = _DomNode.SelectSingleNode("ec:RefCurveTSValue", _Env.NamespaceManager);
					if(child == null)
					{
						_RefCurveTSValue = null;
					}
					else
					{
						_RefCurveTSValue = new ParameterRefDesc(((XmlElement)child).GetAttribute("uniqueId"));
					}
					_RefCurveTSValueChecked = true;
				}
				return _RefCurveTSValue;
			}
		}

		public DynamicAlgorithmsDesc DynamicAlgorithms
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
				DbC.RequireMemberNotNull(this, _Env);

				// cache

				if(!_DynamicAlgorithmsChecked)
				{
					XmlNode child = _DomNode.SelectSingleNode("ec:DynamicAlgorithms", _Env.NamespaceManager);
					if(child == null)
					{
						_DynamicAlgorithms = null;
					}
					else
					{
						_DynamicAlgorithms = new DynamicAlgorithmsDesc((XmlElement)child, _Env);
					}
					_DynamicAlgorithmsChecked = true;
				}
				return _DynamicAlgorithms;
			}
			// Assigning null marks the value as checked, so the getter returns null from then on
			// without consulting the XML.
			set
			{
				if(value == null)
				{
					_DynamicAlgorithmsChecked = true;
					_DynamicAlgorithms = value;
				}
			}
		}

		
		/// <summary>
		/// Linear search through Curves that returns the first curve whose UniqueId equals curveId
		/// under ordinal string comparison, or null. It throws through Curves if the container is
		/// missing.
		/// </summary>
		public CurveDesc LookupCurve(string curveId)
		{
			foreach(CurveDesc c in Curves)
			{
				if(curveId == c.UniqueId)
				{
					return c;
				}
			}

			return null;
		}

		/// <summary>
		/// Works like LookupCurve but over Markers, so it throws when ec:Markers is absent.
		/// </summary>
		public MarkerDesc LookupMarker(string markerId)
		{
			foreach(MarkerDesc m in Markers)
			{
				if(markerId == m.UniqueId)
				{
					return m;
				}
			}

			return null;
		}


		/// <summary>
		/// Cache fields filled by the getters; for the reference-type caches, null means not yet
		/// loaded, except where a checked flag exists.
		/// </summary>
		protected BlockInfoDesc _BlockInfo;
		protected ParameterRefDesc _DistanceUnit;
		protected ParameterRefDesc _RefCurveTSValue;
		protected ParameterRefDesc _EmptyValue;
		protected MeasurementDesc _Measurement;
		protected MarkerRefDesc _PeakMarker;
		protected TransmissionDesc _Transmission;
		protected CurveDesc[] _Curves;
		protected MarkerDesc[] _Markers;
		protected ParameterRefDesc[] _CustomParameters;
		protected ParameterRefDesc[] _ConditionParameters;
		protected DynamicAlgorithmsDesc _DynamicAlgorithms;

		/// <summary>
		/// These flags tell "loaded and absent" apart from "never loaded" for the three optional
		/// single children.
		/// </summary>
		protected bool _BlockInfoChecked = false;
		protected bool _RefCurveTSValueChecked = false;
		protected bool _DynamicAlgorithmsChecked = false;

    }
}
