/*
 * Runs a two-pane dialog for editing the custom parameter list. The left tree shows the device
 * menu, read from the device model one menu at a time, and the right tree holds the chosen
 * parameters, which OK writes back with PM_ECC_CUSTOMPARAMETERS_WRITE. On load the stored list is
 * requested: online, each entry's Validity is read first and only valid entries are listed, after
 * which the device menu root is requested; offline, each entry's Label is read and entries without
 * a text reply are dropped. Every node-based request id is a tree node id plus the dialog's hash
 * code plus an offset that marks the kind of reply, so each callback can find its node again.
 * Insert and remove move parameter leaves between the trees, remembering each leaf's device-tree
 * parent so it can be put back, and Save and Load exchange the list with an XML file.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Services.Application.DataAccess;
using DataAccessService = CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using PrireLin.BaseLib.GUI.Core;
using PrireLin.BaseLib.GUI.DataAccess;
using PrireLin.BaseLib.GUI.Dialogs;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;
using DorsaLix.GUI.Core.Interfaces;
using DorsaLix.GUI.PresentationModel.Interfaces;
using DorsaLix.GUI.Presentation.Interfaces;
using System.Xml;
using EnvelopeCurveResources = DorsaLix.GUI.EnvelopeCurveResources;

#endregion

namespace DorsaLix.GUI.Presentation.Dialogs
{
    public partial class EnvelopeCurveEditParamDialog : PrireLinBaseDialog, IPresentationEditParamDialog
    {
        /// <summary>
        /// Request ids are node id + offset + _RandomNumber, and each offset marks one kind of
        /// reply, so the matching callback subtracts the same offset and then calls ExtractNodeID
        /// to get the node back. With _RandomNumber 1234 and node id 7, a verify request uses 7 +
        /// 100000 + 1234 = 101241, and OnVerifyDeviceParameterList computes 101241 - 100000 - 1234
        /// = 7. This offset is used when a parameter put back into the device tree has its label
        /// read again.
        /// </summary>
        private static int _VerifyOffset = 100000;

        //Amount of offset until an offset for reading items in Tree
        private static int _UpdateOffset = 500000;

        //Amount of offset up until an offset for verifying a response from parameter list
        private static int _ValidateOffset = 800000;

        /// <summary>
        /// Count of Validity reads still unanswered: it grows by one per path sent and shrinks by
        /// one per Boolean reply. Because it is static, all instances of the dialog share it, so
        /// OnLoad and LoadParameter reset it to zero before a new round.
        /// </summary>
        private static long _ValidationInc = 0;
        /// <summary>
        /// Validity paths sent for device-tree menus, with one path dequeued per Boolean reply.
        /// When the queue is empty, the device model event for the reply is removed. Like the
        /// counter it is static, and it is cleared in OnLoad and LoadParameter.
        /// </summary>
        private static Queue _ParameterValidationQueue = new Queue();

        /// <summary>
        /// The dialog's hash code, added to every node-based request id so that replies can be
        /// matched to nodes of this instance. It is set once in the constructor and never changes
        /// afterwards.
        /// </summary>
        private readonly int _RandomNumber;

        /// <summary>
        /// Maps a parameter's full name to the device-tree node that was its parent when it was
        /// inserted, so removeButton_Click can put the parameter back in the same place. Only the
        /// first insert of a name is recorded, and the table is cleared on load and on file load.
        /// </summary>
        private Hashtable _TreePositionTable;
        private LayoutControl layoutControl;

        private LayoutControlGroup layoutControlGroup;
        private LabelControl labelControlDeviceParameter;
        private LayoutControlItem layoutControlDeviceParameterLabel;
        private LabelControl labelControlParamterInList;
        private LayoutControlItem layoutControlParametersInListLabel;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Left tree: the device menu. Menu nodes are read when first expanded, and parameter
        /// leaves can be selected and moved to the right.
        /// </summary>
        private TreeList treeListDeviceParameter;
        private LayoutControlItem layoutControlDeviceParameterTree;
        private LayoutControlItem layoutControlParameterInList;
        private SimpleButton saveButton;
        private LayoutControlItem layoutControlSave;
        private SimpleButton loadButton;
        private LayoutControlItem layoutControlLoad;
        private SimpleButton okButton;
        private LayoutControlItem layoutControlOk;
        private SimpleButton cancelButton;
        private LayoutControlItem layoutControlCancel;
        private EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Right tree: the flat list of chosen parameters. Its window handle also serves as the
        /// request id of the online validation of the stored or loaded list.
        /// </summary>
        private TreeList treeListParameterInList;

        private TreeListColumn treeListParamIds;
        private TreeListColumn deviceParameterColumn;
        private ImageList imageListDeviceStates;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private SimpleButton removeButton;
        private SimpleButton insertButton;
        private IContainer components;

        #region Constructors

        /// <summary>
        /// InitializeComponent has to run before the image stream is assigned, because it creates
        /// the image list. The hash code is taken once here and stays fixed for the dialog's
        /// lifetime, which keeps every request id of this instance decodable.
        /// </summary>
        public EnvelopeCurveEditParamDialog(IPresentationBase presentation)
            : base(presentation)
        {
            InitializeComponent();
            _RandomNumber = AssignHashCode();

            _TreePositionTable = new Hashtable();

            //Load images
            this.imageListDeviceStates.ImageStream =
                (ImageListStreamer)Presentation.UserInteractionProxy.ResourceManager.GetObject(
                    "Resources.EnvelopeCurveImageResources", "editparameterdialog.imagestream");
        }

        #endregion

        /// <summary>
        /// The designer container owns the image list, so disposing the container also releases the
        /// images before the base dialog is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Form Handling

        /// <summary>
        /// Resets both trees, focus and selection on every load, then requests the stored list; the
        /// reply comes back through OnUpdateUI. The trees are enabled only when the dialog is
        /// online with communication enabled. Only in that case are the validation counter and
        /// queue reset and the dialog locked, because only the online path waits for device replies
        /// that later unlock it. Insert and Remove start disabled until a focus event enables them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //Clear all tree nodes
            _TreePositionTable.Clear();
            treeListParameterInList.ClearNodes();
            treeListDeviceParameter.ClearNodes();

            treeListParameterInList.FocusedNode = null;
            treeListParameterInList.FocusedColumn = null;
            treeListDeviceParameter.FocusedNode = null;
            treeListDeviceParameter.FocusedColumn = null;

            treeListParameterInList.Selection.Clear();
            treeListDeviceParameter.Selection.Clear();

            treeListParameterInList.OptionsBehavior.KeepSelectedOnClick = false;
            treeListDeviceParameter.OptionsBehavior.KeepSelectedOnClick = false;

            insertButton.Enabled = false;
            removeButton.Enabled = false;

            treeListDeviceParameter.Enabled = Presentation.UserInteractionProxy.IsOnline && Presentation.UserInteractionProxy.IsCommunicationEnabled;

            treeListParameterInList.Enabled = Presentation.UserInteractionProxy.IsOnline && Presentation.UserInteractionProxy.IsCommunicationEnabled;
            if (Presentation.UserInteractionProxy.IsOnline && Presentation.UserInteractionProxy.IsCommunicationEnabled)
            {
                _ValidationInc = 0;
                _ParameterValidationQueue.Clear();
                Lock(Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));
            }

            //Request custom parameter list
            Presentation.UserInteractionProxy.SendMessage(null, (int)PresentationMsgIds.PM_ECC_CUSTOMPARAMETERS_READ,
                                             CoDIAException.Success);
        }
        #endregion

        #region Key Event Handling
        /// <summary>
        /// Insert and Delete act like the arrow buttons but still report the key as unprocessed.
        /// Escape closes the dialog only while _CanClose is set. Tab returns false without reaching
        /// the base handler, and every other key goes to the base.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            bool processed = false;

            switch (keyData)
            {
                case Keys.Insert:
                    this.insertButton_Click(null, null);
                    break;
                case Keys.Delete:
                    this.removeButton_Click(null, null);
                    break;
                case Keys.Escape:
                    if (!_CanClose) break;
                    this.Close();
                    processed = true;
                    break;

                case Keys.Tab:
                    break;
                default:
                    processed = base.ProcessDialogKey(keyData);
                    break;
            }
            return processed;
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                //-----------------------
                // WM_SYSCOMMAND Messages
                //-----------------------
                // Trap application close message
                case 0x112:
                    // 0x112 is WM_SYSCOMMAND and 0xF060 is SC_CLOSE, so the system close command
                    // (title bar button, system menu, Alt+F4) is dropped while _CanClose is false.
                    // Every other message reaches the base.
                    if (unchecked(0xF060) == m.WParam.ToInt32())
                    {
                        if (!_CanClose)
                            return;
                    }
                    break;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Enter runs the click handler of the button it was pressed on, matched by window handle.
        /// With no button, or on OK, the OK path runs only while OK is enabled and visible. The
        /// base result is returned unless one of these handlers ran, in which case true is
        /// returned.
        /// </summary>
        protected override bool OnPressEnter(BaseButton button)
        {
            bool value = base.OnPressEnter(button);

            if (button != null && button.Handle == cancelButton.Handle)
            {
                value = true;
                cancelButton_Click(null, null);
            }
            else if (button != null && button.Handle == insertButton.Handle)
            {
                value = true;
                insertButton_Click(null, null);
            }
            else if (button != null && button.Handle == removeButton.Handle)
            {
                value = true;
                removeButton_Click(null, null);
            }
            else
            {
                if (button == null || button.Handle == okButton.Handle)
                {
                    if (okButton.Enabled && okButton.Visible)
                    {
                        value = true;
                        okButton_Click(null, null);
                    }
                }
            }
            return value;
        }
        #endregion

        #region IPresentationBaseDialog (PrireLinBaseDialog) Implementation

        protected override LocalizedString OnGetTitle()
        {
            return EnvelopeCurveResources.GUInterface.Dialogs.Title.EditParameters;
        }

        /// <summary>
        /// Only the PM_ECC_CUSTOMPARAMETERS_READ reply to the request sent in OnLoad is handled
        /// here. It is routed by the online state at the time the reply arrives, and all other ids
        /// go to the base.
        /// </summary>
        protected override void OnUpdateUI(object sender, PrireLin.BaseLib.GUI.Core.Interfaces.UpdateEventArgsBase args)
        {
            switch (args.ClientRefId)
            {
                //Update custom parameter list
                case (int)PresentationMsgIds.PM_ECC_CUSTOMPARAMETERS_READ:
                    if (Presentation.UserInteractionProxy.IsOnline && Presentation.UserInteractionProxy.IsCommunicationEnabled)
                    {
                        OnFillOnlineParameterList((CustomParametersEventArgs)args);
                    }
                    else
                    {
                        OnFillOfflineParameterList((CustomParametersEventArgs)args);
                    }
                    break;
                default:
                    base.OnUpdateUI(sender, args);
                    break;
            }
        }

        #endregion

        #region Component Code
        /// <summary>
        /// Designer layout: the device tree on the left, the list on the right, the &gt; and &lt;
        /// buttons between them, and Save, Load, OK and Cancel below. Besides the layout, it wires
        /// the handlers: double-click on the device tree runs insertButton_Click and BeforeExpand
        /// starts the menu read. Both trees share the state image list that the constructor fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.removeButton = new DevExpress.XtraEditors.SimpleButton();
            this.insertButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.loadButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.treeListParameterInList = new DevExpress.XtraTreeList.TreeList();
            this.treeListParamIds = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageListDeviceStates = new System.Windows.Forms.ImageList(this.components);
            this.treeListDeviceParameter = new DevExpress.XtraTreeList.TreeList();
            this.deviceParameterColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControlParamterInList = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDeviceParameter = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlDeviceParameterLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlParametersInListLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlDeviceParameterTree = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlParameterInList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlLoad = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListParameterInList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDeviceParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDeviceParameterLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlParametersInListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDeviceParameterTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlParameterInList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomizationMenu = false;
            this.layoutControl.Controls.Add(this.removeButton);
            this.layoutControl.Controls.Add(this.insertButton);
            this.layoutControl.Controls.Add(this.cancelButton);
            this.layoutControl.Controls.Add(this.okButton);
            this.layoutControl.Controls.Add(this.loadButton);
            this.layoutControl.Controls.Add(this.saveButton);
            this.layoutControl.Controls.Add(this.treeListParameterInList);
            this.layoutControl.Controls.Add(this.treeListDeviceParameter);
            this.layoutControl.Controls.Add(this.labelControlParamterInList);
            this.layoutControl.Controls.Add(this.labelControlDeviceParameter);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.layoutControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(504, 421);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // removeButton
            // 
            this.removeButton.Location = new System.Drawing.Point(238, 254);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(29, 23);
            this.removeButton.StyleController = this.layoutControl;
            this.removeButton.TabIndex = 5;
            this.removeButton.Text = "<";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // insertButton
            // 
            this.insertButton.Location = new System.Drawing.Point(238, 129);
            this.insertButton.Name = "insertButton";
            this.insertButton.Size = new System.Drawing.Size(29, 23);
            this.insertButton.StyleController = this.layoutControl;
            this.insertButton.TabIndex = 4;
            this.insertButton.Text = ">";
            this.insertButton.Click += new System.EventHandler(this.insertButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(418, 391);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 24);
            this.cancelButton.StyleController = this.layoutControl;
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(328, 391);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(80, 24);
            this.okButton.StyleController = this.layoutControl;
            this.okButton.TabIndex = 8;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // loadButton
            // 
            this.loadButton.Location = new System.Drawing.Point(238, 391);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(80, 24);
            this.loadButton.StyleController = this.layoutControl;
            this.loadButton.TabIndex = 7;
            this.loadButton.Text = "Load";
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            this.loadButton.KeyDown += new KeyEventHandler(this.loadButton_KeyDown);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(148, 391);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(80, 24);
            this.saveButton.StyleController = this.layoutControl;
            this.saveButton.TabIndex = 6;
            this.saveButton.Text = "Save";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            this.saveButton.KeyDown += new KeyEventHandler(this.saveButton_KeyDown);
            // 
            // treeListParameterInList
            // 
            this.treeListParameterInList.Columns.AddRange(new TreeListColumn[] {
            this.treeListParamIds});
            this.treeListParameterInList.Location = new System.Drawing.Point(277, 30);
            this.treeListParameterInList.Name = "treeListParameterInList";
            this.treeListParameterInList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListParameterInList.OptionsSelection.MultiSelect = true;
            this.treeListParameterInList.OptionsView.ShowButtons = false;
            this.treeListParameterInList.OptionsView.ShowColumns = false;
            this.treeListParameterInList.OptionsView.ShowFocusedFrame = false;
            this.treeListParameterInList.OptionsView.ShowHorzLines = false;
            this.treeListParameterInList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListParameterInList.OptionsView.ShowIndicator = false;
            this.treeListParameterInList.OptionsView.ShowRoot = false;
            this.treeListParameterInList.OptionsView.ShowVertLines = false;
            this.treeListParameterInList.Size = new System.Drawing.Size(221, 351);
            this.treeListParameterInList.StateImageList = this.imageListDeviceStates;
            this.treeListParameterInList.TabIndex = 3;
            this.treeListParameterInList.MouseDown +=
                new System.Windows.Forms.MouseEventHandler(this.OnTreeListMouseDown);
            this.treeListParameterInList.GetStateImage +=
                new GetStateImageEventHandler(this.treeListParameterInList_GetStateImage);
            this.treeListParameterInList.BeforeFocusNode +=
                new BeforeFocusNodeEventHandler(this.treeListParameterInList_BeforeFocusNode);
            this.treeListParameterInList.AfterFocusNode += new NodeEventHandler(this.treeListParameterInList_AfterFocusNode);
            // 
            // treeListParamIds
            // 
            this.treeListParamIds.FieldName = "treeListParamIds";
            this.treeListParamIds.MinWidth = 27;
            this.treeListParamIds.Name = "treeListParamIds";
            this.treeListParamIds.OptionsColumn.AllowEdit = false;
            this.treeListParamIds.VisibleIndex = 0;
            // 
            // imageListDeviceStates
            // 
            this.imageListDeviceStates.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListDeviceStates.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListDeviceStates.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // treeListDeviceParameter
            // 
            this.treeListDeviceParameter.Columns.AddRange(new TreeListColumn[] {
            this.deviceParameterColumn});
            this.treeListDeviceParameter.Location = new System.Drawing.Point(6, 30);
            this.treeListDeviceParameter.Name = "treeListDeviceParameter";
            this.treeListDeviceParameter.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListDeviceParameter.OptionsSelection.MultiSelect = true;
            this.treeListDeviceParameter.OptionsView.ShowColumns = false;
            this.treeListDeviceParameter.OptionsView.ShowFocusedFrame = false;
            this.treeListDeviceParameter.OptionsView.ShowHorzLines = false;
            this.treeListDeviceParameter.OptionsView.ShowIndicator = false;
            this.treeListDeviceParameter.OptionsView.ShowVertLines = false;
            this.treeListDeviceParameter.Size = new System.Drawing.Size(222, 351);
            this.treeListDeviceParameter.StateImageList = this.imageListDeviceStates;
            this.treeListDeviceParameter.TabIndex = 1;
            this.treeListDeviceParameter.DoubleClick += new System.EventHandler(this.insertButton_Click);
            this.treeListDeviceParameter.MouseDown +=
                new System.Windows.Forms.MouseEventHandler(this.OnTreeListMouseDown);
            this.treeListDeviceParameter.BeforeExpand += new BeforeExpandEventHandler(this.OnBeforeExpand);
            this.treeListDeviceParameter.GetStateImage +=
                new GetStateImageEventHandler(this.treeListDeviceParameter_GetStateImage);
            this.treeListDeviceParameter.BeforeFocusNode +=
                new BeforeFocusNodeEventHandler(this.treeListDeviceParameter_BeforeFocusNode);
            // 
            // deviceParameterColumn
            // 
            this.deviceParameterColumn.FieldName = "Parameter";
            this.deviceParameterColumn.MinWidth = 27;
            this.deviceParameterColumn.Name = "deviceParameterColumn";
            this.deviceParameterColumn.OptionsColumn.AllowEdit = false;
            this.deviceParameterColumn.VisibleIndex = 0;
            // 
            // labelControlParamterInList
            // 
            this.labelControlParamterInList.Location = new System.Drawing.Point(277, 6);
            this.labelControlParamterInList.Name = "labelControlParamterInList";
            this.labelControlParamterInList.Size = new System.Drawing.Size(221, 14);
            this.labelControlParamterInList.StyleController = this.layoutControl;
            this.labelControlParamterInList.TabIndex = 2;
            this.labelControlParamterInList.Text = "Parameters in List:";
            // 
            // labelControlDeviceParameter
            // 
            this.labelControlDeviceParameter.Location = new System.Drawing.Point(6, 6);
            this.labelControlDeviceParameter.Name = "labelControlDeviceParameter";
            this.labelControlDeviceParameter.Size = new System.Drawing.Size(222, 14);
            this.labelControlDeviceParameter.StyleController = this.layoutControl;
            this.labelControlDeviceParameter.TabIndex = 0;
            this.labelControlDeviceParameter.Text = "Device Parameters:";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlDeviceParameterLabel,
            this.layoutControlParametersInListLabel,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlDeviceParameterTree,
            this.layoutControlParameterInList,
            this.layoutControlSave,
            this.layoutControlLoad,
            this.layoutControlOk,
            this.layoutControlCancel,
            this.emptySpaceItem4,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup.Size = new System.Drawing.Size(504, 421);
            this.layoutControlGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // layoutControlDeviceParameterLabel
            // 
            this.layoutControlDeviceParameterLabel.Control = this.labelControlDeviceParameter;
            this.layoutControlDeviceParameterLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutControlDeviceParameterLabel.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlDeviceParameterLabel.MinSize = new System.Drawing.Size(1, 24);
            this.layoutControlDeviceParameterLabel.Name = "layoutControlDeviceParameterLabel";
            this.layoutControlDeviceParameterLabel.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlDeviceParameterLabel.Size = new System.Drawing.Size(232, 24);
            this.layoutControlDeviceParameterLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlDeviceParameterLabel.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlDeviceParameterLabel.Text = "layoutControlDeviceParameterLabel";
            this.layoutControlDeviceParameterLabel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlDeviceParameterLabel.TextToControlDistance = 0;
            this.layoutControlDeviceParameterLabel.TextVisible = false;
            // 
            // layoutControlParametersInListLabel
            // 
            this.layoutControlParametersInListLabel.Control = this.labelControlParamterInList;
            this.layoutControlParametersInListLabel.Location = new System.Drawing.Point(271, 0);
            this.layoutControlParametersInListLabel.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlParametersInListLabel.MinSize = new System.Drawing.Size(1, 24);
            this.layoutControlParametersInListLabel.Name = "layoutControlParametersInListLabel";
            this.layoutControlParametersInListLabel.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlParametersInListLabel.Size = new System.Drawing.Size(231, 24);
            this.layoutControlParametersInListLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlParametersInListLabel.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlParametersInListLabel.Text = "layoutControlParametersInListLabel";
            this.layoutControlParametersInListLabel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlParametersInListLabel.TextToControlDistance = 0;
            this.layoutControlParametersInListLabel.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(232, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(39, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(39, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.emptySpaceItem1.Size = new System.Drawing.Size(39, 123);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(232, 156);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(39, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(39, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.emptySpaceItem2.Size = new System.Drawing.Size(39, 92);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(232, 281);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(39, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(39, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.emptySpaceItem3.Size = new System.Drawing.Size(39, 104);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlDeviceParameterTree
            // 
            this.layoutControlDeviceParameterTree.Control = this.treeListDeviceParameter;
            this.layoutControlDeviceParameterTree.Location = new System.Drawing.Point(0, 24);
            this.layoutControlDeviceParameterTree.MinSize = new System.Drawing.Size(232, 1);
            this.layoutControlDeviceParameterTree.Name = "layoutControlDeviceParameterTree";
            this.layoutControlDeviceParameterTree.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlDeviceParameterTree.Size = new System.Drawing.Size(232, 361);
            this.layoutControlDeviceParameterTree.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlDeviceParameterTree.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlDeviceParameterTree.Text = "layoutControlDeviceParameterTree";
            this.layoutControlDeviceParameterTree.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlDeviceParameterTree.TextToControlDistance = 0;
            this.layoutControlDeviceParameterTree.TextVisible = false;
            // 
            // layoutControlParameterInList
            // 
            this.layoutControlParameterInList.Control = this.treeListParameterInList;
            this.layoutControlParameterInList.Location = new System.Drawing.Point(271, 24);
            this.layoutControlParameterInList.MaxSize = new System.Drawing.Size(231, 0);
            this.layoutControlParameterInList.MinSize = new System.Drawing.Size(231, 1);
            this.layoutControlParameterInList.Name = "layoutControlParameterInList";
            this.layoutControlParameterInList.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5,5);
            this.layoutControlParameterInList.Size = new System.Drawing.Size(231, 361);
            this.layoutControlParameterInList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlParameterInList.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlParameterInList.Text = "layoutControlParameterInList";
            this.layoutControlParameterInList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlParameterInList.TextToControlDistance = 0;
            this.layoutControlParameterInList.TextVisible = false;
            // 
            // layoutControlSave
            // 
            this.layoutControlSave.Control = this.saveButton;
            this.layoutControlSave.Location = new System.Drawing.Point(142, 385);
            this.layoutControlSave.MaxSize = new System.Drawing.Size(90, 34);
            this.layoutControlSave.MinSize = new System.Drawing.Size(90, 34);
            this.layoutControlSave.Name = "layoutControlSave";
            this.layoutControlSave.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlSave.Size = new System.Drawing.Size(90, 34);
            this.layoutControlSave.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlSave.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlSave.Text = "layoutControlSave";
            this.layoutControlSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlSave.TextToControlDistance = 0;
            this.layoutControlSave.TextVisible = false;
            // 
            // layoutControlLoad
            // 
            this.layoutControlLoad.Control = this.loadButton;
            this.layoutControlLoad.Location = new System.Drawing.Point(232, 385);
            this.layoutControlLoad.MaxSize = new System.Drawing.Size(90, 34);
            this.layoutControlLoad.MinSize = new System.Drawing.Size(90, 34);
            this.layoutControlLoad.Name = "layoutControlLoad";
            this.layoutControlLoad.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlLoad.Size = new System.Drawing.Size(90, 34);
            this.layoutControlLoad.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlLoad.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlLoad.Text = "layoutControlLoad";
            this.layoutControlLoad.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlLoad.TextToControlDistance = 0;
            this.layoutControlLoad.TextVisible = false;
            // 
            // layoutControlOk
            // 
            this.layoutControlOk.Control = this.okButton;
            this.layoutControlOk.Location = new System.Drawing.Point(322, 385);
            this.layoutControlOk.MaxSize = new System.Drawing.Size(90, 34);
            this.layoutControlOk.MinSize = new System.Drawing.Size(90, 34);
            this.layoutControlOk.Name = "layoutControlOk";
            this.layoutControlOk.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlOk.Size = new System.Drawing.Size(90, 34);
            this.layoutControlOk.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlOk.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlOk.Text = "layoutControlOk";
            this.layoutControlOk.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlOk.TextToControlDistance = 0;
            this.layoutControlOk.TextVisible = false;
            // 
            // layoutControlCancel
            // 
            this.layoutControlCancel.Control = this.cancelButton;
            this.layoutControlCancel.Location = new System.Drawing.Point(412, 385);
            this.layoutControlCancel.MaxSize = new System.Drawing.Size(90, 34);
            this.layoutControlCancel.MinSize = new System.Drawing.Size(90, 34);
            this.layoutControlCancel.Name = "layoutControlCancel";
            this.layoutControlCancel.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlCancel.Size = new System.Drawing.Size(90, 34);
            this.layoutControlCancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlCancel.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlCancel.Text = "layoutControlCancel";
            this.layoutControlCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlCancel.TextToControlDistance = 0;
            this.layoutControlCancel.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 385);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.emptySpaceItem4.Size = new System.Drawing.Size(142, 34);
            this.emptySpaceItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.insertButton;
            this.layoutControlItem1.Location = new System.Drawing.Point(232, 123);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(39, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(39, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(39, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.removeButton;
            this.layoutControlItem2.Location = new System.Drawing.Point(232, 248);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(39, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(39, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(39, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // EnvelopeCurveEditParamDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(504, 421);
            this.Controls.Add(this.layoutControl);
            this.Name = "EnvelopeCurveEditParamDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "Edit Parameter List";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListParameterInList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDeviceParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDeviceParameterLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlParametersInListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDeviceParameterTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlParameterInList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region IPresentationBase Implementation
        /// <summary>
        /// Replaces the designer's English texts on the two labels and the four bottom buttons with
        /// localized strings. The arrow buttons keep their &gt; and &lt; symbols.
        /// </summary>
        public void SetLanguage(IResourceManager resourceManager,System.Globalization.CultureInfo cultureInfo)
        {
            labelControlDeviceParameter.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.EditParameters. DeviceParameterLabel);
            labelControlParamterInList.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.EditParameters.ParametersInListLabel);
            saveButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.EditParameters.Save);
            loadButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.EditParameters.Load);
            okButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Ok);
            cancelButton.Text = resourceManager.GetString(EnvelopeCurveResources.GUInterface.Dialogs.Buttons.Cancel);
        }
        #endregion

        

        #region Misc Methods

        /// <summary>
        /// 32-Bit generated hash code generation method.
        /// </summary>
        private int AssignHashCode()
        {
            return GetHashCode();
        }

        
        
        //Generates a unique id for all original service request after device model update
        private int GenerateRequestID(int nodeId)
        {
            // Example: with _RandomNumber 1234, node 7 gives 1241. Callers add their offset either
            // to the node id or to the result; both give the same sum.
            return nodeId + _RandomNumber;
        }

        //Gets the original node id from unique request id
        private int ExtractNodeID(int requestId)
        {
            // Inverse of GenerateRequestID. Callers first subtract the offset they added, as in
            // ExtractNodeID(requestId - _ValidateOffset), and then check whether a node with the
            // result still exists.
            return requestId - _RandomNumber;
        }

       
        #endregion

        #region Device Parameter List Load Update


        /// <summary>
        /// Holds a menu reference; PageOrGroupTable adds the menu style to it.
        /// </summary>
        internal class EDDMenuTable
        {
            private IEDDMenu _Menu = null;

            internal EDDMenuTable(IEDDMenu menu)
            {
                _Menu = menu;
            }

            internal IEDDMenu Menu
            {
                get { return _Menu; }
            }
        }

        internal class PageOrGroupTable : EDDMenuTable
        {
            private EDDMenuStyle _Style;

            internal PageOrGroupTable(EDDMenuStyle style, IEDDMenu menu) : base(menu)
            {
                _Style = style;
            }

            internal EDDMenuStyle Style
            {
                get { return _Style; }
            }
        }

          
        /// <summary>
        /// Receives the Validity replies for the parameters of one menu node, which the
        /// single-value overload requested under GenerateRequestID(node.Id) + _ValidateOffset. Each
        /// Boolean reply decrements the counter and takes one path off the queue. A true reply adds
        /// a leaf at the top of the menu node, with a reading label and a parameter item, and asks
        /// for the leaf's complete info; the label in that reply reaches the single-value overload.
        /// Non-Boolean replies are skipped without counting.
        /// </summary>
        private void OnUpdateDeviceParameterList(int requestId, CoDIAException result, DataAccessService.ReadResponseData[] data, params string[] args)
        {
            TreeListNode currentNode = treeListDeviceParameter.FindNodeByID(ExtractNodeID(requestId - _ValidateOffset));
            if (currentNode != null)
            {
                if (data != null && result.IsSuccess())
                {
                    foreach (DataAccessService.ReadResponseData container in data)
                    {
                        if (container.Value is BooleanValue)
                        {
                            _ValidationInc--;
                            _ParameterValidationQueue.Dequeue();

                            if ((container.Value as BooleanValue).Value)
                            {
                                // The index into args is ClientReference minus the request id. For
                                // example, request id 801241 with ClientReference 801243 picks
                                // args[2].
                                IDataPath dataPath = new DataPath(args[container.ClientReference - requestId]);

                                if (dataPath.GetDataObjectReferenceValue().Value.Length > 1)
                                {
                                    string paramRef = dataPath.GetDataObjectReferenceValue().ToString();

                                    // Keeps the text between the first dot at or after index 2 and
                                    // the last dot. For a reference text such as "A.B.C.Validity",
                                    // IndexOf gives 3 and LastIndexOf gives 5, so Substring(4, 1)
                                    // yields "C".
                                    paramRef = paramRef.Substring(paramRef.IndexOf('.', 2) + 1,
                                                                  paramRef.LastIndexOf('.') - paramRef.IndexOf('.', 2)
                                                                  - 1);
                                    // Placeholder text shown until the complete info reply
                                    // replaces it with the real label.
                                    string label =String.Format(System.Globalization.CultureInfo.InvariantCulture,Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Common.Reading.ReadingCurveParameterLabel),paramRef);
                                    ParameterMenuListItem listItem = new ParameterMenuListItem(0,MenuListItemAttribute.Normal,paramRef);

                                    //Insert parameter in list and add necessary tag information
                                    TreeListNode node = treeListDeviceParameter.AppendNode(new object[] { label }, currentNode);
                                    // Index 0 puts the new leaf above the sub-menu nodes already
                                    // under this menu.
                                    treeListDeviceParameter.SetNodeIndex(node, 0);
                                    node.Tag = listItem;

                                    //Add event for device model read to update device parameter label in tree

                                    Presentation.UserInteractionProxy.SendMessage(Presentation, (int)PresentationMsgIds.PM_ECC_COMPLETEPARAMETERINFO_READ,
                                                                                 CoDIAException.Success, GenerateRequestID(node.Id), new CoDIAValueReaderCallback(OnUpdateDeviceParameterList),listItem.Label.Value );
                                }
                            }
                        }
                    }
                }

                // The event is removed once no Validity path is outstanding. The queue only counts
                // paths; which entry a reply belongs to comes from args.
                if (_ParameterValidationQueue.Count == 0)
                {
                    Presentation.UserInteractionProxy.ServiceEvents.RemoveDeviceModelEvent(requestId);
                }

                // The dialog is unlocked only when every Validity read sent so far, from all
                // menus, has been answered.
                if (0 == _ValidationInc)
                {
                    Unlock();
                }
            }
        }
        
        /// <summary>
        /// Handles the menu tree replies for the device tree. A menu (the root "OnlineDeviceMenu"
        /// for the tree's own request id, otherwise the menu of the node the request id points to)
        /// adds a child node per sub menu, to be read when it is expanded, and asks the validity
        /// of its parameters, which OnUpdateDeviceParameterList (multiple values) turns into
        /// leaves; a text reply is the label of the leaf the request id points to.
        /// </summary>
        private void OnUpdateDeviceParameterList(int requestId, CoDIAException result, CoDIAValue data, params string[] args)
        {
            // The event for this request id is removed before any check, so a reply that is
            // dropped below still releases it.
            Presentation.UserInteractionProxy.ServiceEvents.RemoveDeviceModelEvent(requestId);
            // The root request uses the device tree's handle as its id, and every other id is
            // decoded back to a node. For the root, currentNode stays null and new nodes are
            // appended at top level.
            bool isRoot = (requestId == treeListDeviceParameter.Handle.ToInt32());
            TreeListNode currentNode = isRoot ? null : treeListDeviceParameter.FindNodeByID(ExtractNodeID(requestId));
            // Replies for nodes deleted in the meantime, empty data and failures are ignored. A
            // menu node left without children is read again by OnBeforeExpand on its next expand.
            if ((!isRoot && currentNode == null) || data == null || !result.IsSuccess())
            {
                return;
            }

            // A text reply is the label of a leaf and answers the complete info request made for
            // it. For the root there is no node, so the text is dropped.
            ILocalizedStringValue label = data as ILocalizedStringValue;
            if (label != null)
            {
                if (currentNode != null)
                {
                    currentNode.SetValue(0, label.Text);
                }
                return;
            }

            IDataObjectReferenceList entries = data as IDataObjectReferenceList;
            if (entries != null)
            {
                // A menu reads as the references of its entries; reading those tells sub menus
                // (a list again) from parameters, under the same request id.
                Presentation.UserInteractionProxy.SendMessage(Presentation, (int)PresentationMsgIds.PM_ECC_PARAMETERLABEL_READ, CoDIAException.Success,
                    requestId, new CoDIAValueMultiReaderCallback(OnMenuEntriesRead), Array.ConvertAll(entries.Value, entry => entry.ToString()));
                return;
            }

            // Otherwise the reply is taken as a list of items, either the value itself or its
            // boxed value. Anything that is neither is ignored.
            IEnumerable items = (data as IEnumerable) ?? (data.BoxedValue as IEnumerable);
            if (items == null)
            {
                return;
            }

            // The Validity paths collected here are sent in one read after the tree update, so all
            // replies for this menu arrive together.
            ArrayList validityPaths = new ArrayList();
            treeListDeviceParameter.BeginUnboundLoad();
            foreach (object item in items)
            {
                MenuMenuListItem menu = item as MenuMenuListItem;
                ParameterMenuListItem parameter = item as ParameterMenuListItem;
                if (menu != null)
                {
                    // Sub menus get an expand button before they have children, so OnBeforeExpand
                    // can read them on first expand.
                    TreeListNode child = treeListDeviceParameter.AppendNode(new object[] { menu.Reference }, currentNode);
                    child.Tag = menu;
                    child.HasChildren = true;
                }
                else if (parameter != null && currentNode == null)
                {
                    // Parameters right below the root have no menu node to validate under; they
                    // are shown as they are.
                    TreeListNode leaf = treeListDeviceParameter.AppendNode(new object[] { parameter.Reference }, null);
                    leaf.Tag = parameter;
                }
                else if (parameter != null)
                {
                    // Parameters below a menu are not shown yet; only those whose Validity reads
                    // true are added, by the multi-value overload.
                    validityPaths.Add("OnlineDeviceMenu." + parameter.Reference + ".Validity");
                }
            }
            treeListDeviceParameter.EndUnboundLoad();

            if (validityPaths.Count > 0)
            {
                foreach (string path in validityPaths)
                {
                    // Counter and queue each grow by one per path, and the multi-value overload
                    // shrinks both by one per Boolean reply.
                    _ValidationInc++;
                    _ParameterValidationQueue.Enqueue(path);
                }
                // The offset keeps this id apart from the complete info requests for the same
                // node, which carry no offset.
                Presentation.UserInteractionProxy.SendMessage(Presentation, (int)PresentationMsgIds.PM_ECC_PARAMETERLABEL_READ, CoDIAException.Success,
                    GenerateRequestID(currentNode.Id) + _ValidateOffset, new CoDIAValueMultiReaderCallback(OnUpdateDeviceParameterList),
                    (string[])validityPaths.ToArray(typeof(string)));
            }
        }

        /// <summary>
        /// The entries of a menu read: a list is a sub menu, to be read when expanded; anything
        /// else a parameter leaf.
        /// </summary>
        private void OnMenuEntriesRead(int requestId, CoDIAException result, DataAccessService.ReadResponseData[] data, params string[] args)
        {
            // Replies to the entry read that OnUpdateDeviceParameterList sends under the same
            // request id as the menu read, so the root and node decoding works the same way.
            Presentation.UserInteractionProxy.ServiceEvents.RemoveDeviceModelEvent(requestId);
            bool isRoot = (requestId == treeListDeviceParameter.Handle.ToInt32());
            TreeListNode currentNode = isRoot ? null : treeListDeviceParameter.FindNodeByID(ExtractNodeID(requestId));
            if ((!isRoot && currentNode == null) || data == null || !result.IsSuccess())
            {
                return;
            }
            treeListDeviceParameter.BeginUnboundLoad();
            foreach (DataAccessService.ReadResponseData entry in data)
            {
                // args holds the entry references in the order they were sent, and ClientReference
                // minus the request id is the index into it.
                string reference = args[entry.ClientReference - requestId];
                // An entry whose value is itself a reference list is a sub menu: it gets an expand
                // button and a menu item so OnBeforeExpand can read it. These leaves are added
                // without a Validity check and show the reference as their text.
                bool isMenu = entry.Value is IDataObjectReferenceList;
                TreeListNode node = treeListDeviceParameter.AppendNode(new object[] { reference }, currentNode);
                node.Tag = isMenu ? (object)new MenuMenuListItem(reference) : new ParameterMenuListItem(reference);
                node.HasChildren = isMenu;
            }
            treeListDeviceParameter.EndUnboundLoad();
        }

        /// <summary>
        /// A menu node is read when it is first expanded; until its answer arrives it has no
        /// children.
        /// </summary>
        private void OnBeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            // The read goes out under GenerateRequestID(node id) with no offset, so the
            // single-value OnUpdateDeviceParameterList finds this node again. Parameter leaves
            // fail the menu check, and filled menus fail the child count check, so neither sends
            // anything.
            MenuMenuListItem menu = (e.Node == null) ? null : e.Node.Tag as MenuMenuListItem;
            if (menu != null && e.Node.Nodes.Count == 0
                && Presentation.UserInteractionProxy.IsOnline && Presentation.UserInteractionProxy.IsCommunicationEnabled)
            {
                Presentation.UserInteractionProxy.SendMessage(Presentation, (int)PresentationMsgIds.PM_ECC_COMPLETEPARAMETERINFO_READ, CoDIAException.Success,
                    GenerateRequestID(e.Node.Id), new CoDIAValueReaderCallback(OnUpdateDeviceParameterList), new string[] { menu.Reference });
            }
        }

        /// <summary>
        /// Label reply for a parameter put back into the device tree: the label is shown, or the
        /// node is removed when the device does not know the parameter.
        /// </summary>
        private void OnVerifyDeviceParameterList(int requestId, CoDIAException result, CoDIAValue data, params string[] args)
        {
            // The request id is GenerateRequestID(node id + _VerifyOffset), as set in
            // removeButton_Click.
            Presentation.UserInteractionProxy.ServiceEvents.RemoveDeviceModelEvent(requestId);
            TreeListNode currentNode = treeListDeviceParameter.FindNodeByID(ExtractNodeID(requestId - _VerifyOffset));
            if (currentNode == null)
            {
                return;
            }
            ILocalizedStringValue label = data as ILocalizedStringValue;
            // Anything other than a successful text reply counts as a parameter the device does
            // not know.
            if (result.IsSuccess() && label != null)
            {
                currentNode.SetValue(0, label.Text);
            }
            else
            {
                treeListDeviceParameter.BeginUnboundLoad();
                treeListDeviceParameter.DeleteNode(currentNode);
                treeListDeviceParameter.EndUnboundLoad();
            }
        }

        /// <summary>
        /// Method needs to be called to initialize tree list of parameters loaded.
        /// online behavior
        /// </summary>
        private void OnFillOnlineParameterList(CustomParametersEventArgs args)
        {
            // Clearing first means a repeated fill replaces the list. Each id becomes a path
            // "<id>.Validity", and the counter grows by one per id; all paths go out in one
            // multi-value read keyed by the right tree's handle, and OnEditParameterLabelUpdate
            // builds the list from its reply. With ids "P1" and "P2", the paths are "P1.Validity"
            // and "P2.Validity" and the counter becomes 2.
            treeListParameterInList.ClearNodes();

            // On failure, or when no id set is given, the dialog is only unlocked, and the device
            // tree is not requested.
            if (args.Result.IsSuccess() && args.ParameterIdSet != null)
            {
                IBoParameterIdSetValue paramIdSet = args.ParameterIdSet;
                if (paramIdSet != null)
                {
                    int count = 0;
                    string[] args2 = new string[paramIdSet.Value.ParameterIds.Length];
                    args2.Initialize();

                    foreach (string parameterId in paramIdSet.Value.ParameterIds)
                    {
                        string param;

                        _ValidationInc++;

                        param = String.Format(System.Globalization.CultureInfo.InvariantCulture,"{0}.{1}", parameterId,"Validity");
                        
                        args2[count++] = param;
                    }
                    if (args2.Length > 0)
                    {
                        Presentation.UserInteractionProxy.SendMessage(Presentation, (int)PresentationMsgIds.PM_ECC_PARAMETERLABEL_READ, CoDIAException.Success,
                            treeListParameterInList.Handle.ToInt32() ,new CoDIAValueMultiReaderCallback(OnEditParameterLabelUpdate),args2);
                    }
                    else
                    {
                        //Let unlock form and enable controls
                        Unlock();

                        _ValidationInc = 0;
                        if (Presentation.UserInteractionProxy.IsOnline && Presentation.UserInteractionProxy.IsCommunicationEnabled)
                        {
                            // With nothing to validate, the device menu root is requested at once,
                            // keyed by the device tree's handle. Otherwise that request is made
                            // after the validation reply arrives.
                            Presentation.UserInteractionProxy.SendMessage(Presentation, (int)PresentationMsgIds.PM_ECC_COMPLETEPARAMETERINFO_READ, CoDIAException.Success,
                                treeListDeviceParameter.Handle.ToInt32(), new CoDIAValueReaderCallback(OnUpdateDeviceParameterList));
                        }
                    }   
                }
            }
            else
            {
                Unlock();
            }
        }
        
        
        /// <summary>
        /// Method needs to be called to initialize tree list of parameters loaded.
        /// DD less online behavior
        /// </summary>
        private void OnFillOfflineParameterList(CustomParametersEventArgs args)
        {
            // Offline, no Validity check is made: each id gets a placeholder node with no tag and
            // a Label read keyed by node id + _UpdateOffset. The single-value
            // OnEditParameterLabelUpdate then tags and labels the node, or deletes it when no text
            // comes back. Nothing on this path locks or unlocks the dialog.
            treeListParameterInList.ClearNodes();

            if (args.Result.IsSuccess() && args.ParameterIdSet != null)
            {
                treeListParameterInList.BeginUnboundLoad();
                IBoParameterIdSetValue paramIdSet = args.ParameterIdSet;
                if (paramIdSet != null)
                {
                   
                    foreach (string parameterId in paramIdSet.Value.ParameterIds)
                    {
                        string label = String.Format(System.Globalization.CultureInfo.InvariantCulture,Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Common.Reading.ReadingCurveParameterLabel), parameterId);
                        // For example, id "P1" is read as "P1.Label".
                        string param = string.Format("{0}.{1}", parameterId, "Label");

                        //Create unbound node
                        TreeListNode node = treeListParameterInList.AppendNode(new object[] { label }, null);

                        //Add necessary tag information
                        node.Tag = null;

                        //Add event for device model read to update device parameter label in tree
                        Presentation.UserInteractionProxy.SendMessage(Presentation, (int)PresentationMsgIds.PM_ECC_PARAMETERLABEL_READ, CoDIAException.Success, GenerateRequestID(node.Id + _UpdateOffset),new CoDIAValueReaderCallback(OnEditParameterLabelUpdate),new DataObjectReferenceValue(param).Value);
                    }
                    if (treeListParameterInList.Nodes.Count > 0)
                    {
                        treeListParameterInList.Selection.Clear();
                        treeListParameterInList.FocusedNode = null;
                    }
                }

                treeListParameterInList.EndUnboundLoad();
            }
        }
        
        #endregion

        #region Data Methods
        
       
        /// <summary>
        /// Finds parameter in list by unique id in tree control
        /// </summary>
        /// <param name="uniqueId">Name of parameter</param>
        /// <returns>True if found false otherwise</returns>
        private bool FindParameterByUniqueId(string uniqueId)
        {
            // Only top-level nodes of the list are searched, and entries still waiting for their
            // label have no tag, so they are skipped. Each name is cut at its last dot and then
            // compared exactly and case-sensitively: a name "A.B.C" is compared as "A.B".
            bool found = false;

            //Check if id already exists.
            foreach (TreeListNode node in treeListParameterInList.Nodes)
            {
                IParameterMenuListItem pItem = node.Tag as IParameterMenuListItem;
                if (pItem != null && pItem.Name.Value.Length > 1)
                {
                    string pName = pItem.Name.ToString();
                    pName = pName.Substring(0, pName.LastIndexOf('.'));

                    found = pName.Equals(uniqueId);

                    if (found) break;
                }
            }
            return found;
        }

        /// <summary>
        /// Prepares custom parameters to write. Further processing 
        /// is left to further edd definition loaded.
        /// 
        /// </summary>
        private void WriteParameter()
        {
            //Fill array with all entries listed
            int index = 0;
            // The array has one slot per list node but is filled only for tagged parameter items.
            // Untagged entries, those still waiting for a label, leave null slots at the end. The
            // reply goes to OnWriteParameters, which unlocks the dialog that okButton_Click
            // locked.
            string[] param = new string[treeListParameterInList.Nodes.Count];
            param.Initialize();

            foreach (TreeListNode node in treeListParameterInList.Nodes)
            {
                IParameterMenuListItem pItem = node.Tag as IParameterMenuListItem;
                if (pItem != null && pItem.Name.Value.Length > 1)
                {
                    string pName = pItem.Name.ToString();
                    // Keeps the text between the first and the last dot: for "X.Temp.Label",
                    // IndexOf gives 1 and LastIndexOf gives 6, so Substring(2, 4) yields "Temp".
                    param[index++] = pName.Substring(pName.IndexOf('.') + 1,pName.LastIndexOf('.') - pName.IndexOf('.') - 1);
                }
            }

            //Write parameter when all events occur
            Presentation.UserInteractionProxy.SendMessage(Presentation, (int)PresentationMsgIds.PM_ECC_CUSTOMPARAMETERS_WRITE, CoDIAException.Success, new ResultEventHandler(OnWriteParameters), new BoParameterIdSetValue(new BoParameterIdSet(param)));
        }

        
        /// <summary>
        /// Saves item file as xml file. It shows a dialog for
        /// where to store the xml document. FileName is always
        /// generated with arguments of current device tag name
        /// and current device name.
        /// </summary>
        private void SaveParameter()
        {
            // Nothing is shown unless the proxy is an IEcUserInteractionProxy, because the
            // suggested file name needs its device tag and device name; a missing value is
            // replaced by "?".
            IEcUserInteractionProxy proxy = Presentation.UserInteractionProxy as IEcUserInteractionProxy;
    
            if (proxy != null)
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Localization.Dialogs.SaveCustomParametersCaption);
                    dialog.Filter = Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Localization.Dialogs.CustomParameterFilter);
                    dialog.FileName = Presentation.UserInteractionProxy.Configuration.CreateFileName(GuiHelper.IsNullOrEmptyString(proxy.DeviceTag) ? "?" : proxy.DeviceTag,GuiHelper.IsNullOrEmptyString(proxy.DeviceName) ? "?" : proxy.DeviceName);
                    dialog.InitialDirectory = Presentation.UserInteractionProxy.Configuration.EnvelopeCurveFilePath;
                    dialog.FilterIndex = 1;
                    dialog.RestoreDirectory = true;
                    // With no overwrite prompt, an existing file is replaced without asking,
                    // because the StreamWriter below opens the path for overwriting.
                    dialog.OverwritePrompt = false;


                    if (DialogResult.OK == dialog.ShowDialog(this))
                    {
                        // The chosen folder becomes the start folder for the next save or load.
                        if (!GuiHelper.IsNullOrEmptyString(dialog.FileName))
                        {
                            //Save path settings to configuration file
                            Presentation.UserInteractionProxy.Configuration.EnvelopeCurveFilePath =Path.GetDirectoryName(dialog.FileName);
                        }



                        // The XML is written as plain text: a CustomParameters root with one
                        // Parameter element per tagged list entry, whose uniqueId is the name
                        // between its first and last dot. LoadParameter reads back the first
                        // attribute of each child of the root, so the two formats match.
                        StringBuilder content = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n");
                        content.Append("<CustomParameters>\n");
                        foreach (TreeListNode node in treeListParameterInList.Nodes)
                        {
                            IParameterMenuListItem pItem = node.Tag as IParameterMenuListItem;
                            if (pItem != null && pItem.Name.Value.Length > 1)
                            {
                                string pName = pItem.Name.ToString();
                                pName = pName.Substring(pName.IndexOf('.') + 1,
                                                        pName.LastIndexOf('.') - pName.IndexOf('.') - 1);

                                
                                content.AppendFormat(System.Globalization.CultureInfo.InvariantCulture,"<Parameter uniqueId=\"{0}\" />\n", pName);
                            }

                        }
                        content.Append("</CustomParameters>\n");

                        // StreamWriter writes UTF-8 by default, which matches the declaration
                        // written at the top.
                        using (StreamWriter writer = new StreamWriter(dialog.FileName))
                        {
                            writer.Write(content.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads custom parameters and initializes tree control in with those parameters
        /// </summary>
        private bool LoadParameter()
        {
            // Returns true only when a file was opened, parsed and the fill started; cancelling
            // the dialog or any error returns false. The outcome of the fill itself arrives later
            // through the callbacks.
            bool success = false;
                
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Localization.Dialogs.OpenCustomParametersCaption);
                dialog.Filter = Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Localization.Dialogs.CustomParameterFilter);
                dialog.InitialDirectory = Presentation.UserInteractionProxy.Configuration.EnvelopeCurveFilePath;
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;

                    if (DialogResult.OK == dialog.ShowDialog(this))
                    {
                        if (!GuiHelper.IsNullOrEmptyString(dialog.FileName))
                        {
                            //Save path settings to configuration file
                            Presentation.UserInteractionProxy.Configuration.EnvelopeCurveFilePath = Path.GetDirectoryName(dialog.FileName);
                        }

                        try
                        {
                    
                            using (Stream stream = dialog.OpenFile())
                            {
                                // Both trees and the tables are cleared before parsing, so a file
                                // that fails to load leaves the dialog with empty trees. On the
                                // online path, the fill requests the device tree again.
                                _TreePositionTable.Clear();
                                _ParameterValidationQueue.Clear();

                                treeListParameterInList.ClearNodes();
                                treeListDeviceParameter.ClearNodes();

                                XmlDocument document = new XmlDocument();
                                // With no resolver, external entities or DTDs referenced by the
                                // file are not fetched.
                                document.XmlResolver = null;
                                document.Load(stream);

                                XmlElement xmlElement = document.DocumentElement;

                                int index = 0;
                                // One slot per child of the root, filled from each child's first
                                // attribute whatever its name. A child without attributes throws,
                                // which ends in the catch below.
                                string[] param = new string[xmlElement.ChildNodes.Count];

                                param.Initialize();

                                //Preload all parameters found in xml file
                                foreach (XmlNode node in xmlElement.ChildNodes)
                                    param[index++] = node.Attributes[0].Value;

                                // Same online preparation as OnLoad: the counter and queue are
                                // reset and the dialog locked before the fill, whose replies
                                // unlock it again.
                                if (Presentation.UserInteractionProxy.IsOnline && Presentation.UserInteractionProxy.IsCommunicationEnabled)
                                {
                                   
                                    _ValidationInc = 0;
                                    _ParameterValidationQueue.Clear();
                                    Lock(Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));
                                    OnFillOnlineParameterList(new CustomParametersEventArgs(CoDIAException.Success, new BoParameterIdSetValue(new BoParameterIdSet(param))));

                                }
                                else
                                {
                                    OnFillOfflineParameterList(new CustomParametersEventArgs(CoDIAException.Success, new BoParameterIdSetValue(new BoParameterIdSet(param))));
                                }
                                success = true;
                            }
                        }
                        catch (Exception exception)
                        {
                            // The error dialog uses request id 5, which OnError recognises, and
                            // the file name is inserted into the localized message.
                            string content = Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Localization.MessageBoxes.Errors.OpenParameterFile);

                            Presentation.UserInteractionProxy.SendMessage(
                                Presentation, (int)PresentationMsgIds.PM_ECC_ERROR_DIALOG,
                                CoDIAException.Success, new ResultEventHandler(OnError),
                                5,
                                EnvelopeCurveResources.Localization.MessageBoxes.Captions.ErrorCaption,
                                new UnlocalizedString(
                                    String.Format(System.Globalization.CultureInfo.InvariantCulture, content,
                                                  dialog.FileName)),
                                InputDialogIcon.Error, InputDialogButtons.OK,
                                InputDialogButton.Button1, new object[] { new CoDIAException(exception.Message, exception.InnerException) });
                        }
                    }
                }
            return success;
        }

        #region Error Handling
       
        /// <summary>
        /// Handles only the answer to error dialogs sent with request id 5. After removing the
        /// event, it passes the first message box argument, cast to CoDIAException, on as
        /// PM_ECC_CUSTOMPARAMETERS_WRITE_ERROR.
        /// </summary>
        private void OnError(int requestId, CoDIAException result, params string[] args)
        {
            if (5 == requestId)
            {
                Presentation.UserInteractionProxy.ServiceEvents.RemoveResultEvent(requestId);

                if (Presentation.UserInteractionProxy.MsgBoxArgs.Length > 0)
                {
                    Presentation.UserInteractionProxy.SendMessage(Presentation, (int)PresentationMsgIds.PM_ECC_CUSTOMPARAMETERS_WRITE_ERROR,
                                                     CoDIAException.Success, Presentation.UserInteractionProxy.MsgBoxArgs[0] as
                                                                             CoDIAException);
                }
            }
        }

        /// <summary>
        /// Reply to the write from WriteParameter. It always unlocks the dialog; on success it
        /// closes with OK, and on failure it shows the message in an error dialog answered by
        /// OnError and leaves this dialog open.
        /// </summary>
        private void OnWriteParameters(int requestId, CoDIAException result, params string[] args)
        {
            Unlock();

            if (result.IsSuccess())
            {
                DialogResult = DialogResult.OK;
                Close();
            } else
            {
                Presentation.UserInteractionProxy.SendMessage(Presentation, (int)PresentationMsgIds.PM_ECC_ERROR_DIALOG,
                                                                     CoDIAException.Success, new ResultEventHandler(OnError),
                                                                     5,
                                                                     EnvelopeCurveResources.Localization.MessageBoxes.Captions.ErrorCaption,
                                                                     new UnlocalizedString(result.Message),
                                                                     InputDialogIcon.Information, InputDialogButtons.OK,
                                                                     InputDialogButton.Button1, new object[] { result });
            }
        }
        #endregion
        #endregion

        #region Gui Event Listener

        private void saveButton_Click(object sender, EventArgs e)
        {
            SaveParameter();
        }

        private void loadButton_Click(object sender, EventArgs e)
        {
            LoadParameter();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            //Lock dialog until write is complete
            Lock(Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));

            //Initiate write
            WriteParameter();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Validation reply for the stored or loaded list, sent by OnFillOnlineParameterList under
        /// the right tree's handle; other ids are ignored. Each true Boolean adds a list entry with
        /// a placeholder label and a parameter item, then reads that entry's label into the
        /// single-value overload. False or non-Boolean replies add nothing, so invalid ids drop out
        /// of the list.
        /// </summary>
        private void OnEditParameterLabelUpdate(int requestId, CoDIAException result, DataAccessService.ReadResponseData[] data, params string[] args)
        {
            if (treeListParameterInList.Handle.ToInt32() == requestId)
            {
                Presentation.UserInteractionProxy.ServiceEvents.RemoveDeviceModelEvent(requestId);

                if (data != null && result.IsSuccess())
                {
                        treeListParameterInList.BeginUnboundLoad();
                        foreach (DataAccessService.ReadResponseData container in data)
                        {
                            if (container.Value is BooleanValue)
                            {
                                _ValidationInc--;

                                if ((container.Value as BooleanValue).Value)
                                {
                                    
                                        IDataPath dataPath = new DataPath(args[container.ClientReference - requestId]);
                                        

                                        if (dataPath.GetDataObjectReferenceValue().Value.Length > 1)
                                        {
                                            string paramRef = dataPath.GetDataObjectReferenceValue().ToString();

                                            // Same extraction as in OnUpdateDeviceParameterList:
                                            // the text between the first dot at or after index 2
                                            // and the last dot.
                                            paramRef = paramRef.Substring(paramRef.IndexOf('.', 2) + 1,
                                                                          paramRef.LastIndexOf('.') -
                                                                          paramRef.IndexOf('.', 2) - 1);
                                            string label =String.Format(System.Globalization.CultureInfo.InvariantCulture,Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Common.Reading.ReadingCurveParameterLabel),paramRef);
                                            ParameterMenuListItem listItem = new ParameterMenuListItem(0,MenuListItemAttribute.Normal,paramRef);

                                            //Bind changes to tree
                                            TreeListNode node = treeListParameterInList.AppendNode(
                                                new object[]
                                                    {label}, null);
                                            node.Tag = listItem;

                                            //Add event for device model read to update device parameter label in tree
                                            Presentation.UserInteractionProxy.SendMessage(Presentation, (int)PresentationMsgIds.PM_ECC_PARAMETERLABEL_READ, CoDIAException.Success, GenerateRequestID(node.Id + _UpdateOffset), 
                                                new CoDIAValueReaderCallback(OnEditParameterLabelUpdate), listItem.Label.Value);
                                        }
                                    
                                }
                            }
                        }
                        
                        treeListParameterInList.EndUnboundLoad();
                        if (treeListParameterInList.Nodes.Count > 0)
                        {
                            treeListParameterInList.Selection.Clear();
                            treeListParameterInList.FocusedNode = null;
                        }
                        // The dialog is unlocked here whatever the counter says. The counter is
                        // then zeroed for the device-tree validation that the root request may
                        // start.
                        Unlock();

                        _ValidationInc = 0;
                        if (Presentation.UserInteractionProxy.IsOnline && Presentation.UserInteractionProxy.IsCommunicationEnabled) 
                        {
                           Presentation.UserInteractionProxy.SendMessage(Presentation, (int)PresentationMsgIds.PM_ECC_COMPLETEPARAMETERINFO_READ, CoDIAException.Success, treeListDeviceParameter.Handle.ToInt32(), 
                                new CoDIAValueReaderCallback(OnUpdateDeviceParameterList) );
                        }
                }
                else
                {
                    // A failed or empty reply still unlocks the dialog, but the device tree is
                    // then not requested.
                    Unlock();
                    _ValidationInc = 0;
                }
            }
        }

        /// <summary>
        /// Label reply for a list entry, keyed by node id + _UpdateOffset, coming from the offline
        /// fill, the online list build or insertButton_Click. A successful text reply keeps the
        /// node. If args hold more than one element, they are turned back into the parameter
        /// reference, which becomes the node's tag, and the text is looked up as a resource key for
        /// the shown label; with fewer elements the node stays as it is. Any other reply deletes
        /// the entry.
        /// </summary>
        private void OnEditParameterLabelUpdate(int requestId, CoDIAException result, CoDIAValue data, params string[] args)
        {
            TreeListNode currentNode = treeListParameterInList.FindNodeByID(ExtractNodeID(requestId - _UpdateOffset));
            if (currentNode != null)
            {
                bool isValid = false;
                Presentation.UserInteractionProxy.ServiceEvents.RemoveDeviceModelEvent(requestId);

                if (data != null && result.IsSuccess() && data is ILocalizedStringValue)
                {
                    isValid = true;
                    if (args.Length > 1)
                    {
                        IDataPath dataPath = new DataPath(args);
                        string param = dataPath.GetDataObjectReferenceValue().ToString();
                        param = param.Substring(param.IndexOf('.', 2) + 1,
                                                param.LastIndexOf('.') - param.IndexOf('.', 2) - 1);

                        
                        currentNode.Tag = new ParameterMenuListItem(0,MenuListItemAttribute.Normal,param);
                        currentNode.SetValue(treeListParamIds, Presentation.UserInteractionProxy.ResourceManager.GetString((data as LocalizedStringValue).Value));
                    }
                }

                if (!isValid)
                {
                    treeListParameterInList.BeginUnboundLoad();
                    treeListParameterInList.DeleteNode(currentNode);
                    treeListParameterInList.EndUnboundLoad();
                }
            }
        }
        #endregion

        #region TreeList Event Listener

        
        // Modify images based on method
        private void treeListDeviceParameter_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            // Parameter leaves get the leaf image. Other nodes are chosen by their text: visible
            // nodes showing the reading-device-parameter text get the reading icon, other visible
            // nodes the expanded or collapsed image (collapsed when they have no children), and
            // hidden nodes no image.
            if (e.Node.Tag is IParameterMenuListItem)
            {
                e.NodeImageIndex = (int)EnvelopeCurveImageResourceMenuListItemImageIndex.ParameterLeaf;
            }
            else
            {
                string label = e.Node.GetValue(deviceParameterColumn) as string;
                if (e.Node.Visible &&
                    !label.Equals(Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Common.Reading.ReadingDeviceParameter)))
                {
                    if (e.Node.HasChildren)
                    {
                        e.NodeImageIndex = (e.Node.Expanded)
                                               ? (int) EnvelopeCurveImageResourceMenuListItemImageIndex.
                                                           ParameterNodeExpanded
                                               : (int) EnvelopeCurveImageResourceMenuListItemImageIndex.
                                                           ParameterNodeCollapsed;
                    }
                    else
                    {
                        e.NodeImageIndex = (int)EnvelopeCurveImageResourceMenuListItemImageIndex.ParameterNodeCollapsed;
                    }
                }
                else if (e.Node.Visible &&
                         label.Equals(Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Common.Reading.ReadingDeviceParameter)))
                {
                    e.NodeImageIndex  = (int)EnvelopeCurveImageResourceMenuListItemImageIndex.IconDeviceParameterReading;
                }
                else
                {
                    e.NodeImageIndex = (int)EnvelopeCurveImageResourceMenuListItemImageIndex.NoImage;
                }
            }
        }

        private void treeListParameterInList_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            // Entries still waiting for their label reply have no tag and show the reading icon;
            // tagged entries show the selected image.
            e.NodeImageIndex = (e.Node.Tag != null && e.Node.Tag is IParameterMenuListItem)
                                   ? (int) EnvelopeCurveImageResourceMenuListItemImageIndex.ParameterSelected
                                   : (int) EnvelopeCurveImageResourceMenuListItemImageIndex.IconDeviceParameterReading;
        }

        /// <summary>
        /// Every selected entry is removed from the list, but only entries whose full name
        /// insertButton_Click recorded with a non-null parent go back into the device tree. They
        /// are placed at the top of that parent with empty text, and OnVerifyDeviceParameterList
        /// then fills in the label or deletes the node again. Entries with no record, such as those
        /// from the stored list or a file, are only removed.
        /// </summary>
        private void removeButton_Click(object sender, EventArgs e)
        {
            if (treeListParameterInList.Selection.Count == 0) return;

            foreach (TreeListNode node in treeListParameterInList.Selection)
            {
                IParameterMenuListItem pItem = node.Tag as IParameterMenuListItem;
                if (pItem != null && pItem.Name.Value.Length > 1)
                {
                    string pName = pItem.Name.ToString();
                    if (_TreePositionTable.ContainsKey(pName))
                    {
                        TreeListNode parentNode = _TreePositionTable[pName] as TreeListNode;
                        if (parentNode != null)
                        {
                            treeListDeviceParameter.BeginUnboundLoad();
                            TreeListNode parameterNode = treeListDeviceParameter.AppendNode(new object[] {string.Empty},parentNode);
                            treeListDeviceParameter.SetNodeIndex(parameterNode, 0);
                            parameterNode.Tag = pItem;
                            treeListDeviceParameter.EndUnboundLoad();

                            //Restore label from device via userinteraction proxy
                            Presentation.UserInteractionProxy.SendMessage(Presentation,(int)PresentationMsgIds.PM_ECC_COMPLETEPARAMETERINFO_READ,CoDIAException.Success, GenerateRequestID(parameterNode.Id + _VerifyOffset), new CoDIAValueReaderCallback(OnVerifyDeviceParameterList),pItem.Label.Value);
                        }
                    }
                }
            }
            // Deletion happens after the loop, so the selection stays intact while it is walked.
            treeListParameterInList.DeleteSelectedNodes();

            
            //Provide focus on device model
            treeListDeviceParameter.Focus();

            
            //This fixes a bug in which the buttons disable after a new focus on tree has been made.
            removeButton.Select();
            removeButton.Focus();
        }

        //Workaround to prevent DevExpress treelist from removing its selection
        private void OnTreeListMouseDown(object sender, MouseEventArgs e)
        {
            // With more than one node selected, a click on a cell first moves focus to the first
            // selected node.
            TreeList tree = sender as TreeList;
            if (tree != null && tree.Selection.Count > 1)
            {
                TreeListHitInfo hi = tree.CalcHitInfo(new Point(e.X, e.Y));
                if (hi != null && HitInfoType.Cell == hi.HitInfoType)
                {
                    tree.FocusedNode = tree.Selection[0];
                }
            }
        }

        /// <summary>
        /// Reached by the &gt; button, a double-click on the device tree, the Insert key and Enter.
        /// For each selected parameter leaf not yet in the list, it adds an untagged placeholder
        /// entry, records the leaf's parent for a later remove and reads the leaf's label; the
        /// single-value OnEditParameterLabelUpdate then tags the entry or deletes it. All selected
        /// device nodes are deleted afterwards, including those skipped because they were already
        /// listed.
        /// </summary>
        private void insertButton_Click(object sender, EventArgs e)
        {
            if (treeListDeviceParameter.Selection.Count == 0)
                return;
            foreach (TreeListNode node in treeListDeviceParameter.Selection)
            {
                IParameterMenuListItem pItem = node.Tag as IParameterMenuListItem;
                if (pItem != null && pItem.Name.Value.Length > 1)
                {
                    string pName = pItem.Name.ToString();

                    //Check if id already exists.
                    if (!FindParameterByUniqueId(pName))
                    {
                        string item = String.Format(System.Globalization.CultureInfo.InvariantCulture,Presentation.UserInteractionProxy.ResourceManager.GetString(EnvelopeCurveResources.Common.Reading.ReadingCurveParameterLabel),pName);

                            //Create unbound node
                            TreeListNode newNode = treeListParameterInList.AppendNode(
                                new object[] {item}, null);

                            //Add necessary tag information
                            newNode.Tag = null;

                            //Save device tree nodes position
                            if (!_TreePositionTable.ContainsKey(pName))
                            {
                                // The first parent recorded for a name is kept; later inserts of
                                // the same name do not change it.
                                _TreePositionTable.Add(pName, node.ParentNode);
                            }

                            //Add event for device model read to update device parameter label in tree
                            int requestId = GenerateRequestID(newNode.Id + _UpdateOffset);
                            // The event is registered before the read, whereas the other requests
                            // pass their callback along with the message. PM_CORE_PARAM_READ asks
                            // for the value as an IDataPath.
                            Presentation.UserInteractionProxy.ServiceEvents.AddDeviceModelEvent(requestId,new CoDIAValueReaderCallback( OnEditParameterLabelUpdate));
                            Presentation.UserInteractionProxy.SendMessage(Presentation, (int)PresentationMsgIds.PM_CORE_PARAM_READ,
                                                            CoDIAException.Success, requestId, typeof(IDataPath),pItem.Label.Value);
                        }
                }
            }

            //Delete parameter from device model
            treeListDeviceParameter.DeleteSelectedNodes();
            
            //Provide focus on device model
            treeListDeviceParameter.Focus();

            //This fixes a bug in which the buttons disable after a new focus on tree has been made.
            insertButton.Select();
            insertButton.Focus();
        }

        private void treeListDeviceParameter_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            // Only parameter leaves below a menu can take focus, and only online with
            // communication enabled. The Insert button follows the same result, so it is enabled
            // exactly when the node about to be focused can be inserted.
            e.CanFocus = Presentation.UserInteractionProxy.IsOnline;
            e.CanFocus = e.CanFocus && Presentation.UserInteractionProxy.IsCommunicationEnabled;
            e.CanFocus = e.CanFocus && e.Node != null;
            e.CanFocus = e.CanFocus && e.Node.ParentNode != null; //You dont want parents to be focusable
            e.CanFocus = e.CanFocus && e.Node.Tag is IParameterMenuListItem; //You only want to focus parameter items!
            insertButton.Enabled = e.CanFocus;
        }

        private void treeListParameterInList_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            e.CanFocus = Presentation.UserInteractionProxy.IsOnline;
            e.CanFocus = e.CanFocus && Presentation.UserInteractionProxy.IsCommunicationEnabled;
        }

        private void treeListParameterInList_AfterFocusNode(object sender, NodeEventArgs e)
        {
            // Remove is enabled only when the dialog is online and the newly focused entry really
            // holds focus; BeforeFocusNode above already refuses focus when offline.
            bool enabled = Presentation.UserInteractionProxy.IsOnline;
            enabled = enabled && Presentation.UserInteractionProxy.IsCommunicationEnabled;
            enabled = enabled && e.Node != null;
            enabled = enabled && e.Node.Focused;
            removeButton.Enabled = enabled;
        }

        private void saveButton_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the focused button runs its click handler. KeyData equals Keys.Enter only
            // when no modifier key is held.
            if (Keys.Enter == e.KeyData)
            {
                saveButton_Click(null, null);
            }
        }

        private void loadButton_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyData)
            {
                loadButton_Click(null, null);
            }
        }
        #endregion

    }
}
