// Stand-in for the CoDIA library (CoDIA.Services.Application.DataAccess), written from this project's callers.
using System;
using CoDIA.BasicDataTypes;

namespace CoDIA.Services.Application.DataAccess
{
    /// <summary>A value of a data object as a data access answer carries it.</summary>
    [Serializable]
    public class DataContainer
    {
        public CoDIAValue Value { get; protected set; }

        /// <summary>The client's reference number of the data object.</summary>
        public int ClientReference { get; protected set; }
    }

    /// <summary>A data object asked for in a request, with the client's own reference number for it.</summary>
    [Serializable]
    public class DataReference
    {
        /// <summary>An empty reference (no data object, reference number 0).</summary>
        public DataReference()
        {
        }

        public DataReference(DataObjectReferenceValue dataObjectReference, int clientReference)
        {
            DataObjectReference = dataObjectReference;
            ClientReference = clientReference;
        }

        public DataObjectReferenceValue DataObjectReference { get; private set; }

        public int ClientReference { get; private set; }

        public override string ToString()
        {
            return string.Format("{0}#{1}", DataObjectReference, ClientReference);
        }
    }
}
