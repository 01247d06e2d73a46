using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Controller;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Decorator;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Generic.Factory;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel.Generic;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Generic.Management.Decorator
{
    /// <summary>
    /// Builds a group of generic controls from a layout description:
    /// <code>
    /// &lt;Group Text="caption"&gt;
    ///   &lt;Control Type="CheckBox" ReferenceId="..." DeviceModelParameterAlias="..." Text="..." X="8" Y="24" Width="200" Height="20" /&gt;
    /// &lt;/Group&gt;
    /// </code>
    /// Each Control element gets a controller and control of its Type from the ControlFactory,
    /// placed in the group and attached to the root view under its ReferenceId. The group is the
    /// control on top; it is attached to the root view with AttachView. The controllers belong to
    /// a ControlContainerViewModel, attached to the root view under the model reference id given
    /// on construction: it hands them the data elements of their DeviceModelParameterAlias and
    /// sends their user events on.
    /// </summary>
    public class GroupDecorator : IDecorator
    {
        private readonly IRootView rootView;
        private readonly string areaId;
        private readonly bool supportTooltip;
        private readonly GroupControl group;
        private readonly ArrayList controllers = new ArrayList();
        private readonly ControlContainerViewModel containerModel;
        private readonly ViewBase containerView;

        public GroupDecorator(IRootView rootView, string modelRefId, string areaId, bool supportTooltip)
        {
            this.rootView = rootView;
            this.areaId = areaId;
            this.supportTooltip = supportTooltip;
            this.group = new GroupControl();
            this.group.Name = modelRefId;
            this.InitControlComponent(this.group);
            this.containerModel = new ControlContainerViewModel(modelRefId, areaId, this.controllers);
            this.containerView = new ViewBase(typeof(GroupControl), this.containerModel, supportTooltip);
            this.containerView.AttachComponent(this.group);
            if (rootView != null)
            {
                rootView.AttachToModel(this.containerView, false);
            }
        }

        /// <summary>The controllers made by CreateGuiElements, in layout order.</summary>
        public IList Controllers
        {
            get { return ArrayList.ReadOnly(this.controllers); }
        }

        /// <summary>Sets up the group control; override to change its look.</summary>
        protected virtual void InitControlComponent(Control parent)
        {
            parent.SuspendLayout();
            parent.Location = new Point(0, 0);
            parent.Size = new Size(400, 300);
            parent.ResumeLayout();
        }

        public void AttachView(IRootView rootView, string modelRefId, string areaId, bool supportTooltip)
        {
            this.group.AttachView(rootView, modelRefId, areaId, supportTooltip);
        }

        public void DetachView(IRootView rootView)
        {
            foreach (IController controller in this.controllers)
            {
                IControl control = controller.GetAttachedControl();
                if (control != null)
                {
                    control.DetachView(rootView);
                }
            }
            this.group.DetachView(rootView);
            rootView.DetachFromModel(this.containerView);
        }

        public Control GetControlOnTop()
        {
            return this.group;
        }

        /// <summary>
        /// Makes the controls of the layout; false when the layout cannot be read. Elements of a
        /// type the factory does not know are skipped.
        /// </summary>
        public bool CreateGuiElements(string xmlData)
        {
            if (string.IsNullOrEmpty(xmlData))
            {
                return false;
            }
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            try
            {
                document.LoadXml(xmlData);
            }
            catch (XmlException)
            {
                return false;
            }
            XmlElement root = document.DocumentElement;
            if (root.HasAttribute("Text"))
            {
                this.group.Text = root.GetAttribute("Text");
            }
            uint resourceId = 1;
            this.group.SuspendLayout();
            foreach (XmlNode node in root.SelectNodes("Control"))
            {
                XmlElement element = (XmlElement)node;
                IController controller = ControlFactory.Instance.CreateController(element.GetAttribute("Type"));
                if (controller == null)
                {
                    continue;
                }
                controller.ReferenceId = element.GetAttribute("ReferenceId");
                controller.DeviceModelParameterAlias = element.GetAttribute("DeviceModelParameterAlias");
                controller.AddEventHandler(this.containerModel);
                controller.Location = new Point(ReadInt(element, "X"), ReadInt(element, "Y"));
                controller.Size = new Size(ReadInt(element, "Width"), ReadInt(element, "Height"));
                if (!controller.CreateControl(this.group, resourceId++))
                {
                    continue;
                }
                Control control = controller.GetAttachedControl() as Control;
                if (control != null && element.HasAttribute("Text"))
                {
                    control.Text = element.GetAttribute("Text");
                }
                IControl attached = controller.GetAttachedControl();
                if (attached != null && this.rootView != null && controller.ReferenceId.Length > 0)
                {
                    attached.AttachView(this.rootView, controller.ReferenceId, this.areaId, this.supportTooltip);
                }
                this.controllers.Add(controller);
            }
            this.group.ResumeLayout();
            return true;
        }

        private static int ReadInt(XmlElement element, string name)
        {
            int value;
            return int.TryParse(element.GetAttribute(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    }
}
