/*
 * Reads the four display-range bounds as floats from attributes of the element on each access,
 * with no caching.
 */
using System;
using System.Xml;
using System.Globalization;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;


namespace DorsaLix.BO.DescriptionServices
{
	/// <summary>
	/// 	<para>DisplayRange information.</para>
	/// </summary>
	public class DisplayRangeDesc: ElementDescBase
	{
		public DisplayRangeDesc(XmlElement domNode, DescEnvironment env): base(domNode, env) {
		}
        
		public float XMin
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
                
				// The invariant format means "1.5" parses as 1.5 whatever the current culture is.
				// A missing attribute gives an empty string, which Convert.ToSingle rejects with a
				// FormatException.
				return Convert.ToSingle(_DomNode.GetAttribute("xMin"), NumberFormatInfo.InvariantInfo);
			}
		}
        
        
		public float XMax
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);

				return Convert.ToSingle(_DomNode.GetAttribute("xMax"), NumberFormatInfo.InvariantInfo);
			}
		}

		public float YMin
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
                
				return Convert.ToSingle(_DomNode.GetAttribute("yMin"), NumberFormatInfo.InvariantInfo);
			}
		}
        
        
		public float YMax
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);

				return Convert.ToSingle(_DomNode.GetAttribute("yMax"), NumberFormatInfo.InvariantInfo);
			}
		}
	}
}
