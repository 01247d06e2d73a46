/*
 * Creates GUI proxies that carry a CoDIA infrastructure accessor; call SetCoDIAInfrastructure
 * before any proxy is created, or proxies receive null.
 */
using System.ComponentModel;
using LORVINOR.CoDIA.Interface.Port;
using LORVINOR.PCSW.ComponentLayer.Presentation;
using LORVINOR.PCSW.Interface;
namespace LORVINOR.CoDIA.Base.GUI.Presentation {
	public class GUIProxyCreator : GUIProxyCreatorBase {
		private IAccessInfrastructure accessorToCoDIAInfrastructure;

		/// <summary>
		/// Each call builds a new proxy from the accessor set at that moment.
		/// </summary>
		protected override IGUIProxy OnCreateProxy(ISynchronizeInvoke invoker) {
			return new GUIProxy(accessorToCoDIAInfrastructure, invoker);
		}

		public void SetCoDIAInfrastructure(IAccessInfrastructure infrastructure) {
			accessorToCoDIAInfrastructure = infrastructure;
		}
	}
}
