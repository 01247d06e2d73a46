using System;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service
{
    /// <summary>
    /// Parameters of the compare function: the datasets to compare, in column order (the first
    /// one is the master whose menu structure the result follows).
    /// </summary>
    [Serializable]
    public class ComparisonParameters : FunctionParameters
    {
        private readonly DatasetMetaInformation[] _DatasetRecord;

        public ComparisonParameters(DatasetMetaInformation[] datasetRecord)
            : base(false)
        {
            DbC.RequireParameterNotNull(this, datasetRecord);
            _DatasetRecord = datasetRecord;
        }

        /// <summary>The datasets to compare.</summary>
        public DatasetMetaInformation[] DatasetRecord
        {
            get { return _DatasetRecord; }
        }
    }
}
