/*
 * Binary transfer property set tagged CaTransactionIdTag.ReadEventBuffer, the same tag the event
 * list set uses, with no fields of its own.
 */
using System;
using PrireLin.DataTypes.Enumerations;

namespace PrireLin.DataTypes.Implementations
{
    [Serializable]
    public class CaBinaryTransferPropertySetHistoROMEvents : CaBinaryTransferPropertySet
    {
        public CaBinaryTransferPropertySetHistoROMEvents()
            : base(CaTransactionIdTag.ReadEventBuffer)
        {
        }
        public CaBinaryTransferPropertySetHistoROMEvents(CaBinaryTransferPropertySetHistoROMEvents other)
            : base(other)
        {
        }
    }
}
