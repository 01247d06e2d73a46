/*
 * Decides whether an enumerated data object can be written to the device, from six bits of a
 * bit-enumerated argument, then passes its Handling attribute to the calculation info.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public class SU_Length_1_GlobalDep  :  global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency 
	{      
		public override void DoCalculate(CalcInfo calcInfo) 
		{          
			EDDEnumerated16DataObject dataObject = DataObject as EDDEnumerated16DataObject ;
            EDDBitEnumerated16DataObject argument	= _arguments[0] as EDDBitEnumerated16DataObject;
            Log.Debug(this, "Parameter: SU_Length_1 start WriteProtection Dependency");     
            calcInfo.CheckArgument((IDataObjectBase)argument);
            // The masks are bits 8 through 13 (256 to 8192), and writing is allowed only when all
            // six are clear: for example, 255 or 16384 gives writable, but 768 does not.
            if (((argument.Value & 2048) != 2048) && ((argument.Value & 8192) != 8192) && ((argument.Value & 256) != 256)
                && ((argument.Value & 1024) != 1024) && ((argument.Value & 512) != 512) && ((argument.Value & 4096) != 4096))
            {
                dataObject.IsDeviceWritable = true;
            }
            else
            {
                dataObject.IsDeviceWritable = false;
            }		 
			
            // This runs after IsDeviceWritable has been set in either branch.
            calcInfo.CheckAttribute(dataObject, "Handling");
		}
	}
}
