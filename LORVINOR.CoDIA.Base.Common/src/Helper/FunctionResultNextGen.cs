/*
 * Extends FunctionResult so that a function result carries a BoDataContainerBase payload, the
 * FunctionIdentifier it belongs to and a request queue entry string.
 */
using System;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using Logging = CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.Common.Data.Types.Implementation;

namespace LORVINOR.CoDIA.Base.Common.Helper
{

    //# 8002
    /// <summary>
    /// adaption of FunctionResult from coDIA to use new CBO 
    /// </summary>
    [Serializable]
    public class FunctionResultNextGen : FunctionResult
    {
        public readonly FunctionIdentifier FuncID;

        private BoDataContainerBase container;
        public BoDataContainerBase Container
        {
            get { return container; }
        }

        /// <summary>
        /// Empty after construction and changed only through the setter.
        /// </summary>
        private string requestQueueEntry;
        public string RequestQueueEntry
        {
            get
            {
                return requestQueueEntry;
            }
            set
            {
                this.requestQueueEntry = value;
            }
        }

        /// <summary>
        /// resultData and funcId are stored as given, without null checks; the container is exposed
        /// read-only through Container.
        /// </summary>
        public FunctionResultNextGen(BoDataContainerBase resultData, FunctionIdentifier funcId)
        {
            Logging.Log.Notice(this, "FunctionResultNextGen constructor");
            
            container = resultData;
            FuncID = funcId;
            requestQueueEntry = string.Empty;
        }
    }
}
