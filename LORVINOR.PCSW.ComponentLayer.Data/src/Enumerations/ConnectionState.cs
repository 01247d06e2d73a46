/*
 * Defines nine int-backed connection states, numbered zero to eight, with a read-only
 * component-model attribute.
 */
using System.ComponentModel;

#region REGION DATA CONTRACT ENUMARATORS
namespace LORVINOR.PCSW.ComponentLayer.Data.Enumerations
{
    [ReadOnly(true)]
    public enum ConnectionState : int
    {
        /// <summary>
        /// Being zero, Standby is what an unassigned field holds.
        /// </summary>
        Standby = 0,

        Identifying = 1,
        Connecting = 2,
        Connected = 3,
        Disconnecting = 4,
        Disconnected = 5,
        Disturbed = 6,
        Unconnected = 7,
        ConnectionFailedAuthenticationFailed = 8
    }
}
#endregion
