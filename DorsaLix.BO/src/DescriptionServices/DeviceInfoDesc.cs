/*
 * Reads the device identification references and the optional additional subscriptions from a
 * device-info XML element. The four single references are not cached: each access queries the DOM
 * again, throws CoDIAException when the element is missing, and returns a new ParameterRefDesc
 * built from the child's uniqueId attribute. AdditionalSubscriptions is computed once and cached,
 * and an absent container yields an empty array.
 */
using System.Xml;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;


namespace DorsaLix.BO.DescriptionServices
{
	/// <summary>
	/// 	<para>Identification parameters of the device.</para>
	/// </summary>
	public class DeviceInfoDesc: ElementDescBase, IDeviceInfoDesc 
	{
		public DeviceInfoDesc(XmlElement domNode, DescEnvironment env): base(domNode, env) {
		}
        
		/// <summary>
		/// A new ParameterRefDesc is created on every read, so callers should not rely on getting
		/// the same instance twice.
		/// </summary>
		public ParameterRefDesc Name
		{
			get
			{
				DbC.Require(this, _DomNode != null,
					"_DomNode member variable is null.");
				DbC.Require(this, _Env != null,
					"_Env member variable is null.");

				ParameterRefDesc parameterRef = null;
				XmlNode child = _DomNode.SelectSingleNode("ec:Name", _Env.NamespaceManager);

				// The assertion comes before an unconditional throw, so a missing Name element
				// fails even when assertions do not stop execution.
				DbC.Assert(this, child != null, "Missing mandatory child element Name.");
				if(child == null)
				{
					throw new CoDIAException("Missing mandatory child element Name.");
				}

				if(child != null)
				{
					parameterRef = new ParameterRefDesc(((XmlElement)child).GetAttribute("uniqueId"));
				}

				return parameterRef;
			}
		}


		/// <summary>
		/// Follows the same uncached lookup-and-throw sequence as Name, for ec:SerialNumber.
		/// </summary>
		public ParameterRefDesc SerialNumber
		{
			get
			{
				DbC.Require(this, _DomNode != null,
					"_DomNode member variable is null.");
				DbC.Require(this, _Env != null,
					"_Env member variable is null.");

				ParameterRefDesc parameterRef = null;
				XmlNode child = _DomNode.SelectSingleNode("ec:SerialNumber", _Env.NamespaceManager);

				DbC.Assert(this, child != null, "Missing mandatory child element SerialNumber.");
				if(child == null)
				{
					throw new CoDIAException("Missing mandatory child element SerialNumber.");
				}
				
				if(child != null)
				{
					parameterRef = new ParameterRefDesc(((XmlElement)child).GetAttribute("uniqueId"));
				}
				return parameterRef;
			}
		}

		/// <summary>
		/// Follows the same uncached sequence for ec:State.
		/// </summary>
		public ParameterRefDesc State
		{
			get
			{
				DbC.Require(this, _DomNode != null,
					"_DomNode member variable is null.");
				DbC.Require(this, _Env != null,
					"_Env member variable is null.");

				ParameterRefDesc parameterRef = null;
				XmlNode child = _DomNode.SelectSingleNode("ec:State", _Env.NamespaceManager);

				DbC.Assert(this, child != null, "Missing mandatory child element State.");
				if(child == null)
				{
					throw new CoDIAException("Missing mandatory child element State.");
				}

				if(child != null)
				{
					parameterRef = new ParameterRefDesc(((XmlElement)child).GetAttribute("uniqueId"));
				}
				return parameterRef;
			}
		}

		/// <summary>
		/// Follows the same uncached sequence for ec:Tag.
		/// </summary>
		public ParameterRefDesc Tag
		{
			get
			{
				DbC.Require(this, _DomNode != null,
					"_DomNode member variable is null.");
				DbC.Require(this, _Env != null,
					"_Env member variable is null.");

				ParameterRefDesc parameterRef = null;
				XmlNode child = _DomNode.SelectSingleNode("ec:Tag", _Env.NamespaceManager);

				DbC.Assert(this, child != null, "Missing mandatory child element Tag.");
				if(child == null)
				{
					throw new CoDIAException("Missing mandatory child element Tag.");
				}

				if(child != null)
				{
					parameterRef = new ParameterRefDesc(((XmlElement)child).GetAttribute("uniqueId"));
				}
				return parameterRef;
			}
		}

		/// <summary>
		/// AdditionalSubscriptions that are supported for the device.
		/// </summary>
		public ParameterRefDesc[] AdditionalSubscriptions
		{
			// Cached after the first read; the null check works because both branches store a
			// non-null array.
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
				DbC.RequireMemberNotNull(this, _Env);

				// cache

				if(_AdditionalSubscriptions == null)
				{
					XmlNode child = _DomNode.SelectSingleNode("ec:AdditionalSubscriptions", _Env.NamespaceManager);
					if(child == null)
					{
						// A missing container counts as "no subscriptions" rather than an error.
						_AdditionalSubscriptions = new ParameterRefDesc[0];
					}
					else
					{
						XmlNodeList c = child.SelectNodes("ec:Parameter", _Env.NamespaceManager);

					
						ParameterRefDesc[] array = new ParameterRefDesc[c.Count];
						int i = 0;

						foreach (XmlElement el in c) 
						{
							// Each ec:Parameter element becomes one reference in document order,
							// keeping only its uniqueId attribute.
							array[i++] = new ParameterRefDesc(el.GetAttribute("uniqueId"));
						}

						_AdditionalSubscriptions = array;
					}
				}
				return _AdditionalSubscriptions;
			}
		}

		protected ParameterRefDesc[] _AdditionalSubscriptions;
	}
}
