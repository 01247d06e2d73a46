/*
 * Event delegate that carries the sender and the Type of the port involved.
 */
using System;

namespace PrireLin.BaseLib.CALTEZO.Ports
{

	public delegate void PortEventHandler(object sender, Type typeOfPort);
}
