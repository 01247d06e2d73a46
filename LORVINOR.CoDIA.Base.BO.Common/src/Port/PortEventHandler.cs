/*
 * Signature for port events, carrying the sender and a port type.
 */
using System;

namespace LORVINOR.CoDIA.Base.BO.Common.Port
{
    public delegate void PortEventHandler(object sender, Type typeOfPort);
}
