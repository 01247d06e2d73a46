/*
 * Disposable parser that turns an XML string into top-level groups and a list of all controls,
 * both handed back by ref; ParseControlFunction builds one controller from an XmlNode with a
 * factory.
 */
using System;
using System.Collections;
using System.Xml;

using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Factory;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Controller;


namespace LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management
{
	public delegate IController ParseControlFunction(XmlNode node, IControlFactory controlFactory);

	public interface IParser : IDisposable
	{
		bool ParseXml(string xmlStream, ref IList topLevelGroupsList, ref IList allControlsList);
	}
}
