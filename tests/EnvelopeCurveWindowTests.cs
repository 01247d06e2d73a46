using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The envelope curve window (EC7) and its dialogs (EC9) under the host's own start (devicemodel.xml), in an
    /// application domain of its own: the host keeps one set of ports, and the window takes the business logic's
    /// services for itself.
    /// </summary>
    [Collection("Host")]
    public partial class EnvelopeCurveWindowTests : IClassFixture<EnvelopeCurveWindowTests.Window>
    {
        private readonly Window window;

        public EnvelopeCurveWindowTests(Window window)
        {
            this.window = window;
        }

        /// <summary>The host started in its domain, with the device image in a file of its own.</summary>
        public class Window : IDisposable
        {
            public readonly string Image = Path.GetTempFileName();
            public readonly Run Run;

            public Window() : this("EnvelopeCurveFormLabeling")
            {
            }

            /// <summary>The host's window of the <paramref name="form"/> type (HistoROMTests takes "HistoROMForm"), its device answering <paramref name="delayMs"/> late.</summary>
            internal Window(string form, int delayMs = 0)
            {
                string bin = AppDomain.CurrentDomain.BaseDirectory;
                File.Copy(Path.Combine(bin, "LTC5x.device.xml"), Image, true);
                XmlDocument config = new XmlDocument();
                config.Load(Path.Combine(bin, "devicemodel.xml"));
                ((XmlElement)config.SelectSingleNode("/Host/Setting[@Port='HARTDevicePort']")).SetAttribute("Value", Image);
                ((XmlElement)config.SelectSingleNode("/Host/Setting[@Port='UploadDownloadManager']")).SetAttribute("Value", Path.GetTempFileName());
                XmlElement delay = (XmlElement)config.DocumentElement.AppendChild(config.CreateElement("Setting"));
                delay.SetAttribute("Port", "HARTDevicePort");
                delay.SetAttribute("Name", "ResponseDelayMs");
                delay.SetAttribute("Value", delayMs.ToString());
                string file = Path.GetTempFileName();
                config.Save(file);
                AppDomain domain = AppDomain.CreateDomain("Window", null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = Path.Combine(bin, "Host.exe.config") });
                Run = (Run)domain.CreateInstanceFromAndUnwrap(typeof(Run).Assembly.Location, typeof(Run).FullName);
                Run.Start(file, form);
            }

            public void Dispose()
            {
                Run.Stop();
            }
        }

        /// <summary>Runs the host in the window's domain and reaches one of its module windows on the window's thread.</summary>
        public class Run : MarshalByRefObject
        {
            private Control form;

            public void Start(string config, string type)
            {
                Exception failed = null;
                Thread thread = new Thread(() => { try { Host.Program.Main(new[] { config }); } catch (Exception e) { failed = e; } }) { IsBackground = true };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                SpinWait.SpinUntil(() => failed != null || Host.Program.Window != null && Host.Program.Window.Visible, 60000);
                if (failed != null) throw new Exception(failed.ToString());
                form = On(() => Find(Host.Program.Window, type));
                // its tab is shown, as a user selects it
                On(() =>
                {
                    Control page = form;
                    while (!(page is TabPage)) page = page.Parent;
                    return ((TabControl)page.Parent).SelectedTab = (TabPage)page;
                });
            }

            /// <summary>
            /// Stops the host on the window's thread as closing the host window does; the envelope curve window then asks whether
            /// to save a modified data set, and No is pressed.
            /// </summary>
            public void Stop()
            {
                IAsyncResult stop = Host.Program.Window.BeginInvoke((MethodInvoker)Host.Program.Stop);
                if (!SpinWait.SpinUntil(() => stop.IsCompleted || Get("@MessageBoxForm.Visible") == "True", 30000)) throw new TimeoutException("The host does not stop.");
                if (!stop.IsCompleted) Call("@MessageBoxForm.Controls.1.PerformClick");
                if (!stop.AsyncWaitHandle.WaitOne(30000)) throw new TimeoutException("The host does not stop.");
            }

            private T On<T>(Func<T> action)
            {
                IAsyncResult call = Host.Program.Window.BeginInvoke(action);
                if (!call.AsyncWaitHandle.WaitOne(30000)) throw new TimeoutException("The window does not answer.");
                return (T)Host.Program.Window.EndInvoke(call);
            }

            private static Control Find(Control control, string type)
            {
                return control.GetType().Name == type ? control : control.Controls.Cast<Control>().Select(child => Find(child, type)).FirstOrDefault(found => found != null);
            }

            /// <summary>Clicks the window's menu item of <paramref name="uniqueId"/>, as a user does, on the window's thread once it is free.</summary>
            public void Click(string uniqueId)
            {
                Call("MenuBar.GetItemById.PerformClick", uniqueId);
            }

            /// <summary>
            /// Calls a method of the window, or with "@Type." first of its open dialog of that type, on the window's thread once
            /// it is free (a dialog's modal loop keeps serving it); the arguments are converted to the parameters' types, the
            /// missing ones are null.
            /// </summary>
            public void Call(string path, params string[] arguments)
            {
                Host.Program.Window.BeginInvoke((MethodInvoker)(() => Member(Target(ref path), path, arguments)));
            }

            /// <summary>A member of the window or of its open dialog ("@Type."), "a.b" walking members, as text.</summary>
            public string Get(string path, params string[] arguments)
            {
                return On(() => { object target = Target(ref path); return target == null ? null : Convert.ToString(Member(target, path, arguments), CultureInfo.InvariantCulture); });
            }

            public void Set(string path, string value)
            {
                On(() =>
                {
                    object root = Target(ref path);
                    int dot = path.LastIndexOf('.');
                    object target = dot < 0 ? root : Member(root, path.Substring(0, dot));
                    MemberInfo member = Find(target.GetType(), path.Substring(dot + 1));
                    Type type = member is PropertyInfo ? ((PropertyInfo)member).PropertyType : ((FieldInfo)member).FieldType;
                    // "=a.b": another member of the same window or dialog
                    object converted = value.StartsWith("=") ? Member(root, value.Substring(1)) : Argument(value, type);
                    if (member is PropertyInfo) ((PropertyInfo)member).SetValue(target, converted, null);
                    else ((FieldInfo)member).SetValue(target, converted);
                    return 0;
                });
            }

            public bool Until(string path, string value, int milliseconds, params string[] arguments)
            {
                return SpinWait.SpinUntil(() => Get(path, arguments) == value, milliseconds);
            }

            private object Target(ref string path)
            {
                if (!path.StartsWith("@")) return form;
                string type = path.Substring(1, path.IndexOf('.') - 1);
                path = path.Substring(type.Length + 2);
                return Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.GetType().Name == type);
            }

            private static MemberInfo Find(Type type, string name)
            {
                for (; type != null; type = type.BaseType)
                {
                    MemberInfo member = type.GetMember(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Concat(type.GetInterfaces().SelectMany(face => face.GetMember(name))).FirstOrDefault();
                    if (member != null) return member;
                }
                throw new MissingMemberException(name);
            }

            /// <summary>An argument from its text: a mouse event as "x, y" of a left button, an object as the text, else by the type's converter.</summary>
            private static object Argument(string text, Type type)
            {
                if (type == typeof(object)) return text;
                if (type != typeof(MouseEventArgs)) return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
                Point point = (Point)TypeDescriptor.GetConverter(typeof(Point)).ConvertFromInvariantString(text);
                return new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0);
            }

            /// <summary>A member by path; a number takes that element of a collection, an argument "=a.b" is another member of the same window or dialog.</summary>
            private static object Member(object target, string path, params string[] arguments)
            {
                object root = target;
                foreach (string name in path.Split('.'))
                {
                    int index;
                    MemberInfo member = int.TryParse(name, out index) ? null : Find(target.GetType(), name);
                    if (member == null)
                    {
                        target = ((System.Collections.IEnumerable)target).Cast<object>().ElementAt(index);
                    }
                    else if (member is MethodInfo)
                    {
                        ParameterInfo[] parameters = ((MethodInfo)member).GetParameters();
                        target = ((MethodInfo)member).Invoke(target, parameters.Select((parameter, i) => i >= arguments.Length ? null
                            : arguments[i].StartsWith("=") ? Member(root, arguments[i].Substring(1)) : Argument(arguments[i], parameter.ParameterType)).ToArray());
                    }
                    else
                    {
                        target = member is PropertyInfo ? ((PropertyInfo)member).GetValue(target, null) : ((FieldInfo)member).GetValue(target);
                    }
                }
                return target;
            }
        }

        private const string Diagram = "envelopeCurveDisplay.diagramControl.";

        /// <summary>Reads the curves from the window's menu and waits for the new record.</summary>
        private int Read()
        {
            int count = int.Parse(window.Run.Get("UserInteractionProxy.GetRecordCount")) + 1;
            window.Run.Click("idReadCurve");
            Assert.True(window.Run.Until("UserInteractionProxy.GetRecordCount", count.ToString(), 30000));
            Assert.True(window.Run.Until("IsIdleMode", "True", 30000));
            return count;
        }

        [Fact]
        public void EC7_TheWindowDrawsReadRecordsStepsThroughThemAndHidesACurve()
        {
            Read();
            int count = Read();
            Assert.Equal("True", window.Run.Get(Diagram + "IsEcLayerVisible", "crvEnvelope"));
            window.Run.Click("idFirstEnvelope");
            Assert.True(window.Run.Until("UserInteractionProxy.GetCurrentRecordNumber", "1", 10000));
            window.Run.Click("idLastEnvelope");
            Assert.True(window.Run.Until("UserInteractionProxy.GetCurrentRecordNumber", count.ToString(), 10000));

            window.Run.Call("envelopeCurveDisplay.OnCheckCurve", "crvEnvelope", "Unchecked");
            Assert.True(window.Run.Until(Diagram + "IsEcLayerVisible", "False", 10000, "crvEnvelope"));
            window.Run.Call("envelopeCurveDisplay.OnCheckCurve", "crvEnvelope", "Checked");
            Assert.True(window.Run.Until(Diagram + "IsEcLayerVisible", "True", 10000, "crvEnvelope"));
        }

        [Fact]
        public void EC7_TheDiagramDrawsTheMarkersWhereTheBusinessLogicComputedThem()
        {
            Read();
            // the markers of both sides, in the order of their hash tables; the level echo lies between whole metres
            int count = int.Parse(window.Run.Get("UserInteractionProxy.BoRecordValue.Value.Markers.Count"));
            string[] computed = Enumerable.Range(0, count).Select(i => window.Run.Get("UserInteractionProxy.BoRecordValue.Value.Markers.Values." + i + ".XValue")).OrderBy(x => x).ToArray();
            string[] drawn = Enumerable.Range(0, count).Select(i => window.Run.Get(Diagram + "Core.Model.Content.MarkerSet.Markers." + i + ".Value.X")).OrderBy(x => x).ToArray();
            Assert.Contains(computed, x => float.Parse(x, CultureInfo.InvariantCulture) % 1 != 0);
            Assert.Equal(computed, drawn);
        }

        [Fact]
        public void EC7_TheParameterListShowsTheLabelsOfTheDeviceModel()
        {
            Read();
            Assert.Equal("Empty calibration (3)", window.Run.Get("envelopeCurveDisplay.treeListParameterData.Nodes.0.GetValue", "=envelopeCurveDisplay.colParamName"));
        }

        /// <summary>Saves the data set under a new file, as the window does once its Save as dialog is confirmed.</summary>
        private string SaveAs()
        {
            string file = Path.Combine(Path.GetTempPath(), "ec16.ecd");
            File.Delete(file);
            window.Run.Call("BeginUserOperation", "ControlDefaultOperation");
            window.Run.Call("ExecuteSaveAsDataSet", file, "False");
            Assert.True(SpinWait.SpinUntil(() => File.Exists(file), 20000));
            return file;
        }

        [Fact]
        public void EC3_SaveAsEndsTheWindowsOperation()
        {
            Read();
            SaveAs();
            Assert.True(window.Run.Until("IsIdleMode", "True", 20000));
        }

        [Fact]
        public void EC3_NewShowsTheNewEmptyDataSet()
        {
            Read();
            SaveAs();
            Assert.True(window.Run.Until("IsIdleMode", "True", 20000));
            Assert.NotEqual("", window.Run.Get("UserInteractionProxy.GetCurrentFilename"));
            window.Run.Click("idCurveNew");
            Assert.True(window.Run.Until("envelopeCurveDisplay.labelControlGroupCurveDataValue1.Text", "0/0", 20000), window.Run.Get("envelopeCurveDisplay.labelControlGroupCurveDataValue1.Text"));
            Assert.Equal("0", window.Run.Get("UserInteractionProxy.GetRecordCount"));
            Assert.Equal("", window.Run.Get("UserInteractionProxy.GetCurrentFilename"));
            // the diagram is set up again for the new data set
            Assert.True(SpinWait.SpinUntil(() => window.Run.Get("envelopeCurveDisplay.CurrentDisplayRange.EchoUpper") != "0", 10000));
        }

        /// <summary>Presses the <paramref name="button"/>th button (1 first) of the open question, as a user does.</summary>
        private void Answer(int button)
        {
            Assert.True(window.Run.Until("@MessageBoxForm.Visible", "True", 20000));
            window.Run.Call("@MessageBoxForm.Controls." + (button - 1) + ".PerformClick");
            Assert.True(window.Run.Until("@MessageBoxForm.Visible", null, 20000));
        }

        [Fact]
        public void EC3_NewAfterAReadKeepsTheRecordsOnCancelAndShowsTheEmptyDataSetOnOK()
        {
            int count = Read();
            window.Run.Click("idCurveNew");
            Answer(2);
            Assert.True(window.Run.Until("IsIdleMode", "True", 20000));
            Assert.Equal(count.ToString(), window.Run.Get("UserInteractionProxy.GetRecordCount"));
            window.Run.Click("idCurveNew");
            Answer(1);
            Assert.True(window.Run.Until("envelopeCurveDisplay.labelControlGroupCurveDataValue1.Text", "0/0", 20000));
            Assert.Equal("0", window.Run.Get("UserInteractionProxy.GetRecordCount"));
        }

        [Fact]
        public void EC7_ADragZoomsTheDiagramAndUndoGoesBack()
        {
            Read();
            string full = window.Run.Get("envelopeCurveDisplay.CurrentDisplayRange.EchoUpper");
            window.Run.Call(Diagram + "OnMouseDown", "200, 150");
            window.Run.Call(Diagram + "OnMouseMove", "300, 200");
            window.Run.Call(Diagram + "OnMouseUp", "300, 200");
            Assert.True(SpinWait.SpinUntil(() => window.Run.Get("envelopeCurveDisplay.CurrentDisplayRange.EchoUpper") != full, 10000), full + " " + window.Run.Get(Diagram + "Size"));
            window.Run.Click("idUndoZoom");
            Assert.True(window.Run.Until("envelopeCurveDisplay.CurrentDisplayRange.EchoUpper", full, 10000));
        }

        [Fact]
        public void EC7_ACursorBoundToTheEnvelopeCurveShowsItsValue()
        {
            Read();
            window.Run.Click("crvEnvelope[1]");
            window.Run.Call(Diagram + "MoveCurrentCursorToEcPixelPosition", "223, 150");
            Assert.True(SpinWait.SpinUntil(() => window.Run.Get("envelopeCurveDisplay.labelControlGroupCursorValue1.Text").StartsWith("<Envelope curve>"), 10000),
                window.Run.Get("envelopeCurveDisplay.labelControlGroupCursorValue1.Text"));
            Assert.Contains("[dB]", window.Run.Get("envelopeCurveDisplay.labelControlGroupCursorValue1.Text"));
        }

        [Fact]
        public void EC7_AMapPointAddedInTheEditorIsWrittenToTheDevice()
        {
            Read();
            string before = File.ReadAllText(window.Image);
            window.Run.Click("idEditMap");
            Assert.True(window.Run.Until(Diagram + "ActiveCurveEditor.IsActive", "True", 30000));
            int points = int.Parse(window.Run.Get(Diagram + "ActiveCurveEditor._Curve.Points1.Length"));
            window.Run.Click("idMapAddPoint");
            Assert.True(window.Run.Until(Diagram + "ActiveCurveEditor._Curve.Points1.Length", (points + 1).ToString(), 10000), window.Run.Get(Diagram + "ActiveCurveEditor._Curve.Points1.Length"));
            window.Run.Click("idWriteMapToDevice");
            Assert.True(SpinWait.SpinUntil(() => File.ReadAllText(window.Image) != before, 30000));
        }

    }
}
