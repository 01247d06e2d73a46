/*
 * Identifies one function invocation by its function identifier and request id.
 * CaFunctionExecutionServer creates one per request and stores it as the session's request
 * identifier. It later casts it back to address progress and finished notifications and to pick
 * the result type.
 */
using System;
using System.Collections;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace PrireLin.CommAdapter.Base.Services
{
    /// <summary>
    /// Includes all necessary information to identify the instance of a triggered CaBinaryTransfer function
    /// </summary>
    [Serializable]
    public class CaFunctionInstanceHandler : FunctionInstanceHandle
    {
        private readonly Enumerations.CaFunctionIdentifiers caFunctionIdentifier;
        private readonly int requestID;

        /// <summary>
        /// Passes true to the base, unlike the copy constructor, which uses the base's
        /// parameterless constructor.
        /// </summary>
        public CaFunctionInstanceHandler(int requestId, Enumerations.CaFunctionIdentifiers functionIdentifier) :
            base(true)
        {
            this.caFunctionIdentifier = functionIdentifier;
            this.requestID = requestId;
        }

        public CaFunctionInstanceHandler(CaFunctionInstanceHandler other)
        {
            // Copies only the identifier and request id, the two fields this type adds to the hash
            // data.
            this.caFunctionIdentifier = other.CaFunctionIdentifier;
            this.requestID = other.requestID;
        }

        /// <summary>
        /// The CAFunctionID
        /// </summary>
        public Enumerations.CaFunctionIdentifiers CaFunctionIdentifier
        {
            get { return caFunctionIdentifier; }
        }

        public int RequestID
        {
            get { return this.requestID; }
        }
        /// <summary>
        /// automatic key generator
        /// </summary>
        /// <param name="customHashFields"></param>
        protected override void OnGetHashData(ArrayList customHashFields)
        {
            // These two values are what this type contributes to the key data, so handles built
            // from the same identifier and request id supply equal fields.
            customHashFields.Add(this.caFunctionIdentifier);
            customHashFields.Add(this.requestID);
        }
    }
}
