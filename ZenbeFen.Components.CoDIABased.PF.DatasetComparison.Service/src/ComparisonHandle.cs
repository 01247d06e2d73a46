using System;
using System.Collections;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service
{
    /// <summary>
    /// Handle of one running comparison, handed to the caller when the compare function starts;
    /// progress, the finished notification and a cancel name the comparison by it. Each handle is
    /// unique (a copy made by serialization stays equal to its original).
    /// </summary>
    [Serializable]
    public class ComparisonHandle : FunctionInstanceHandle
    {
        private readonly Guid _Id = Guid.NewGuid();

        public ComparisonHandle()
            : base(true)
        {
        }

        protected override void OnGetHashData(ArrayList customHashFields)
        {
            customHashFields.Add(_Id);
        }

        public override string ToString()
        {
            return "Comparison " + _Id.ToString();
        }
    }
}
