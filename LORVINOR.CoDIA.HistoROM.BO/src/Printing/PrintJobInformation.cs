using CoDIA.Infrastructure.Logging;

namespace LORVINOR.CoDIA.HistoROM.BO.Printing
{
    /// <summary>
    /// Information shared between the print jobs of one printout.
    /// </summary>
    public class PrintJobInformation
    {
        #region Fields
        /// <summary>
        /// Whether the title has already been printed.
        /// </summary>
        private bool titlePrinted;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets a value indicating whether the title has already been printed.
        /// </summary>
        public bool TitlePrinted
        {
            get
            {
                return titlePrinted;
            }
            set
            {
                titlePrinted = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PrintJobInformation"/> class.
        /// </summary>
        public PrintJobInformation()
        {
            Log.Notice(this, "MethodEnter: PrintJobInformation()");
        }
        #endregion
    }
}
