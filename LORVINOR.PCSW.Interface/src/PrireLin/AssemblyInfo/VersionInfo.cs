using System;
using System.Reflection;
using System.Resources;

namespace PrireLin.AssemblyInfo {
	/// <summary>
	/// The module version is a compile-time constant, so any assembly that reads it keeps the value
	/// it was built with until it is rebuilt.
	/// </summary>
	class VersionInfo {
		/// <summary>  
		/// The Module Version
		/// </summary> 		
		internal const string ModuleVersion = "1.0.34.16715";
	}
}
