/*
 * Builds GUI controls on request, each call returning a new instance. The menu, tool and status
 * bars are stub classes that share the one presentation layer given to the constructor, along with
 * the caller's image collection.
 */
namespace PrireLin.BaseLib.GUI.Presentation
{
    using PrireLin.BaseLib.GUI.Interfaces;
    using PrireLin.BaseLib.GUI.Controls;
    using PrireLin.BaseLib.GUI.Presentation.Interfaces;

    using DevExpress.Utils;

    internal class GuiControlFactory : IGuiControlFactory
    {
        /// <summary>
        /// Passed unchanged to every bar stub, so all bars from one factory share the same layer.
        /// </summary>
        private IPresentationBase _PresentationLayer;

        public GuiControlFactory(IPresentationBase presentationLayer)
        {
            _PresentationLayer = presentationLayer;
        }

        /// <summary>
        /// Unlike the bars, this control gets neither the presentation layer nor images.
        /// </summary>
        public IDtmOnlineProtector CreateDtmOnlineProtector()
        {
            return new DtmOnlineProtector();
        }

        public IMenuBar CreateMenuBar(ImageCollection images)
        {
            return new MenuBarStub(_PresentationLayer, images);
        }

        public IToolBar CreateToolBar(ImageCollection images)
        {
            return new ToolBarStub(_PresentationLayer, images);
        }

        public IStatusBar CreateStatusBar(ImageCollection images, bool showValidation)
        {
            return new StatusBarStub(_PresentationLayer, images, showValidation);
        }
    }
}
