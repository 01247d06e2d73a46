using System;
using System.Drawing;

using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.PresentationLayer
{
    /// <summary>
    /// A class which uses <see cref="IBaseDiagramCore"/> instances to represent
    /// a diagram or parts of a diagram printing representation.
    /// This class mimics a printer representation of a diagram.
    /// This class encapsulates an instance of <see cref="BaseDiagramCore"/> and
    /// provides access to important instances and properties.
    /// </summary>
    public class BaseDiagramPrinter : IDisposable
    {
        /// <summary>
        /// The diagram core instance of this printer.
		/// This class provides a representation for a printer device of this instance.
        /// </summary>
        protected IBaseDiagramCore _Core;


        /// <summary>
        /// Constructor, usually used when constructing a new diagram printer.
        /// </summary>
        public BaseDiagramPrinter()
        {
            // CreateCore is virtual and called from the constructor, so an override runs before
            // any subclass constructor body.
            _Core = CreateCore();
        }

        /// <summary>
        /// Constructor, usually used to duplicate a diagram printer.
        /// </summary>
        /// <param name="viewModel">The observed root view model that acts as
        /// a protoype to create our copy from.</param>
        public BaseDiagramPrinter(BaseRootViewModel viewModel)
        {
            // The core clones the view model, so this printer keeps no reference to the argument.
            _Core = CreateCore(viewModel);
        }


        /// <summary>
        /// Destructor.
        /// </summary>
        ~BaseDiagramPrinter()
        {
            // The finalizer releases nothing; only Dispose() disposes the core.
            Dispose(false);
        }

        /// <summary>
        /// Disposes this object and breaks all reference counters.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Disposes this object and breaks all reference counters.
        /// </summary>
        /// <param name="disposing">Must be true, when called from <see cref="Dispose()"/>,
        /// false otherwise.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_Core != null)
                {
                    // The core is nulled after disposal, so a repeated Dispose does nothing.
                    // Properties that go through Core fail afterwards.
                    _Core.Dispose();
                    _Core = null;
                }
            }
        }


        #region Core

        /// <summary>
        /// Gets the core of this printer. You can access any important object
        /// of this instance here.
        /// </summary>
        public IBaseDiagramCore Core
        {
            get
            {
                return _Core;
            }
        }

        /// <summary>
        /// Creates the diagram core.
        /// @@post result != null, result is new instance
        /// </summary>
        /// <returns>Returns the diagram core which uses this printer.</returns>
        protected virtual IBaseDiagramCore CreateCore()
        {
            return new BaseDiagramCore();
        }

        /// <summary>
        /// Creates the diagram core as a copy of another core.
        /// @@post result != null, result is new instance
        /// </summary>
        /// <param name="viewModel">The observed root view model that acts as
        /// a protoype to create our copy from. No direct references to this object are hold.</param>
        /// <returns>Returns the diagram core.</returns>
        protected virtual IBaseDiagramCore CreateCore(BaseRootViewModel viewModel)
        {
            return new BaseDiagramCore(viewModel);
        }

        #endregion


        #region Properties

        /// <summary>
        /// Gets the model of this printer.
        /// </summary>
        public BaseModelRoot Model
        {
            get { return Core.Model; }
        }

        /// <summary>
        /// Gets the view model of this printer.
        /// </summary>
        public BaseRootViewModel ViewModel
        {
            get { return Core.ViewModel; }
        }

        /// <summary>
        /// Gets the scale manager of this printer.
        /// </summary>
        public BaseScaleManager ScaleManager
        {
            get { return Core.ScaleManager; }
        }

        /// <summary>
        /// Gets the cursor manager of this printer.
        /// </summary>
        public BaseCursorManager CursorManager
        {
            get { return Core.CursorManager; }
        }

        #endregion


        #region API Methods

        // Cursors

        /// <summary>
        /// Gets/sets the current cursor. If set to an empty string
        /// then no current cursor is bound.
        /// </summary>
        /// <value>The unique identifier of the cursor or an empty string.</value>
        /// <exception cref="ArgumentNullException">Thrown if the given id is null.
        /// The empty string is acceptable as identifier.</exception>
        /// <exception cref="ArgumentException">Thrown if id is neither an empty string
        /// nor denotes an existing cursor.</exception>
        public virtual string CurrentCursor
        {
            get
            {
                BaseCursor cur = Core.CursorManager.CurrentCursor;
                if (cur == null)
                {
                    // No current cursor maps to the empty string, matching what the setter accepts
                    // for clearing.
                    return "";
                }
                else
                {
                    return cur.UniqueId;
                }
            }
            set
            {
                // Null is rejected, but the empty string is allowed and clears the current cursor.
                if (value == null)
                {
                    throw new ArgumentNullException("cursorId");
                }

                BaseCursor curNew;
                if (value.Length == 0)
                {
                    curNew = null;
                }
                else
                {
                    // A non-empty ID must name an existing cursor. When it does not, the exception
                    // leaves the current cursor unchanged.
                    curNew = Core.CursorManager.LookupCursor(value);
                    if (curNew == null)
                    {
                        throw new ArgumentException("Invalid cursor ID.", "cursorId");
                    }
                }

                Core.CursorManager.CurrentCursor = curNew;
            }
        }

        /// <summary>
        /// Adds a new invisible cursor to the diagram.
        /// Cursors are usually attached at a location that is assigned by
        /// the user of the application. E.g. if we measure a physical quantity as a
        /// function of time, the user may place a cursor at a given time which
        /// should the map to the measured physical quantity.
        /// </summary>
        /// <param name="uniqueId">A new unique identifier.</param>
        /// <param name="xScaleId">A scale for the x position of the cursor.
        /// Passing an empty string means to bind no x scale to this cursor.</param>
        /// <param name="yScaleId">A scale for the y position of the cursor.
        /// Passing an empty string means to bind no y scale to this cursor.</param>
        /// <param name="orderKey">Assigns a rendering order to cursors. Smaller values
        /// are rendered first, so they may be overlapped by cursors with a larger order key.
        /// An order of 0 means the smallest render order.</param>
        public virtual void AddCursor(string uniqueId, string xScaleId, string yScaleId,
            uint orderKey)
        {
            // PointF.Empty is only a filler. With posValid false the position is ignored and the
            // cursor starts without a position.
            AddCursor(uniqueId, xScaleId, yScaleId, orderKey, false, PointF.Empty);
        }

        /// <summary>
        /// Adds a new cursor to the diagram at the given position specified with
        /// the given scales.
        /// Cursors are usually attached at a location that is assigned by
        /// the user of the application. E.g. if we measure a physical quantity as a
        /// function of time, the user may place a cursor at a given time which
        /// should the map to the measured physical quantity.
        /// </summary>
        /// <param name="uniqueId">A new unique identifier.</param>
        /// <param name="xScaleId">A scale for the x position of the cursor.
        /// Passing an empty string means to bind no x scale to this cursor.</param>
        /// <param name="yScaleId">A scale for the y position of the cursor.
        /// Passing an empty string means to bind no y scale to this cursor.</param>
        /// <param name="orderKey">Assigns a rendering order to cursors. Smaller values
        /// are rendered first, so they may be overlapped by cursors with a larger order key.
        /// An order of 0 means the smallest render order.</param>
        /// <param name="pos">The position in model coordinates.</param>
        public virtual void AddCursor(string uniqueId, string xScaleId, string yScaleId,
            uint orderKey, PointF pos)
        {
            AddCursor(uniqueId, xScaleId, yScaleId, orderKey, true, pos);
        }

        /// <summary>
        /// A protected method which adds a new cursor to the diagram.
        /// Cursors are usually attached at a location that is assigned by
        /// the user of the application. E.g. if we measure a physical quantity as a
        /// function of time, the user may place a cursor at a given time which
        /// should the map to the measured physical quantity.
        /// This method is protected, becaused the various public overwrites most likely
        /// are used by applications which may differentiate between various overwrites.
        /// </summary>
        /// <param name="uniqueId">A new unique identifier.</param>
        /// <param name="xScaleId">A scale for the x position of the cursor.
        /// Passing an empty string means to bind no x scale to this cursor.</param>
        /// <param name="yScaleId">A scale for the y position of the cursor.
        /// Passing an empty string means to bind no y scale to this cursor.</param>
        /// <param name="orderKey">Assigns a rendering order to cursors. Smaller values
        /// are rendered first, so they may be overlapped by cursors with a larger order key.
        /// An order of 0 means the smallest render order.</param>
        /// <param name="posValid">True, if pos contains a valid position,
        /// false if a new cursor should be invisible.</param>
        /// <param name="pos">An optional position in model coordinates. The position is ignored
        /// if posValid is set to false.</param>
        protected virtual void AddCursor(string uniqueId, string xScaleId, string yScaleId,
            uint orderKey, bool posValid, PointF pos)
        {
            // Both scale IDs are checked and resolved before the cursor is built, so a bad ID
            // throws without adding anything. An empty ID leaves that axis without a scale.
            if (xScaleId == null)
            {
                throw new ArgumentNullException("xScaleId");
            }

            BaseScale xScale;
            if (xScaleId.Length == 0)
            {
                xScale = null;
            }
            else
            {
                xScale = ScaleManager.LookupScale(xScaleId);
                if (xScale == null)
                {
                    throw new ArgumentException("Invalid X scale ID", xScaleId);
                }
            }

            if (yScaleId == null)
            {
                throw new ArgumentNullException("yScaleId");
            }

            BaseScale yScale;
            if (yScaleId.Length == 0)
            {
                yScale = null;
            }
            else
            {
                yScale = ScaleManager.LookupScale(yScaleId);
                if (yScale == null)
                {
                    throw new ArgumentException("Invalid Y scale ID", yScaleId);
                }
            }

            BaseCursor cursor = new BaseCursor(uniqueId, Model, 
                ScaleManager, xScale, yScale);
            // The order key and position are set before the cursor is handed to the manager.
            cursor.OrderKey = orderKey;
            if (posValid)
            {
                cursor.Position = pos;
            }
            else
            {
                cursor.ClearPosition();
            }
            Core.CursorManager.AddCursor(cursor);
        }


        /// <summary>
        /// Removes a cursor from the diagram.
        /// </summary>
        /// <param name="cursorId">A unique identifier of the cursor to remove.</param>
        /// <exception cref="ArgumentException">cursorId is not a valid cursor.</exception>
        public void RemoveCursor(string cursorId)
        {
            // Lookup cursor
            BaseCursor cur = CursorManager.LookupCursor(cursorId);
            // This uses the same lookup-or-throw pattern as GetCursorPosition, MoveCursor,
            // IsCursorVisible and ShowCursor.
            if (cur == null)
            {
                throw new ArgumentException(
                    String.Format("Invalid cursor ID {0}.", cursorId), "cursorId");
            }

            // Remove cursor
            Core.CursorManager.RemoveCursor(cur);
            // The cursor is taken out of the manager first, so the manager never holds a disposed
            // cursor.
            cur.Dispose();
        }


        /// <summary>
        /// Gets the position of a given cursor in model coordinates.
        /// Cursors are usually attached at a location that is assigned by
        /// the user of the application. E.g. if we measure a physical quantity as a
        /// function of time, the user may place a cursor at a given time which
        /// should the map to the measured physical quantity.
        /// </summary>
        /// <param name="cursorId">A unique identifier of the cursor.</param>
        /// <returns>Returns the current position.</returns>
        public virtual PointF GetCursorPosition(string cursorId)
        {
            // Lookup cursor
            BaseCursor cur = CursorManager.LookupCursor(cursorId);
            if (cur == null)
            {
                throw new ArgumentException(
                    String.Format("Invalid cursor ID {0}.", cursorId), "cursorId");
            }
            return cur.Position;
        }

        /// <summary>
        /// Gets the position of the current cursor in model coordinates.
        /// </summary>
        /// <returns>Returns the current position.</returns>
        /// <exception cref="ApplicationException">No current cursor set.</exception>
        public virtual PointF GetCurrentCursorPosition()
        {
            // Lookup cursor
            BaseCursor cur = Core.CursorManager.CurrentCursor;
            // The current-cursor variants throw ApplicationException rather than
            // ArgumentException, since no argument is at fault.
            if (cur == null)
            {
                throw new ApplicationException("No current cursor set.");
            }

            return cur.Position;
        }

        /// <summary>
        /// Moves a cursor to a new position.
        /// Cursors are usually attached at a location that is assigned by
        /// the user of the application. E.g. if we measure a physical quantity as a
        /// function of time, the user may place a cursor at a given time which
        /// should the map to the measured physical quantity.
        /// </summary>
        /// <param name="cursorId">A unique identifier of the cursor to move.</param>
        /// <param name="pos">The new position in model coordinates.</param>
        /// <exception cref="ArgumentException">cursorId is not a valid cursor.</exception>
        public virtual void MoveCursor(string cursorId, PointF pos)
        {
            // Lookup cursor
            BaseCursor cur = CursorManager.LookupCursor(cursorId);
            if (cur == null)
            {
                throw new ArgumentException(
                    String.Format("Invalid cursor ID {0}.", cursorId), "cursorId");
            }

            // Set new position
            cur.Position = pos;
        }

        /// <summary>
        /// Moves the current cursor to a new position.
        /// Cursors are usually attached at a location that is assigned by
        /// the user of the application. E.g. if we measure a physical quantity as a
        /// function of time, the user may place a cursor at a given time which
        /// should the map to the measured physical quantity.
        /// </summary>
        /// <param name="pos">The new position in model coordinates.</param>
        /// <exception cref="ApplicationException">No current cursor set.</exception>
        public virtual void MoveCurrentCursor(PointF pos)
        {
            // Lookup cursor
            BaseCursor cur = Core.CursorManager.CurrentCursor;
            if (cur == null)
            {
                throw new ApplicationException("No current cursor set.");
            }

            // Set new position
            cur.Position = pos;
        }


        /// <summary>
        /// Gets if the cursor can be seen.
        /// </summary>
        /// <param name="cursorId">A unique identifier of the cursor.</param>
        /// <returns>True, if the cursor can be seen, false if hidden.</returns>
        public virtual bool IsCursorVisible(string cursorId)
        {
            // Lookup cursor
            BaseCursor cur = CursorManager.LookupCursor(cursorId);
            if (cur == null)
            {
                throw new ArgumentException(
                    String.Format("Invalid cursor ID {0}.", cursorId), "cursorId");
            }

            return cur.IsVisible;
        }

        /// <summary>
        /// Gets if the current cursor can be seen.
        /// </summary>
        /// <returns>True, if the cursor can be seen, false if hidden.</returns>
        /// <exception cref="ApplicationException">No current cursor set.</exception>
        public virtual bool IsCurrentCursorVisible()
        {
            // Lookup cursor
            BaseCursor cur = Core.CursorManager.CurrentCursor;
            if (cur == null)
            {
                throw new ApplicationException("No current cursor set.");
            }

            return cur.IsVisible;
        }

        /// <summary>
        /// Makes a cursor visible or hides it.
        /// </summary>
        /// <param name="cursorId">A unique identifier of the cursor to show or hide.</param>
        /// <param name="show">True, if the cursor shoud be seen, false if hidden.</param>
        /// <exception cref="ArgumentException">cursorId is not a valid cursor.</exception>
        public virtual void ShowCursor(string cursorId, bool show)
        {
            // Lookup cursor
            BaseCursor cur = CursorManager.LookupCursor(cursorId);
            if (cur == null)
            {
                throw new ArgumentException(
                    String.Format("Invalid cursor ID {0}.", cursorId), "cursorId");
            }

            // Show or hide
            cur.IsVisible = show;
        }

        /// <summary>
        /// Makes a the current cursor visible or hides it.
        /// </summary>
        /// <param name="show">True, if the cursor shoud be seen, false if hidden.</param>
        /// <exception cref="ApplicationException">No current cursor set.</exception>
        public virtual void ShowCurrentCursor(bool show)
        {
            // Lookup cursor
            BaseCursor cur = Core.CursorManager.CurrentCursor;
            if (cur == null)
            {
                throw new ApplicationException("No current cursor set.");
            }

            // Show or hide
            cur.IsVisible = show;
        }


        // Settings

        /// <summary>
        /// Gets/sets the monochrome mode.
        /// </summary>
        /// <value>True, if monochrome mode is used, false if a color mode (default) is used.</value>
        public bool Monochrome
        {
            get
            {
                // This forwards to Core.Monochrome, which forwards to the core's settings
                // instance.
                return Core.Monochrome;
            }
            set
            {
                Core.Monochrome = value;
            }
        }


        // Display

        /// <summary>
        /// Prints the complete diagram onto a given area of the printer.
        /// </summary>
        /// <param name="gfx">The graphical device where to print onto.</param>
        /// <param name="targetArea">The target area where to print it at.</param>
        public void Print(Graphics gfx, Rectangle targetArea)
        {
            // The view lives for one Print call only. It is built in printer mode with gfx as the
            // measuring surface, then sized, then rendered. The finally block disposes it even
            // when rendering throws, so the next call starts from a fresh view. Size is set before
            // Render so the layout matches targetArea.
            try
            {
                // Build main diagram view (render in print mode)
                _Core.BuildView(RenderDeviceKind.Printer, gfx);

                // Adjust to target area
                _Core.View.Size = targetArea.Size;

                // Render diagram
                _Core.View.Render(gfx, targetArea.Location);
            }
            finally
            {
                // Detach the built main view (not longer used)
                _Core.DisposeView();
            }
        }

        #endregion
    }
}
