using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using CoDIA.Extension.Frameworks.EDDDataObjects;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.

[assembly: AssemblyTitle("DeviceModel.HA_5D_DF_0301_LTC5x")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("ZenbeFen")]
[assembly: AssemblyProduct("DeviceModel.HA_5D_DF_0301_LTC5x")]
[assembly: AssemblyCopyright("Copyright © ZenbeFen 2022")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible 
// to COM components.  If you need to access a type in this assembly from 
// COM, set the ComVisible attribute to true on that type.
[assembly: ComVisible(false)]

[assembly: CLSCompliant(true)]

[assembly: Guid("f727a670-0a02-428f-941f-c7566c37edf4")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//

[assembly: EDDXmlTranslationCatalog("LTC5x.xml")]
[assembly: EDDDeviceApplicationModuleDefinition(
        "HA 5D_DF_0301",
        "Direct HART - DF HA 5D_DF_0301 : LTC5x")]
[assembly: DeviceModelReference("DeviceModel.HA_5D_DF_0301_LTC5x", "DeviceModelClass")]
[assembly: AssemblyVersion("1.1.2.16706")]
