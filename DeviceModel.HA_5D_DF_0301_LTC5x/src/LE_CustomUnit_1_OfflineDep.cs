/*
 * Offline dependency that copies the value of the object it is attached to into its first
 * argument, unless its second argument holds the code 0x80dd.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    // Original EDD: File "DF_0301_LTC5x-FW-1.1.0.16793.ddl"; MANU 000003d5; DEV 010301; DevRev 0f; DDRev 01 
    // ORIGINAL Description: LE_CustomUnit_1_OfflineDep
    // ORIGINAL Comments: Dependency executed in offline mode
    public class LE_CustomUnit_1_OfflineDep : FarValueDependency
    {

        public override void DoCalculate(CalcInfo calcInfo)
    {
            EDDEnumerated16DataObject destCustomUnitByte = DataObject as EDDEnumerated16DataObject;
            EDDEnumerated16DataObject destCustomUnitText = _arguments[0] as EDDEnumerated16DataObject;
            EDDEnumerated16DataObject sourceCustomUnitText = _arguments[1] as EDDEnumerated16DataObject;

            // Only offline values are written, so an attached object that is online leaves every
            // argument as it is.
            if (!calcInfo.IsParameterOnline(destCustomUnitByte))
            {
                // Example: with argument 1 at 0x80dd, argument 0 keeps its old value; with any
                // other code, an attached value of 5 makes argument 0 become 5.
                if (sourceCustomUnitText.Value != 0x80dd)
                {
                    destCustomUnitText.Value = destCustomUnitByte.Value;
                }
            }
        }
    }
}
