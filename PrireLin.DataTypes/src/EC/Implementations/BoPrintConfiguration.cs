using System;
using PrireLin.BaseLib.CALTEZO.Prinitng;
using PrireLin.DataTypes.EC.Enumerations;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Class extends PrintingConfiguration with configuration for evaluation report.
	/// </summary>
	[Serializable]
	public class BoPrintConfiguration : PrintingConfigurationBase
	{
		#region Members

        protected BoPrintedRecordSet _RecordSet;
        protected BoExpression _Filter;
               
		#endregion Members

        #region Construction, Initialization

        /// <summary>
		/// Constructor
		/// </summary>
        public BoPrintConfiguration()
            : base()
		{
            // By default only the displayed records are printed, with no filter applied.
            _RecordSet = BoPrintedRecordSet.DisplayedRecords;
            _Filter = null;
		}

		#endregion Construction, Initialization

		#region Properties

        /// <summary>
        /// Set or returns the record set to print.
        /// </summary>
        public BoPrintedRecordSet RecordSet
        {
            get { return _RecordSet; }
            set { _RecordSet = value; }
        }

        /// <summary>
        /// Sets or returns the filter for printing.
        /// </summary>
        public BoExpression Filter
        {
            // Null means no filter is set.
            get { return _Filter; }
            set { _Filter = value; }
        }
		#endregion Properties
	}
}
