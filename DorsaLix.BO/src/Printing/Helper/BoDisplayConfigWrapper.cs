using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using PrireLin.DataTypes.EC.Implementations;
using CoDIA.Infrastructure.Logging;

namespace DorsaLix.BO.Printing.Helper
{
    /// <summary>
    /// This class wraps a <see cref="PrireLin.DataTypes.EC.Implementations.BoDisplayConfig"/> for printing
    /// purposes.
    /// </summary>
    public class BoDisplayConfigWrapper : IDisplayConfigurationBase, System.IDisposable
    {
        /// <summary>
        /// Instance of the <see cref="PrireLin.DataTypes.EC.Implementations.BoDisplayConfig"/> to be wrapped
        /// for printing.
        /// </summary>
        PrireLin.DataTypes.EC.Implementations.BoDisplayConfig wrappedItem;

        /// <summary>
        /// Gets te currently wrapped item.
        /// </summary>
        /// <returns>
        /// See <see cref="PrireLin.DataTypes.EC.Implementations.BoDisplayConfig"/>.
        /// </returns>
        public PrireLin.DataTypes.EC.Implementations.BoDisplayConfig WrappedItem
        {
            get
            {
                // Returns the wrapped instance itself, not a copy. It is null after Dispose.
                return this.wrappedItem;
            }
        }

        /// <summary>Initializes a new instance of the <see cref="BoDisplayConfigWrapper"/>.</summary>
        public BoDisplayConfigWrapper(PrireLin.DataTypes.EC.Implementations.BoDisplayConfig item)
        {
            // A null item is accepted here, but every property below then throws
            // NullReferenceException on access.
            this.wrappedItem = item;
        }

        ~BoDisplayConfigWrapper()
        {
            Log.Notice(this, "MethodEnter: ~BoDisplayConfigWrapper");
            // Finalization passes false, so only the log line runs and the reference is left as it
            // is.
            this.Dispose(false);
        }

        /// <summary>
        /// Disposes the current object.
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");
            this.Dispose(true);
            // Suppressed after cleanup, so the finalizer never runs for an object that has already
            // been disposed.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Manages disposing of the current object.
        /// </summary>
        /// <param name="disposing">
        /// True, while <see cref="System.IDisposable.Dispose()"/> or False while finalizing
        /// the current object.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");
            if (disposing)
            {
                // After this, every property below throws NullReferenceException, because each one
                // reads through the cleared reference.
                this.wrappedItem = null;
            }
        }

        #region IDisplayConfigurationBase Members
        /// <summary>
        /// Gets or sets the units used for the display of the x Axis.
        /// </summary>
        public string XUnit
        {
            get
            {
                return wrappedItem.XUnit;
            }
            set
            {
                // The setters write straight through to the wrapped config, so every holder of
                // that BoDisplayConfig instance sees the change.
                wrappedItem.XUnit = value;
            }
        }

        /// <summary>
        /// Gets or sets the units used for the display of the y Axis.
        /// </summary>
        public string YUnit
        {
            get
            {
                return wrappedItem.YUnit;
            }
            set
            {
                wrappedItem.YUnit = value;
            }
        }

        /// <summary>
        /// Gets or sets the display range of the curve view.
        /// </summary>
        public BoDisplayRange DisplayRange
        {
            get
            {
                return wrappedItem.DisplayRange;
            }
            set
            {
                wrappedItem.DisplayRange = value;
            }
        }

        /// <summary>
        /// Gets or sets the grid settings.
        /// </summary>
        public BoGridSettings GridSettings
        {
            get
            {
                return wrappedItem.GridSettings;
            }
            set
            {
                wrappedItem.GridSettings = value;
            }
        }

        /// <summary>
        /// Gets or sets a string array of identifiers for the curves set.
        /// </summary>
        public string[] Curves
        {
            get
            {
                return wrappedItem.Curves;
            }
            set
            {
                wrappedItem.Curves = value;
            }
        }

        /// <summary>
        /// Gets or sets the array of ids of the visible records.
        /// </summary>
        public uint[] SeqRecords
        {
            get
            {
                return wrappedItem.SeqRecords;
            }
            set
            {
                wrappedItem.SeqRecords = value;
            }
        }

        /// <summary>
        /// Gets or sets the sequential number of the current record.
        /// </summary>
        public uint CurrentSeqRecord
        {
            get
            {
                return wrappedItem.CurrentSeqRecord;
            }
            set
            {
                wrappedItem.CurrentSeqRecord = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the overlap control.
        /// </summary>
        public bool Overlapped
        {
            get
            {
                return wrappedItem.Overlapped;
            }
            set
            {
                wrappedItem.Overlapped = value;
            }
        }
        #endregion
    }
}
