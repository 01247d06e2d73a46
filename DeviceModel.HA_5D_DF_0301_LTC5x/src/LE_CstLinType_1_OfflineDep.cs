/*
 * Offline dependency that fills the enumerated object passed as its first argument, using the
 * current value of the object it is attached to as a selector between two sources. Nothing is
 * written while that attached object is online.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    // Original EDD: File "DF_0301_LTC5x-FW-1.1.0.16793.ddl"; MANU 000003d5; DEV 010301; DevRev 0f; DDRev 01 
    // ORIGINAL Description: LE_CstLinType_1_OfflineDep
    // ORIGINAL Comments: Dependency executed in offline mode
    public class LE_CstLinType_1_OfflineDep : FarValueDependency
    {

        public override void DoCalculate(CalcInfo calcInfo)
    {
            EDDEnumerated16DataObject destOutputUnit = DataObject as EDDEnumerated16DataObject;
            // Arguments are read by position: index 0 is the only object written, and indexes 1
            // and 2 are the two candidate sources.
            EDDEnumerated16DataObject destInputUnit = _arguments[0] as EDDEnumerated16DataObject;
            EDDEnumerated16DataObject sourceInputUnit = _arguments[1] as EDDEnumerated16DataObject;
            EDDEnumerated16DataObject sourceLinType = _arguments[2] as EDDEnumerated16DataObject;

            OfflineCalculation OfflCalc = new OfflineCalculation();

            if (!calcInfo.IsParameterOnline(destOutputUnit))
            {
                // Example: an attached value of 0x80dd sets argument 0 to the converted value of
                // argument 2, while any other value, say 3, copies argument 1 unchanged.
                if (destOutputUnit.Value == 0x80dd)
                {
                    destInputUnit.Value = OfflCalc.Convert_LevelWithConversion_To_CstOutputUnit(sourceLinType.Value);
                }
                else
                {
                    destInputUnit.Value = sourceInputUnit.Value;
                }

            }
        }
    }
}
