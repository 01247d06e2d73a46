// Stand-in for the host's generic user interface, written from this project's callers: it shows a
// device model's menus as a plain tree with the parameter values, read and written through the data
// access service of the port that serves them (or the data set itself when the module has no port).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;

namespace Host
{
    public class GenericUi : UserControl
    {
        private readonly DataObjectContainerBase container;
        private readonly IDataAccessServer server;
        private readonly Dictionary<int, List<TreeNode>> reads = new Dictionary<int, List<TreeNode>>();
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private readonly TextBox valueBox = new TextBox { Dock = DockStyle.Fill };
        private readonly Label status = new Label { Dock = DockStyle.Bottom, AutoSize = false, Height = 20 };
        private int nextRequest;

        /// <summary>Shows <paramref name="container"/>; <paramref name="connect"/> gives the port's data access server for a client (null: the data objects directly).</summary>
        public GenericUi(DataObjectContainerBase container, Func<IDataAccessClient, IDataAccessServer> connect)
        {
            this.container = container;
            Client client = new Client(this);
            server = connect == null ? null : connect(client);
            Button writeButton = new Button { Text = "Write", Dock = DockStyle.Right };
            Panel edit = new Panel { Dock = DockStyle.Bottom, Height = 24 };
            edit.Controls.Add(valueBox);
            edit.Controls.Add(writeButton);
            Controls.Add(tree);
            Controls.Add(edit);
            Controls.Add(status);
            writeButton.Click += (sender, e) => Write(tree.SelectedNode, valueBox.Text);
            tree.BeforeExpand += (sender, e) => Expand(e.Node);
            tree.AfterSelect += (sender, e) => valueBox.Text = e.Node.Tag is DataObjectBase && !(e.Node.Tag is EDDMenuDataObject) ? Format(((DataObjectBase)e.Node.Tag).ValueObject) : string.Empty;
            foreach (DataObjectBase dataObject in container.AllDataObjects)
            {
                if (dataObject is EDDMenuDataObject && ((EDDMenuDataObject)dataObject).IsEntryRoot)
                {
                    tree.Nodes.Add(MenuNode((EDDMenuDataObject)dataObject));
                }
            }
        }

        private static TreeNode MenuNode(EDDMenuDataObject menu)
        {
            TreeNode node = new TreeNode(menu.Label ?? menu.Name) { Tag = menu };
            node.Nodes.Add(new TreeNode());
            return node;
        }

        /// <summary>Fills a menu node with its items valid now and reads the values of its parameters.</summary>
        private void Expand(TreeNode node)
        {
            EDDMenuDataObject menu = node.Tag as EDDMenuDataObject;
            if (menu == null)
            {
                return;
            }
            node.Nodes.Clear();
            List<TreeNode> parameters = new List<TreeNode>();
            foreach (MenuListItem item in menu.GetValidItems())
            {
                if (item is StringMenuListItem)
                {
                    node.Nodes.Add(new TreeNode(((StringMenuListItem)item).Text.ToString()) { Tag = item });
                    continue;
                }
                DataObjectBase dataObject = string.IsNullOrEmpty(item.Reference) || item is ImageMenuListItem ? null : menu.Container.GetDataObject(item.Reference);
                if (dataObject is EDDMenuDataObject)
                {
                    node.Nodes.Add(MenuNode((EDDMenuDataObject)dataObject));
                }
                else if (dataObject != null)
                {
                    TreeNode parameter = new TreeNode(dataObject.Label ?? dataObject.Name) { Tag = dataObject };
                    node.Nodes.Add(parameter);
                    parameters.Add(parameter);
                }
            }
            Read(parameters);
        }

