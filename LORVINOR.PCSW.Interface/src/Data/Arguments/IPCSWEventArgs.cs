/*
 * Event payload carrying a PCSW value, with an ApplicationException as its result.
 */
using System;

namespace LORVINOR.PCSW.Interface.Data.Arguments
{
    public interface IPCSWEventArgs
    {
        IPCSWValue PCSWValue { get; }
        ApplicationException Result { get; }
    }
}
