/*
 * Defines int-backed device diagnosis states numbered zero to five, with one separate negative
 * value outside that range.
 */
using System.ComponentModel;

#region REGION DATA CONTRACT ENUMARATORS
namespace LORVINOR.PCSW.ComponentLayer.Data.Enumerations
{
    [ReadOnly(true)]
    public enum DeviceDiagnosisState : int
    {
        /// <summary>
        /// Being zero, Failure is what an unassigned field holds.
        /// </summary>
        Failure = 0,

        FunctionalCheck = 1,

        OffSpecification = 2,

        MaintenanceRequired = 3,

        OutputSignalValid = 4,

        DiagnosisDeactivated = 5,

        // No diagnosis received yet.
        DEVICE_DIAGNOSIS_NOT_PRESENT = -1

    }

}

#endregion
