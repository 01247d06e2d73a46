/*
 * Supplies user interface layouts: the CustomModule layout comes from the embedded
 * CustomModuleUserInterfaceLayout.xml resource, and every other name is left to the base builder.
 */
using System;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using ZenbeFen.Frameworks.GenericUI.Presentation.Messages;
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

        public DtmUserInterfaceBuilder()
        {}

        protected override string GetUserInterfaceLayout(string layoutName)
        {
            // The comparison ignores case, so 'custommodule' or 'CUSTOMMODULE' also selects the
            // embedded layout.
            if (String.Compare(layoutName, "CustomModule", true) == 0)
            { return base.GetEmbeddedResourceString(typeof(DtmUserInterfaceBuilder), "CustomModuleUserInterfaceLayout.xml"); }
            else
            { return base.GetUserInterfaceLayout(layoutName); }
        }
    }
}
