// Stand-in for the CoDIA host program, written from this project's callers: it loads the module
// assemblies named in a configuration file, creates their port classes, connects each required
// service to the port that provides it as the configuration says, runs the ports' life cycle and
// shows the modules' controls in a window.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.ApplicationServices;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DeviceApplicationModules.BaseModules;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;

namespace Host
{
    public static class Program
    {
        /// <summary>The started ports, the main port of each module first.</summary>
        public static readonly List<DynamicPortBase> ports = new List<DynamicPortBase>();
        private static readonly List<Type> controls = new List<Type>();
        private static readonly List<Control> shown = new List<Control>();
        private static readonly List<Type> datasets = new List<Type>();
        /// <summary>The host window while it runs.</summary>
        public static Form Window;
        private static TabControl Tabs;

        static Program()
        {
            // Windows names its shell folders in the registry; Mono's registry store starts without them
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders"))
            {
                if (key.GetValue("Common Documents") == null)
                {
                    key.SetValue("Common Documents", Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments));
                }
            }
        }

        [STAThread]
        public static int Main(string[] args)
        {
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            XmlDocument config = new XmlDocument();
            config.Load(args.Length > 0 ? args[0] : Path.Combine(folder, "host.xml"));

            Application.EnableVisualStyles();
            Form window = Window = new Form { Text = "Device suite host", Width = 1024, Height = 768 };
            CoRoutine.ResumeDispatcher = action =>
            {
                if (window.IsHandleCreated && window.InvokeRequired) window.BeginInvoke(action); else action();
            };
            // a function sequence that waits in place on the UI thread keeps the window's messages served
            CoRoutine.InPlaceWaitPump = () =>
            {
                if (window.IsHandleCreated && !window.InvokeRequired) Application.DoEvents();
            };

            Load(typeof(Program).Assembly);
            foreach (XmlElement module in config.SelectNodes("/Host/Module"))
            {
                Load(Assembly.LoadFrom(Path.Combine(folder, module.GetAttribute("Assembly") + ".dll")));
            }
            // a control port's control is shown (has a window handle) before its port starts: the
            // module's first answers come during the start
            TabControl tabs = Tabs = new TabControl { Dock = DockStyle.Fill };
            window.Controls.Add(tabs);
            IntPtr windowHandle = window.Handle;
            Start(config);

            // a control without a control port is created once its module's ports have started
            foreach (Type type in controls)
            {
                shown.Add((Control)Activator.CreateInstance(type));
            }
            foreach (Control control in shown.FindAll(control => control.Parent == null))
            {
                TabPage page = new TabPage(control.GetType().Name);
                control.Dock = DockStyle.Fill;
                page.Controls.Add(control);
                tabs.TabPages.Add(page);
            }
            // the generic UI: each data access port's menus, and the data set of a module without ports
            foreach (DynamicPortBase port in ports)
            {
                if (port.GetType().GetProperty("DataObjectContainer") != null && port.GetType().GetMethod("GetService", new[] { typeof(IDataAccessClient) }) != null)
                {
                    DynamicPortBase server = port;
                    Add(tabs, port.PortName, new GenericUi((DataObjectContainerBase)port.GetType().GetProperty("DataObjectContainer").GetValue(port, null),
                        client => (IDataAccessServer)server.GetType().GetMethod("GetService", new[] { typeof(IDataAccessClient) }).Invoke(server, new object[] { client })));
                }
            }
            foreach (Type type in datasets)
            {
                if (!ports.Exists(port => port.GetType().Assembly == type.Assembly))
                {
                    Add(tabs, type.Assembly.GetName().Name, new GenericUi(((DataObjectContainerDatasetBase)Activator.CreateInstance(type)).DataObjectContainer, null));
                }
            }
            ListBox list = new ListBox { Dock = DockStyle.Fill };
            foreach (DynamicPortBase port in ports)
            {
                list.Items.Add(port.ModuleName + " / " + port.PortName + (port.IsServicesInitialized ? " (services initialized)" : string.Empty));
            }
            if (ports.Count == 0)
            {
                list.Items.Add("No module loaded: name the module assemblies in host.xml.");
            }
            TabPage portsPage = new TabPage("Ports");
            portsPage.Controls.Add(list);
            portsPage.Controls.Add(FunctionPanel(list, config));
            tabs.TabPages.Add(portsPage);
            window.FormClosed += (sender, e) => Stop();

            Application.Run(window);
            return 0;
        }

