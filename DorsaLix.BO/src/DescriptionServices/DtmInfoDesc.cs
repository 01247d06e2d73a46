/*
 * Reads a DTM's protocol, type, subtype and version from attributes of its element. Protocol maps
 * the attribute text to a BusProtocolDesc value and throws CoDIAException for an empty or
 * unrecognized value. The other members return raw attribute text or a newly parsed version on
 * each read.
 */
using System;
using System.Xml;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;


namespace DorsaLix.BO.DescriptionServices
{
	/// <summary>
	/// 	<para>Provides information about the devices the DTM supports.</para>
	/// </summary>
	public class DtmInfoDesc: ElementDescBase, IDtmInfoDesc
	{
		public DtmInfoDesc(XmlElement domNode, DescEnvironment env): base(domNode, env) {
		}
        
		public BusProtocolDesc Protocol 
		{
			get
			{
				// Unlike the other getters, this one does not check _DomNode first.
				string protocol = _DomNode.GetAttribute("protocol");
            
				DbC.Assert(this, protocol.Length != 0, "Missing mandatory child attribute protocol.");
				// A missing attribute reads as an empty string, which is caught here before the
				// switch.
				if(protocol.Length == 0)
				{
					throw new CoDIAException("Missing mandatory child attribute protocol.");
				}
            
				// The match is exact and case-sensitive, so for example "HART" reaches the default
				// branch and throws.
				switch(protocol) 
				{
					case "hart":
						return BusProtocolDesc.Hart;
					case "dpv1":
						return BusProtocolDesc.Dvp1;
					case "ff":
						return BusProtocolDesc.Ff;
					default:
						throw new CoDIAException(string.Format("Invalid protocol attribute value {0}.", protocol));
				}
			}
		}

		public string Type 
		{
			get
			{
				DbC.Require(this, _DomNode != null,
					"_DomNode member variable is null");

				// Type and Subtype return an empty string when their attribute is missing.
				return _DomNode.GetAttribute("type");
			}
		}
    
    
		public string Subtype 
		{
			get
			{
				DbC.Require(this, _DomNode != null,
					"_DomNode member variable is null");

				return _DomNode.GetAttribute("subtype");
			}
		}


		public VersionNumberDesc Version 
		{
			get
			{
				DbC.Require(this, _DomNode != null,
					"_DomNode member variable is null");

				// Parses the version again on every read, so each call returns a new
				// VersionNumberDesc.
				return new VersionNumberDesc(_DomNode.GetAttribute("version"));
			}
		}
	}
}
