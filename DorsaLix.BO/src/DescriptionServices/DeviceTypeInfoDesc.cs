/*
 * Reads the device type's name and version straight from attributes of its XML element on each
 * access, with no caching.
 */
using System;
using System.Xml;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;


namespace DorsaLix.BO.DescriptionServices
{
	/// <summary>
	/// 	<para>Identifies the device type which is represented by this DTM.</para>
	/// </summary>
	public class DeviceTypeInfoDesc: ElementDescBase , IDeviceTypeInfoDesc
	{
		public DeviceTypeInfoDesc(XmlElement domNode, DescEnvironment env): base(domNode, env) {
		}
        
		public string Name 
		{
			get
			{
				DbC.Require(this, _DomNode != null,
					"_DomNode member variable is null");

				// GetAttribute returns an empty string when the attribute is missing.
				return _DomNode.GetAttribute("name");
			}
		}
    
    
		public VersionNumberDesc Version 
		{
			get
			{
				DbC.Require(this, _DomNode != null,
					"_DomNode member variable is null.");

				// Parses the version attribute into a new VersionNumberDesc on every read.
				return new VersionNumberDesc(_DomNode.GetAttribute("version"));
			}
		}
	}
}
