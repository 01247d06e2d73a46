/*
 * Keeps one state image repository and gives its picture to the bound control. Assigning
 * AccessStateImage raises a read update named StateImage. LINKPROPERTIES pairs that name with
 * AccessStateImageValue, which hands out the Image of whatever repository is current.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase.View;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel
{
    /// <summary>
    /// View model of a picture: the state image shown (control property StateImage).
    /// </summary>
    public class ImageEditViewModel : ViewModelBase
    {
        /// <summary>
        /// The control property is paired with the derived AccessStateImageValue rather than with
        /// AccessStateImage, whose setter raises the update.
        /// </summary>
        private static readonly string[] LINKPROPERTIES =
                                            {
                                                "StateImage", "AccessStateImageValue"
                                            };

        private IPCSWImageRepository stateImage;

        public ImageEditViewModel()
            : this(string.Empty, string.Empty)
        {
        }

        public ImageEditViewModel(string refId, string areaId)
            : base(refId, areaId)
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

        /// <summary>
        /// The state image as received.
        /// </summary>
        public IPCSWImageRepository AccessStateImage
        {
            get { return stateImage; }
            set
            {
                stateImage = value;
                FirePerformReadUpdate(this, new PropertyChangedEventArgs(LINKPROPERTIES[0]));
            }
        }

        /// <summary>
        /// The image of the state image repository; null when there is none.
        /// </summary>
        public Image AccessStateImageValue
        {
            // The image is read afresh on each get, so it follows the current repository; a
            // repository whose Image is null gives null as well.
            get { return stateImage == null ? null : stateImage.Image; }
        }
    }
}
