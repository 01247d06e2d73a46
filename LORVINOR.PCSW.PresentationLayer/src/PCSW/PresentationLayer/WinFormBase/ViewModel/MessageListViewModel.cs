/*
 * Passes message list commands to a bound control by name. Each Access setter stores its value and
 * raises a read update named after the control property at the even index of LINKPROPERTIES.
 * BindProperties adds these pairs only for a view that is a UI component.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel
{
    /// <summary>
    /// View model of a message list: each message repository it gets is published to the message
    /// control property UpdateMessageData; ClearAllNodes clears the list.
    /// </summary>
    public class MessageListViewModel : ViewModelBase, IMessageListViewModel
    {
        /// <summary>
        /// Pairs of control property and view model property. The setters use indices 0 and 2, so
        /// reordering the array changes which control property each setter announces.
        /// </summary>
        private static readonly string[] LINKPROPERTIES =
                                            {
                                                "ClearAllNodes",     "AccessClearAllNodes",
                                                "UpdateMessageData", "AccessUpdateMessageData"
                                            };

        private bool clearAllNodes;
        private IMessageRepository updateMessageData;

        public MessageListViewModel(string refId, string areaRefId)
            : base(refId, areaRefId)
        {
        }

        public override IDictionary BindProperties(IContainer container, IDictionary table, IView view)
        {
            table = base.BindProperties(container, table, view);
            if (view != null && view.IsUIComponent())
            {
                BindPairs(container, table, view.ComponentElement as Control, LINKPROPERTIES);
            }
            return table;
        }

        /// <summary>Assigning true clears the list.</summary>
        public bool AccessClearAllNodes
        {
            get { return clearAllNodes; }
            set
            {
                // The update is raised for any assigned value, false included, and assigning true
                // twice raises it twice.
                clearAllNodes = value;
                FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[0]));
            }
        }

        /// <summary>The newest message; it is added to the list.</summary>
        public IMessageRepository AccessUpdateMessageData
        {
            get { return updateMessageData; }
            set
            {
                // Only the newest message is held here, since each assignment replaces the last; a
                // null assignment is still published.
                updateMessageData = value;
                FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[2]));
            }
        }
    }
}
