using System.ComponentModel;
using LORVINOR.PCSW.Interface;

namespace LORVINOR.PCSW.ComponentLayer.Presentation
{
	///<summary>
	///<para>Base of the creators of the GUI proxies that join a user interface to a state controller.
	///A derived creator decides which proxy is created.</para>
	///</summary>
	public abstract class GUIProxyCreatorBase
	{
		///<summary>
		///<para>Creates a proxy that marshals its notifications onto the invoker's thread.</para>
		///</summary>
		public IGUIProxy CreateProxy(ISynchronizeInvoke invoker)
		{
			return OnCreateProxy(invoker);
		}

		protected abstract IGUIProxy OnCreateProxy(ISynchronizeInvoke invoker);
	}
}
