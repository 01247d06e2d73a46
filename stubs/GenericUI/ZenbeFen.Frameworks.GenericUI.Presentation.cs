// Stand-in for ZenbeFen.Frameworks.GenericUI (ZenbeFen.Frameworks.GenericUI.Presentation), written from this project's callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ZenbeFen.Frameworks.GenericUI.Presentation.Messages;

namespace ZenbeFen.Frameworks.GenericUI.Presentation
{
    /// <summary>Lock level of a user interface; any level but no-lock disables it.</summary>
    public enum GuiLockTypes
    {
        GUILOCKTYPE_NO_LOCK,
        GUILOCKTYPE_READ_ONLY,
        GUILOCKTYPE_FULL_LOCK
    }

    /// <summary>Takes a part's message and delivers it to the other parts of the user interface.</summary>
    public interface IGuiInteractionManager
    {
        void SendMessage(IGuiMessage message);

        void RegisterClient(IGuiInteractionClient client);
    }

    /// <summary>A part of the user interface that sends and receives messages through the interaction manager.</summary>
    public interface IGuiInteractionClient
    {
        void Initialize(IGuiInteractionManager manager);

        void SendMessage(IGuiMessage message);

        void ReceiveMessage(IGuiMessage message);
    }

    /// <summary>Builds a user interface from a layout.</summary>
    public interface IDtmUserInterfaceBuilder
    {
        /// <summary>The layout of that name, or null when there is none.</summary>
        XmlDocument GetLayout(string layoutName);

        /// <summary>The controls the layout's <c>Control</c> elements name, created and docked.</summary>
        Control[] CreateControls(XmlDocument layout);
    }

    /// <summary>
    /// Builds a user interface from a layout. A layout is XML: each <c>Control</c> element names a
    /// control class (<c>Type</c>, full name; found in the builder's assembly or any loaded one)
    /// with optional <c>Name</c> and <c>Dock</c>; a <c>ToolBar</c> element holds <c>Item</c>
    /// elements (<c>Text</c>, <c>Function</c>) for the tool bar. A module overrides
    /// <see cref="GetUserInterfaceLayout"/> to supply its own layouts.
    /// </summary>
    public class DtmUserInterfaceBuilder : IDtmUserInterfaceBuilder
    {
        /// <summary>The layout text of that name; this base knows none (null).</summary>
        protected virtual string GetUserInterfaceLayout(string layoutName)
        {
            return null;
        }

        /// <summary>The text of the resource <paramref name="resourceName"/> embedded beside <paramref name="type"/> (in its namespace).</summary>
        protected string GetEmbeddedResourceString(Type type, string resourceName)
        {
            Assembly assembly = type.Assembly;
            Stream stream = assembly.GetManifestResourceStream(type, resourceName);
            if (stream == null)
            {
                foreach (string name in assembly.GetManifestResourceNames())
                {
                    if (name.EndsWith("." + resourceName, StringComparison.OrdinalIgnoreCase) || name == resourceName)
                    {
                        stream = assembly.GetManifestResourceStream(name);
                        break;
                    }
                }
            }
            if (stream == null)
            {
                throw new FileNotFoundException("Embedded resource not found in " + assembly.GetName().Name + ": " + resourceName, resourceName);
            }
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        public XmlDocument GetLayout(string layoutName)
        {
            string text = GetUserInterfaceLayout(layoutName);
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            XmlDocument layout = new XmlDocument();
            layout.LoadXml(text);
            return layout;
        }

        public Control[] CreateControls(XmlDocument layout)
        {
            List<Control> controls = new List<Control>();
            if (layout == null)
            {
                return controls.ToArray();
            }
            foreach (XmlElement element in layout.SelectNodes("//Control"))
            {
                string typeName = element.GetAttribute("Type");
                Type type = FindType(typeName);
                if (type == null)
                {
                    throw new TypeLoadException("Layout control type not found: " + typeName);
                }
                Control control = (Control)Activator.CreateInstance(type);
                if (element.HasAttribute("Name"))
                {
                    control.Name = element.GetAttribute("Name");
                }
                control.Dock = element.HasAttribute("Dock")
                    ? (DockStyle)Enum.Parse(typeof(DockStyle), element.GetAttribute("Dock"), true)
                    : DockStyle.Fill;
                controls.Add(control);
            }
            return controls.ToArray();
        }

        private Type FindType(string typeName)
        {
            Type type = GetType().Assembly.GetType(typeName, false);
            if (type != null)
            {
                return type;
            }
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = assembly.GetType(typeName, false);
                if (type != null)
                {
                    return type;
                }
            }
            return Type.GetType(typeName, false);
        }
    }
}
