using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;


namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel {

    /// <summary>
    /// Base for implementation of cursor content layers.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Refactoring too late now.")]
    public class BaseCursorLayerViewModel : BaseLayerViewModel {
        /// <summary>
        /// Called when cursors are added or removed from the content.
        /// </summary>
        public event CursorLayerViewModelCursorSetChangedHandler CursorSetChanged;

        /// <summary>
        /// Called when any information of a cursor changed.
        /// </summary>
        public event CursorLayerViewModelCursorChangedHandler CursorChanged;


        /// <summary>
        /// Constructs the layer using a given id and sets all cursor references from the cursor manager.
        /// </summary>
        /// <param name="uniqueId">Id to set. Must be unique amongst siblings.</param>
        /// <param name="parent">Parent to set.</param>
        public BaseCursorLayerViewModel(string uniqueId, BaseContentViewModel parent)
            : base(uniqueId, parent) {
            // Subscribing to the manager makes this layer reachable from the manager for as long
            // as the manager lives, until Dispose unsubscribes.
            CursorManager.CursorAdded += new CursorManagerCursorAddedHandler(HandleCursorAdded);
            CursorManager.CursorRemoved += new CursorManagerCursorRemovedHandler(HandleCursorRemoved);
            // Cursors present now are hooked here; later ones are hooked in HandleCursorAdded, so
            // every cursor gets all eight events forwarded exactly once.
            foreach (BaseCursor cursor in CursorManager.Cursors) {
                // All eight cursor events go to one handler, so listeners only learn which cursor
                // changed, not which aspect.
                cursor.VisibleChanged += new CursorVisibleChangedHandler(HandleCursorChanged);
                cursor.PositionChanged += new CursorPositionChangedHandler(HandleCursorChanged);
                cursor.ColoredColorChanged += new CursorColoredColorChangedHandler(HandleCursorChanged);
                cursor.MonochromeColorChanged += new CursorMonochromeColorChangedHandler(HandleCursorChanged);
                cursor.MarkVisibleChanged += new CursorMarkVisibleChangedHandler(HandleCursorChanged);
                cursor.LegsVisibleChanged += new CursorLegsVisibleChangedHandler(HandleCursorChanged);
                cursor.StyleChanged += new CursorStyleChangedHandler(HandleCursorChanged);
                cursor.ActiveChanged += new CursorActiveChangedHandler(HandleCursorChanged);
            }
        }

        /// <summary>
        /// Clones an existing cursor layer.
        /// </summary>
        /// <param name="parent">The parent section to attach to.</param>
        /// <param name="source">The layer to clone.</param>
        public BaseCursorLayerViewModel(BaseContentViewModel parent, BaseCursorLayerViewModel source)
            : base(parent, source) {
            // A clone subscribes independently of its source, so each must be disposed on its own
            // to drop its subscriptions.
            CursorManager.CursorAdded += new CursorManagerCursorAddedHandler(HandleCursorAdded);
            CursorManager.CursorRemoved += new CursorManagerCursorRemovedHandler(HandleCursorRemoved);
            foreach (BaseCursor cursor in CursorManager.Cursors) {
                cursor.VisibleChanged += new CursorVisibleChangedHandler(HandleCursorChanged);
                cursor.PositionChanged += new CursorPositionChangedHandler(HandleCursorChanged);
                cursor.ColoredColorChanged += new CursorColoredColorChangedHandler(HandleCursorChanged);
                cursor.MonochromeColorChanged += new CursorMonochromeColorChangedHandler(HandleCursorChanged);
                cursor.MarkVisibleChanged += new CursorMarkVisibleChangedHandler(HandleCursorChanged);
                cursor.LegsVisibleChanged += new CursorLegsVisibleChangedHandler(HandleCursorChanged);
                cursor.StyleChanged += new CursorStyleChangedHandler(HandleCursorChanged);
                cursor.ActiveChanged += new CursorActiveChangedHandler(HandleCursorChanged);
            }
        }


        /// <summary>
        /// Disposes a layer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // A null CursorManager skips unsubscribing. The handler list must mirror the
            // constructor's, otherwise remaining subscriptions keep the layer alive and still
            // raise events after disposal.
            if (disposing && CursorManager != null) {
                CursorManager.CursorAdded -= new CursorManagerCursorAddedHandler(HandleCursorAdded);
                CursorManager.CursorRemoved -= new CursorManagerCursorRemovedHandler(HandleCursorRemoved);
                // Only cursors still in the manager are unhooked; cursors removed earlier were
                // already unhooked in HandleCursorRemoved.
                foreach (BaseCursor cursor in CursorManager.Cursors) {
                    cursor.VisibleChanged -= new CursorVisibleChangedHandler(HandleCursorChanged);
                    cursor.PositionChanged -= new CursorPositionChangedHandler(HandleCursorChanged);
                    cursor.ColoredColorChanged -= new CursorColoredColorChangedHandler(HandleCursorChanged);
                    cursor.MonochromeColorChanged -= new CursorMonochromeColorChangedHandler(HandleCursorChanged);
                    cursor.MarkVisibleChanged -= new CursorMarkVisibleChangedHandler(HandleCursorChanged);
                    cursor.LegsVisibleChanged -= new CursorLegsVisibleChangedHandler(HandleCursorChanged);
                    cursor.StyleChanged -= new CursorStyleChangedHandler(HandleCursorChanged);
                    cursor.ActiveChanged -= new CursorActiveChangedHandler(HandleCursorChanged);
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clones this cursor layer.
        /// </summary>
        /// <param name="parent">The parent section to attach to.</param>
        public override ViewModelBase Clone(ViewModelBase parent) {
            return new BaseCursorLayerViewModel((BaseContentViewModel) parent, this);
        }

        /// <summary>
        /// A collection of cursors in the cursor manager.
        /// </summary>
        public ICollection Cursors {
            // Returns the manager's collection directly, not a copy.
            get { return CursorManager.Cursors; }
        }


        /// <summary>
        /// Determines the color for a cursor based on the current display mode.
        /// </summary>
        /// <param name="cursor">The cursor whoose color is to be determined.</param>
        /// <returns>The color appropriate for the current display mode.</returns>
        public virtual Color GetCursorColor(BaseCursor cursor) {
            // Reads the mode at call time, so callers must ask again after a mode switch;
            // AdaptToMonochrome raises CursorChanged for every cursor for this reason.
            if (!Settings.Monochrome)
                return cursor.ColoredColor;
            return cursor.MonochromeColor;
        }


        /// <summary>
        /// Called when a cursor is added the manager.
        /// </summary>
        /// <remarks>Forwards the <see cref="BaseCursor.VisibleChanged"/>, <see cref="BaseCursor.PositionChanged"/>, <see cref="BaseCursor.ColoredColorChanged"/>,
        /// <see cref="BaseCursor.MonochromeColorChanged"/>, <see cref="BaseCursor.MarkVisibleChanged"/>, <see cref="BaseCursor.LegsVisibleChanged"/>,
        /// <see cref="BaseCursor.StyleChanged"/>, and <see cref="BaseCursor.ActiveChanged"/> events to synchronize <see cref="CursorSetChanged"/> and <see cref="CursorChanged"/>.</remarks>
        /// <param name="sender">The manager.</param>
        /// <param name="cursor">The cursor added.</param>   
        protected virtual void HandleCursorAdded(BaseCursorManager sender, BaseCursor cursor) {
            try {
                cursor.VisibleChanged += new CursorVisibleChangedHandler(HandleCursorChanged);
                cursor.PositionChanged += new CursorPositionChangedHandler(HandleCursorChanged);
                cursor.ColoredColorChanged += new CursorColoredColorChangedHandler(HandleCursorChanged);
                cursor.MonochromeColorChanged += new CursorMonochromeColorChangedHandler(HandleCursorChanged);
                cursor.MarkVisibleChanged += new CursorMarkVisibleChangedHandler(HandleCursorChanged);
                cursor.LegsVisibleChanged += new CursorLegsVisibleChangedHandler(HandleCursorChanged);
                cursor.StyleChanged += new CursorStyleChangedHandler(HandleCursorChanged);
                cursor.ActiveChanged += new CursorActiveChangedHandler(HandleCursorChanged);
                // Raised only after the new cursor is hooked, so listeners that read or change it
                // are already forwarded.
                OnCursorSetChanged();
            } catch (System.Exception) {} // ignore any errors caused by handler
        }

     
        /// <summary>
        /// Called when a cursor is removed from the manager.
        /// </summary>
        /// <remarks>Forwards the <see cref="BaseCursor.VisibleChanged"/>, <see cref="BaseCursor.PositionChanged"/>, <see cref="BaseCursor.ColoredColorChanged"/>,
        /// <see cref="BaseCursor.MonochromeColorChanged"/>, <see cref="BaseCursor.MarkVisibleChanged"/>, <see cref="BaseCursor.LegsVisibleChanged"/>,
        /// <see cref="BaseCursor.StyleChanged"/>, and <see cref="BaseCursor.ActiveChanged"/> events to synchronize <see cref="CursorSetChanged"/> and <see cref="CursorChanged"/>.</remarks>
        /// <param name="sender">The manager.</param>
        /// <param name="cursor">The cursor to remove.</param>   
        protected virtual void HandleCursorRemoved(BaseCursorManager sender, BaseCursor cursor) {
            try {
                // Must mirror HandleCursorAdded so the removed cursor no longer raises events on
                // this layer or keeps it alive.
                cursor.VisibleChanged -= new CursorVisibleChangedHandler(HandleCursorChanged);
                cursor.PositionChanged -= new CursorPositionChangedHandler(HandleCursorChanged);
                cursor.ColoredColorChanged -= new CursorColoredColorChangedHandler(HandleCursorChanged);
                cursor.MonochromeColorChanged -= new CursorMonochromeColorChangedHandler(HandleCursorChanged);
                cursor.MarkVisibleChanged -= new CursorMarkVisibleChangedHandler(HandleCursorChanged);
                cursor.LegsVisibleChanged -= new CursorLegsVisibleChangedHandler(HandleCursorChanged);
                cursor.StyleChanged -= new CursorStyleChangedHandler(HandleCursorChanged);
                cursor.ActiveChanged -= new CursorActiveChangedHandler(HandleCursorChanged);
                OnCursorSetChanged();
            } catch (System.Exception) {} // ignore any errors caused by handler
        }

       
        /// <summary>
        /// Called when a cursor in the manager changed.
        /// </summary>
        /// <remarks>Forwards to <see cref="OnCursorChanged"/>.</remarks>
        /// <param name="sender">The cursor that sent the event.</param>
        /// <seealso cref="CursorChanged"/>
        /// <seealso cref="OnCursorChanged"/>
        protected virtual void HandleCursorChanged(BaseCursor sender) {
            try {
                OnCursorChanged(sender);
            } catch (System.Exception) {} // ignore any errors caused by handler
        }

        /// <summary>
        /// Changes the display to monochrome.
        /// </summary>
        protected override void AdaptToMonochrome() {
            base.AdaptToMonochrome();
            foreach (BaseCursor cursor in Cursors) {
                // Every cursor is reported because each one's drawn colour depends on the mode,
                // even though no cursor event fired. Unlike HandleCursorChanged, exceptions from
                // subscribers are not caught here.
                OnCursorChanged(cursor);
            }
        }

        /// <summary>
        /// Called when cursors are added or removed from the diagram part.
        /// </summary>
        protected virtual void OnCursorSetChanged() {
            if (CursorSetChanged != null)
                CursorSetChanged(this);
        }

        /// <summary>
        /// Called when some information of a cursor has changed.
        /// </summary>
        /// <param name="cursor">The cursor that changed.</param>
        protected virtual void OnCursorChanged(BaseCursor cursor) {
            if (CursorChanged != null)
                CursorChanged(this, cursor);
        }
    }
}
