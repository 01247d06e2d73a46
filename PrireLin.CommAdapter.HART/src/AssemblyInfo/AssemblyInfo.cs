using System;
using System.Reflection;

//
// Assembliy-Informationen
//
[assembly:AssemblyTitle("CommAdapter HART")]
[assembly:AssemblyDescription("HART Methoden")]
[assembly:AssemblyConfiguration("")]
[assembly:AssemblyCompany("Contoso Devices Ltd")]
[assembly:AssemblyProduct("CoDIA")]
[assembly:AssemblyCopyright("Copyright © Contoso Devices Ltd 2004-2006")]
[assembly:AssemblyTrademark("")]
[assembly:AssemblyCulture("")]		
[assembly:CLSCompliant(true)]

namespace PrireLin.AssemblyInfo
{
	class VersionInfo
	{
		internal const string ModuleVersion = "1.0.34.16715";
	}
}


namespace PrireLin.AssemblyInfo.RevisionNr
{
	[CLSCompliantAttribute(true)]
	public class AssemblyVersionRevisionNumber
	{
		public const string RevisionNumber = "16715";
	}
}
