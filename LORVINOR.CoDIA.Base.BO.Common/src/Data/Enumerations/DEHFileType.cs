/*
 * Byte-backed file kinds numbered upward from one, so zero names none.
 */
namespace LORVINOR.CoDIA.Base.BO.Common.Data.Enumerations
{
    public enum DEHFileType : byte
    {
        DEH = 1,
        ReducedDEH,
        HistoROM,
        ConcentrationModul,
        ViscosityModule,
        LinearizationModule,
        Rsg45CommDTM
    }
}
