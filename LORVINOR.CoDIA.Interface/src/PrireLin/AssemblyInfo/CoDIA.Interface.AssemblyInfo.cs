using System;
using System.Runtime.CompilerServices;
using PrireLin.AssemblyInfo.RevisionNr;

namespace PrireLin.AssemblyInfo
{
    internal class VersionInfo
    {
        internal const String ModuleVersion = "1.0.34.16715";
    }
}

namespace PrireLin.AssemblyInfo.RevisionNr
{
    public class AssemblyVersionRevisionNumber
    {
        public const String RevisionNumber = "16715";
    }
}