        private void Read(List<TreeNode> nodes)
        {
            if (nodes.Count == 0)
            {
                return;
            }
            if (server == null)
            {
                foreach (TreeNode node in nodes)
                {
                    Show(node, ((DataObjectBase)node.Tag).ValueObject, null);
                }
                return;
            }
            int requestId = ++nextRequest;
            reads[requestId] = nodes;
            DataReference[] references = new DataReference[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                references[i] = new DataReference(new DataObjectReferenceValue(((DataObjectBase)nodes[i].Tag).Name), i);
            }
            server.ReadDataObjectsRequest(requestId, references);
        }

        /// <summary>Writes the text as the selected parameter's new value; the answer shows in the status line.</summary>
        private void Write(TreeNode node, string text)
        {
            DataObjectBase dataObject = node == null ? null : node.Tag as DataObjectBase;
            if (dataObject == null || dataObject is EDDMenuDataObject)
            {
                return;
            }
            CoDIAValue value;
            try
            {
                CoDIAValue current = dataObject.GetValue();
                Type valueType = current.GetType().GetProperty("Value").PropertyType;
                value = (CoDIAValue)Activator.CreateInstance(current.GetType(), Convert.ChangeType(text, valueType, CultureInfo.InvariantCulture));
            }
            catch (Exception e)
            {
                status.Text = "Not a value: " + e.Message;
                return;
            }
            if (server == null)
            {
                try
                {
                    dataObject.SetValue(value);
                    status.Text = dataObject.Name + " written";
                }
                catch (CoDIAException e)
                {
                    status.Text = dataObject.Name + " refused: " + e.Message;
                }
                Read(new List<TreeNode> { node });
                return;
            }
            int requestId = ++nextRequest;
            reads[requestId] = new List<TreeNode> { node };
            server.WriteDataObjectsRequest(requestId, new[] { new WriteRequestData(new DataObjectReferenceValue(dataObject.Name), 0, value) });
        }

        private void Show(TreeNode node, object value, CoDIAException result)
        {
            DataObjectBase dataObject = (DataObjectBase)node.Tag;
            string unit = dataObject.Unit == null ? string.Empty : " " + dataObject.Unit;
            node.Text = (dataObject.Label ?? dataObject.Name) + " = " + (result != null && !result.IsSuccess() ? "(" + result.Message + ")" : Format(value) + unit);
        }

        private static string Format(object value)
        {
            CoDIAValue codiaValue = value as CoDIAValue;
            if (codiaValue != null && codiaValue.GetType().GetProperty("Value") != null)
            {
                value = codiaValue.GetType().GetProperty("Value").GetValue(codiaValue, null);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private void OnUi(Action action)
        {
            if (IsHandleCreated && InvokeRequired) BeginInvoke(action); else action();
        }

        /// <summary>Receives the port's answers.</summary>
        private class Client : DataAccessClient
        {
            private readonly GenericUi ui;

            public Client(GenericUi ui)
            {
                this.ui = ui;
            }

            public override void ReadDataObjectsResponse(int requestId, CoDIAException result, ReadResponseData[] dataObjects)
            {
                ui.OnUi(() =>
                {
                    List<TreeNode> nodes;
                    if (!ui.reads.TryGetValue(requestId, out nodes)) return;
                    ui.reads.Remove(requestId);
                    if (dataObjects == null)
                    {
                        ui.status.Text = "Read failed: " + result.Message;
                        return;
                    }
                    foreach (ReadResponseData data in dataObjects)
                    {
                        ui.Show(nodes[data.ClientReference], data.Value, data.RequestResult);
                    }
                });
            }

            public override void WriteDataObjectsResponse(int requestId, CoDIAException result, int[] clientReferences)
            {
                ui.OnUi(() =>
                {
                    List<TreeNode> nodes;
                    if (!ui.reads.TryGetValue(requestId, out nodes)) return;
                    ui.reads.Remove(requestId);
                    DataObjectBase dataObject = (DataObjectBase)nodes[0].Tag;
                    ui.status.Text = dataObject.Name + (result == null || result.IsSuccess() ? " written" : " refused: " + result.Message);
                    ui.Read(nodes);
                });
            }
        }
    }
}
