// Stand-in for ZenbeFen.Frameworks.GenericUI (ZenbeFen.Frameworks.GenericUI.EddDataTypes), written from this project's callers.
namespace ZenbeFen.Frameworks.GenericUI.EddDataTypes
{
    /// <summary>How a user interface may access the data of its data port.</summary>
    public enum EddAccessType
    {
        Read,
        Write
    }
}
