using System;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.PortMapping;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Implementation;
using ZenbeFen.Frameworks.GenericUI.Presentation.ActivityConfigurators;
using ZenbeFen.Frameworks.GenericUI.Presentation.Configurations;
using ZenbeFen.Frameworks.GenericUI.Presentation.Displays;
using ZenbeFen.Frameworks.GenericUI.Presentation.Functions;
using ZenbeFen.Frameworks.GenericUI.Presentation.Logic;
using ZenbeFen.Frameworks.GenericUI.Presentation.Messages;
using ZenbeFen.Frameworks.GenericUI.Presentation.SubscriptionConfigurators;
using ZenbeFen.Frameworks.GenericUI.Presentation.UserInterfaceConfiguration;
using ZenbeFen.Frameworks.GenericUI.Presentation.UserInterfaceConfiguration.DTMToolBar;
using ZenbeFen.Frameworks.GenericUI.Presentation;
using ZenbeFen.Frameworks.GenericUI.DtmBridge;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.UserInterface
{
    /// <summary>
    /// Device user interface builder, override the super class to use the resources for the device.
    /// </summary>
    public class DtmUserInterfaceBuilder : ZenbeFen.Frameworks.GenericUI.Presentation.DtmUserInterfaceBuilder
    {

        /// <summary>
        /// Exists only so the override below supplies the custom layout.
        /// </summary>
        public DtmUserInterfaceBuilder()
        {}

        protected override string GetUserInterfaceLayout(string layoutName)
        {
            // Layout names are compared case-insensitively; every other name falls back to the
            // framework layouts.
            if (String.Compare(layoutName, "CustomModule", true) == 0)
            { return base.GetEmbeddedResourceString(typeof(DtmUserInterfaceBuilder), "CustomModuleUserInterfaceLayout.xml"); }
            else
            { return base.GetUserInterfaceLayout(layoutName); }
        }
    }
}
