/*
 * Bundles the data set that persistence code works on with an optional view and record cache; with
 * the data-set constructor, View and RecordCache stay null.
 */
namespace DorsaLix.BO.CurveDataServices
{
    public class PersistenceContext
    {
        protected DataSetAccess _DataSet;
        protected DataViewAccess _View;
        protected RecordCache _RecordCache;

        public PersistenceContext(DataSetAccess dataSet)
        {
            _DataSet = dataSet;
        }

        public PersistenceContext(DataViewAccess view, RecordCache recordCache)
        {
            // The data set is taken from the view, so view must not be null.
            _DataSet = view.DataSet;
            _View = view;
            _RecordCache = recordCache;
        }

        public DataSetAccess DataSet
        {
            get { return _DataSet; }
        }

        public DataViewAccess View
        {
            get { return _View; }
        }

        public RecordCache RecordCache
        {
            get { return _RecordCache; }
        }
    }
}