        private static void Add(TabControl tabs, string title, Control control)
        {
            TabPage page = new TabPage(title);
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            tabs.TabPages.Add(page);
        }

        /// <summary>
        /// Invokes a function of the port selected in the list and shows how it ends. A function that the
        /// configuration names in a &lt;Function Name Parameters="type, assembly"/&gt; gets its parameters made
        /// from the text typed beside it: the parts between '|' go to the type's constructor, and a part that
        /// names a file gives its text or bytes.
        /// </summary>
        private static Control FunctionPanel(ListBox list, XmlDocument config)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 60 };
            TextBox function = new TextBox { Width = 200 };
            TextBox parameters = new TextBox { Width = 300 };
            Button invoke = new Button { Text = "Invoke" };
            Label result = new Label { AutoSize = true };
            Button print = new Button { Text = "Print" };
            CheckBox landscape = new CheckBox { Text = "Landscape", AutoSize = true };
            panel.Controls.AddRange(new Control[] { new Label { Text = "Function", AutoSize = true }, function, new Label { Text = "Parameters", AutoSize = true }, parameters, invoke, print, landscape, result });
            // the host's one-click print of the selected port: its pages go to PNG files in the working folder
            print.Click += (sender, e) =>
            {
                DynamicPortBase port = Selected(list);
                if (port == null || port.GetType().GetMethod("GetService", new[] { typeof(IOneClickPrintCatalogClient) }) == null)
                {
                    result.Text = "Select a port that prints.";
                    return;
                }
                bool wide = landscape.Checked;
                result.Text = "Printing";
                ThreadPool.QueueUserWorkItem(state =>
                {
                    string text;
                    try
                    {
                        text = "Printed: " + string.Join(", ", PrintDriver.Print(port, ".", port.PortName + (wide ? "_landscape" : "_portrait"), wide));
                    }
                    catch (Exception ex)
                    {
                        text = "Not printed: " + ex.Message;
                    }
                    result.BeginInvoke((Action)(() => result.Text = text));
                });
            };
            FunctionClient client = new FunctionClient();
            Dictionary<DynamicPortBase, IFunctionExecutionServer> servers = new Dictionary<DynamicPortBase, IFunctionExecutionServer>();
            client.Refused = error => result.BeginInvoke((Action)(() => result.Text = "Refused: " + error.Message));
            client.FunctionFinished += (error, handle, functionResult) => result.BeginInvoke((Action)(() => result.Text = "Finished: " + (error == null || error.IsSuccess() ? "Success" : error.Message) + Describe(functionResult)));
            client.Progressed += (handle, text, percent) => result.BeginInvoke((Action)(() => result.Text = percent + " %"));
            // the host's function manager connects to the ports <FunctionManager Port="..."/> names (a window's
            // functions that run through the function manager, e.g. HistoROM's read, need it)
            foreach (XmlElement manager in config.SelectNodes("/Host/FunctionManager"))
            {
                DynamicPortBase port = Find(manager.GetAttribute("Port"));
                MethodInfo getService = port == null ? null : port.GetType().GetMethod("GetService", new[] { typeof(IFunctionExecutionClient) });
                if (getService != null)
                {
                    servers[port] = (IFunctionExecutionServer)getService.Invoke(port, new object[] { client });
                }
            }
            invoke.Click += (sender, e) =>
            {
                DynamicPortBase port = Selected(list);
                MethodInfo getService = port == null ? null : port.GetType().GetMethod("GetService", new[] { typeof(IFunctionExecutionClient) });
                if (getService == null)
                {
                    result.Text = "Select a port that executes functions.";
                    return;
                }
                result.Text = "Invoked";
                // a port serves the host's one client once
                IFunctionExecutionServer server;
                if (!servers.TryGetValue(port, out server))
                {
                    servers[port] = server = (IFunctionExecutionServer)getService.Invoke(port, new object[] { client });
                }
                XmlElement declared = (XmlElement)config.SelectSingleNode(string.Format("/Host/Function[@Name='{0}']", function.Text));
                // a port that throws instead of answering has not started the function
                try
                {
                    if (declared == null)
                    {
                        server.InvokeFunctionRequest(CoRoutine.NewRequestIdentifier(), new FunctionIdentifier(function.Text));
                        return;
                    }
                    string[] parts = parameters.Text.Split('|');
                    ConstructorInfo constructor = Array.Find(Type.GetType(declared.GetAttribute("Parameters"), true).GetConstructors(), c => c.GetParameters().Length == parts.Length);
                    object[] arguments = Array.ConvertAll(constructor.GetParameters(), p => !File.Exists(parts[p.Position]) ? (object)parts[p.Position]
                        : p.ParameterType == typeof(byte[]) ? (object)File.ReadAllBytes(parts[p.Position]) : File.ReadAllText(parts[p.Position]));
                    server.InvokeFunctionRequest(CoRoutine.NewRequestIdentifier(), new FunctionIdentifier(function.Text), (FunctionParameters)constructor.Invoke(arguments));
                }
                catch (Exception ex)
                {
                    result.Text = "Not started: " + ex.Message;
                }
            };
            return panel;
        }

        /// <summary>The host's function client: an invoke that a port refuses is told through <see cref="Refused"/>.</summary>
        private sealed class FunctionClient : FunctionExecutionClient
        {
            public Action<CoDIAException> Refused;

            public override void InvokeFunctionResponse(int requestId, CoDIAException result, FunctionInstanceHandle functionHandle)
            {
                if (result != null && !result.IsSuccess())
                {
                    Refused(result);
                }
                base.InvokeFunctionResponse(requestId, result, functionHandle);
            }
        }

        /// <summary>The port selected in the Ports list, or null.</summary>
        private static DynamicPortBase Selected(ListBox list)
        {
            return list.SelectedIndex >= 0 && list.SelectedIndex < ports.Count ? ports[list.SelectedIndex] : null;
        }

        /// <summary>The texts a function result carries; its data (a file) is saved as "name.bin" in the working folder.</summary>
        private static string Describe(FunctionResult functionResult)
        {
            string text = string.Empty;
            foreach (PropertyInfo property in functionResult == null ? new PropertyInfo[0] : functionResult.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                object value = property.GetValue(functionResult, null);
                if (value is byte[])
                {
                    File.WriteAllBytes(property.Name + ".bin", (byte[])value);
                    value = property.Name + ".bin";
                }
                text += string.Format(", {0} = {1}", property.Name, value);
            }
            return text;
        }

        /// <summary>Creates the port classes and the controls of one module assembly.</summary>
        public static void Load(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
            {
                if (type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null)
                {
                    continue;
                }
                if (typeof(DynamicPortBase).IsAssignableFrom(type))
                {
                    DynamicPortBase port = (DynamicPortBase)Activator.CreateInstance(type);
                    port.ModuleName = assembly.GetName().Name;
                    // the main port comes first, so that the other ports find it
                    ports.Insert(port is MainPortBase ? 0 : ports.Count, port);
                }
                else if (typeof(Control).IsAssignableFrom(type) && type.IsDefined(typeof(ControlAttribute), false))
                {
                    controls.Add(type);
                }
                else if (type.IsDefined(typeof(DatasetAttribute), false))
                {
                    datasets.Add(type);
                }
            }
        }

        private static bool IsControlPort(DynamicPortBase port)
        {
            return port.GetType().IsDefined(typeof(ControlPortAttribute), false);
        }

        /// <summary>Finds a port by its name, or by "module/name" where two modules name a port alike.</summary>
        public static DynamicPortBase Find(string portName)
        {
            return ports.Find(port => port.PortName == portName || port.GetType().Name == portName || port.ModuleName + "/" + port.PortName == portName);
        }

        /// <summary>Initializes every port, connects its required services and activates it.</summary>
        public static void Start(XmlDocument config)
        {
            // a port alias that a module opens at run time through its application server is connected
            // like a required service: <Connect Port="module" Alias="alias" To="port" />
            ApplicationServer.Default.PortResolver = (module, alias) =>
            {
                XmlElement connect = (XmlElement)config.SelectSingleNode(string.Format("/Host/Connect[(@Port='{0}' or starts-with(@Port, '{0}/')) and @Alias='{1}']", module, alias));
                DynamicPortBase provider = connect == null ? null : Find(connect.GetAttribute("To"));
                if (provider != null && connect.GetAttribute("Instance") == "new")
                {
                    provider = NewInstance(provider);
                    provider.InitializeServices(new RequiredServices());
                    provider.PortConnectClient.RequestActivate(CoRoutine.NewRequestIdentifier());
                    ports.Add(provider);
                }
                return provider;
            };
            foreach (XmlElement setting in config.SelectNodes("/Host/Setting"))
            {
                DynamicPortBase port = Find(setting.GetAttribute("Port"));
                if (port == null)
                {
                    // a setting of a module that is not loaded
                    Log.Warn(typeof(Program).Name, "No port " + setting.GetAttribute("Port") + " for the setting " + setting.GetAttribute("Name"));
                    continue;
                }
                port.ConfigData[setting.GetAttribute("Name")] = setting.GetAttribute("Value");
            }
            foreach (DynamicPortBase port in ports)
            {
                port.MainPort = ports.Find(main => main is MainPortBase && main.ModuleName == port.ModuleName) as MainPortBase;
                Type controlType = controls.Find(type => type.Assembly == port.GetType().Assembly);
                if (IsControlPort(port) && controlType != null)
                {
                    // a control port gets its module's control before it initializes
                    port.PortControl = (Control)Activator.CreateInstance(controlType);
                    shown.Add(port.PortControl);
                    controls.Remove(controlType);
                    if (Tabs != null)
                    {
                        Add(Tabs, controlType.Name, port.PortControl);
                        IntPtr handle = port.PortControl.Handle;
                    }
                }
                port.PortInitialize();
            }
            List<DynamicPortBase> instances = new List<DynamicPortBase>();
            for (int i = 0; i < ports.Count + instances.Count; i++)
            {
                DynamicPortBase port = i < ports.Count ? ports[i] : instances[i - ports.Count];
                // a control port runs as a GUI function of the host
                RequiredServices services = IsControlPort(port)
                    ? new RequiredServices(new GUIFunctionInitializationData(new FunctionInstanceHandle()))
                    : new RequiredServices();
                foreach (RequiredServiceAttribute required in port.GetType().GetCustomAttributes(typeof(RequiredServiceAttribute), true))
                {
                    // a Connect may name the service (Service="IDataAccessServer") it connects: it goes before one that names none
                    XmlElement connect = (XmlElement)(config.SelectSingleNode(string.Format(
                        "/Host/Connect[(@Port='{0}' or @Port='{2}/{0}') and @Alias='{1}' and @Service='{3}']", port.PortName, required.PortAlias, port.ModuleName, required.ServerType.Name))
                        ?? config.SelectSingleNode(string.Format(
                        "/Host/Connect[(@Port='{0}' or @Port='{2}/{0}') and @Alias='{1}' and not(@Service)]", port.PortName, required.PortAlias, port.ModuleName)));
                    DynamicPortBase provider = connect == null ? null : Find(connect.GetAttribute("To"));
                    if (provider != null && connect.GetAttribute("Instance") == "new")
                    {
                        provider = NewInstance(provider);
                        instances.Add(provider);
                    }
                    if (provider != null && required.IsOptional)
                    {
                        // an optional service the provider refuses stays unconnected
                        try
                        {
                            services.ConnectService(required.PortAlias, required.ServerType, port, provider);
                        }
                        catch (Exception e)
                        {
                            Log.Warn(port, "Optional service " + required.ServerType.Name + " of " + port.PortName + " / " + required.PortAlias + " not connected: " + (e.InnerException ?? e).Message);
                        }
                    }
                    else if (provider != null)
                    {
                        services.ConnectService(required.PortAlias, required.ServerType, port, provider);
                    }
                    else if (!required.IsOptional)
                    {
                        Log.Warn(port, "No port connected for " + port.PortName + " / " + required.PortAlias);
                    }
                }
                port.InitializeServices(services);
            }
            ports.AddRange(instances);
            foreach (DynamicPortBase port in ports)
            {
                MainPortBase mainPort = port as MainPortBase;
                if (mainPort != null)
                {
                    mainPort.StatemachineContribution.RequestModuleActivate(CoRoutine.NewRequestIdentifier());
                }
                port.PortConnectClient.RequestActivate(CoRoutine.NewRequestIdentifier());
            }
        }

        /// <summary>A dynamic port that serves one client gets an instance of its own for each further client.</summary>
        private static DynamicPortBase NewInstance(DynamicPortBase provider)
        {
            DynamicPortBase instance = (DynamicPortBase)Activator.CreateInstance(provider.GetType());
            instance.ModuleName = provider.ModuleName;
            instance.MainPort = provider.MainPort;
            instance.PortInitialize();
            return instance;
        }

        /// <summary>
        /// Deactivates the modules, then the ports in reverse order, and disposes the ports once they
        /// have answered their deactivation (a port answers when its open requests have ended; the
        /// answers may come through the window's messages, which are served meanwhile).
        /// </summary>
        public static void Stop()
        {
            foreach (DynamicPortBase port in ports.FindAll(port => port is MainPortBase))
            {
                ((MainPortBase)port).StatemachineContribution.RequestModuleDeactivate(CoRoutine.NewRequestIdentifier());
            }
            WaitFor(port => port is MainPortBase && ((MainPortBase)port).StatemachineContribution.IsActivated, "its module deactivation");
            for (int i = ports.Count - 1; i >= 0; i--)
            {
                ports[i].PortConnectClient.RequestDeactivate(CoRoutine.NewRequestIdentifier());
            }
            WaitFor(port => port.PortConnectClient.IsActivated, "its deactivation");
            for (int i = ports.Count - 1; i >= 0; i--)
            {
                Dispose(ports[i], port => port.BeginDispose(CoRoutine.NewRequestIdentifier()));
            }
            // a port that has answered its dispose releases its resources (the envelope BO its persistence sessions)
            WaitFor(port => !port.IsDisposed, "its dispose");
            for (int i = ports.Count - 1; i >= 0; i--)
            {
                Dispose(ports[i], port => port.Dispose());
            }
        }

        /// <summary>A port that fails its dispose is logged; the other ports are disposed all the same.</summary>
        private static void Dispose(DynamicPortBase port, Action<DynamicPortBase> dispose)
        {
            try
            {
                dispose(port);
            }
            catch (Exception e)
            {
                Log.Error(typeof(Program).Name, port.ModuleName + " / " + port.PortName + " failed to dispose: " + e.Message);
            }
        }

        /// <summary>Serves the window's messages while a port is <paramref name="busy"/>, 5 s at most; a port still busy then is logged.</summary>
        private static void WaitFor(Predicate<DynamicPortBase> busy, string answer)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (ports.Exists(busy) && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            foreach (DynamicPortBase port in ports.FindAll(busy))
            {
                Log.Warn(typeof(Program).Name, port.ModuleName + " / " + port.PortName + " did not answer " + answer + " within 5 s.");
            }
        }
    }
}
