/*
 * Chooses the implementation description of a custom calculation element, preferring an
 * ec:FileImpl child and falling back to ec:FragmentImpl. The result is cached behind a flag, so
 * the DOM is searched only on the first access.
 */
using System.Xml;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;


namespace DorsaLix.BO.DescriptionServices
{
	/// <summary>
	/// 	<para>A custom calculation algorithm.</para>
	/// </summary>
	public class CustomCalculationDesc: CalculationDesc 
	{
		public CustomCalculationDesc(XmlElement domNode, DescEnvironment env): base(domNode, env) 
		{
		}

		public ImplementationDesc Implementation
		{
			get
			{
				DbC.RequireMemberNotNull(this, _DomNode);
				DbC.RequireMemberNotNull(this, _Env);

				if(!_ImplementationChecked)
				{
					XmlNode node;

					// Set before the lookups, so even the failure path runs only once. If
					// DbC.Assert returns, later calls return null without checking again.
					_ImplementationChecked = true;

					node = _DomNode.SelectSingleNode("ec:FileImpl", _Env.NamespaceManager);
					if(node != null)
					{
						_Implementation = new FileImplementationDesc((XmlElement)node, _Env);
					}
					else
					{
						node = _DomNode.SelectSingleNode("ec:FragmentImpl", _Env.NamespaceManager);
						if(node != null)
						{
							_Implementation = new FragmentImplementationDesc((XmlElement)node, _Env);
						}
						else
						{
							DbC.Assert(this, false, "Missing or invalid implementation child element");
						}
					}
				}
				
				return _Implementation;
			}
		}

		protected ImplementationDesc _Implementation;
		protected bool _ImplementationChecked = false;
	}
}
