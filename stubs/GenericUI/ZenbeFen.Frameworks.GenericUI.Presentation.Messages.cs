// Stand-in for ZenbeFen.Frameworks.GenericUI (ZenbeFen.Frameworks.GenericUI.Presentation.Messages), written from this project's callers.
using ZenbeFen.Frameworks.GenericUI.DtmBridge;

namespace ZenbeFen.Frameworks.GenericUI.Presentation.Messages
{
    /// <summary>A message between the parts of a user interface; <see cref="Source"/> is its sender.</summary>
    public interface IGuiMessage
    {
        object Source { get; }
    }

    /// <summary>Sent once to each control when the user interface is ready: carries the DTM bridge.</summary>
    public interface IGuiInitializeDataControlMessage : IGuiMessage
    {
        IDtmBridge DtmBridge { get; }
    }

    public abstract class GuiMessageBase : IGuiMessage
    {
        private readonly object _Source;

        protected GuiMessageBase(object source)
        {
            _Source = source;
        }

        public object Source
        {
            get { return _Source; }
        }
    }

    public class GuiInitializeDataControlMessage : GuiMessageBase, IGuiInitializeDataControlMessage
    {
        private readonly IDtmBridge _DtmBridge;

        public GuiInitializeDataControlMessage(object source, IDtmBridge dtmBridge)
            : base(source)
        {
            _DtmBridge = dtmBridge;
        }

        public IDtmBridge DtmBridge
        {
            get { return _DtmBridge; }
        }
    }

    /// <summary>Asks the user interface to put the tool bar items of its layout configuration into its tool bar.</summary>
    public class GuiDtmToolBarAddItemsFromConfigurationMessage : GuiMessageBase
    {
        public GuiDtmToolBarAddItemsFromConfigurationMessage()
            : base(null)
        {
        }
    }
}
