using LORVINOR.CoDIA.Interface.Data.Types;

namespace LORVINOR.CoDIA.HistoROM.Common.Interfaces
{
    /// <summary>
    /// A CoDIA value carrying the HistoROM data container (BoHistoROMDataContainer).
    /// </summary>
    public interface IBoHistoROMDataContainerValue : IBoDataContainerValue
    {
    }
}
