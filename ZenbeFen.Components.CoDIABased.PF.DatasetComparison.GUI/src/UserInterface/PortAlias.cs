/*
 * Alias strings of the ports this module refers to, kept as constants.
 */
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Services;
using CoDIA.Extension.DataTypes;

using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.MainStateMachine;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.UserInterface
{
    /// <summary>
    /// It has only const members, so every use compiles the string value directly into the calling
    /// code.
    /// </summary>
    internal struct PortAlias
    {
        public const string DM_DirectOnlineDataPort = "DM_OnlineDataPort";
        public const string DataAccessPort = "GuiDataPort";
        public const string MessagingPort = "MessagingPort";
        public const string FunctionExecutionPort = "FunctionExecutionPort";
        public const string BoDataset = "BoDatasetPort";
    }

}
