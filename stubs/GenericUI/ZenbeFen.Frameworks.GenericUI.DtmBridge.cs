// Stand-in for ZenbeFen.Frameworks.GenericUI (ZenbeFen.Frameworks.GenericUI.DtmBridge), written from this project's callers.
using CoDIA.Infrastructure.Localization;
using ZenbeFen.Frameworks.GenericUI.DtmDataTypes;

namespace ZenbeFen.Frameworks.GenericUI.DtmBridge
{
    /// <summary>The user interface's link to its DTM: its information and its resources.</summary>
    public interface IDtmBridge
    {
        IDtmInfo DtmInfo { get; }

        IResourceManager ResourceManager { get; }
    }
}
