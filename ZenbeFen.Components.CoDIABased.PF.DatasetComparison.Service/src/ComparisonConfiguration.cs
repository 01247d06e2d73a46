using System;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service
{
    /// <summary>
    /// The user's comparison settings as the GUI keeps them between sessions (read back from the
    /// BO dataset when the GUI port is activated).
    /// </summary>
    [Serializable]
    public class ComparisonConfiguration
    {
        private bool _ShowOnlyDifferences = false;

        /// <summary>Starts with every parameter shown (show only differences off).</summary>
        public ComparisonConfiguration()
        {
        }

        /// <summary>True: the result tree shows only parameters that differ.</summary>
        public bool ShowOnlyDifferences
        {
            get { return _ShowOnlyDifferences; }
        }

        public void SetShowOnlyDifferences(bool showOnlyDifferences)
        {
            _ShowOnlyDifferences = showOnlyDifferences;
        }
    }
}
