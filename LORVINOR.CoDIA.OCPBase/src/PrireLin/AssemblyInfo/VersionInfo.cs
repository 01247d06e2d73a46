#region using

using System;
using PrireLin.AssemblyInfo.RevisionNr;
 
#endregion

namespace PrireLin.AssemblyInfo
{

 /// <summary>
 /// Holds Module Version Info for each LORVINOR Module
 /// </summary>
 internal class VersionInfo
 {
  #region constant definitions

   /// <summary>
   /// Version of this module [M.m.f.b]
   /// </summary>
   internal const string ModuleVersion = "1.0.34." + AssemblyVersionRevisionNumber.RevisionNumber;


  #endregion


 }
}
