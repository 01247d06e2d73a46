// Stand-in for the CoDIA library (CoDIA), written from this project's callers.
using System;

namespace CoDIA
{
    /// <summary>Marks code that test coverage leaves out; it changes nothing at run time.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class HideCodeFromCoverageAttribute : Attribute
    {
    }
}
