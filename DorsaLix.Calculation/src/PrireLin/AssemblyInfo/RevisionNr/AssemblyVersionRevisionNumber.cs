/*
 * Holds the assembly revision number as a string constant.
 */
using System;

namespace PrireLin.AssemblyInfo.RevisionNr
{
    public class AssemblyVersionRevisionNumber
    {
        public const String RevisionNumber = "16715";
    }
}
