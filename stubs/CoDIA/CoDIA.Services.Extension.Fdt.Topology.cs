// Stand-in for the CoDIA library (CoDIA.Services.Extension.Fdt.Topology), written from this project's callers.
using System;

namespace CoDIA.Services.Extension.Fdt.Topology
{
    /// <summary>Handle of a nested call in the frame application's topology (which call a request belongs to).</summary>
    [Serializable]
    public class NestedCallHandle
    {
        public NestedCallHandle() : this(Guid.NewGuid()) { }

        public NestedCallHandle(Guid id)
        {
            Id = id;
        }

        public Guid Id { get; private set; }
    }

    /// <summary>A communication channel of a DTM, by its id.</summary>
    [Serializable]
    public class DtmChannel
    {
        public DtmChannel(string channelId)
        {
            ChannelId = channelId;
        }

        public string ChannelId { get; private set; }
    }

    /// <summary>A DTM instance in the topology, by its id.</summary>
    [Serializable]
    public class DtmReference
    {
        public DtmReference(string dtmId)
        {
            DtmId = dtmId;
        }

        public string DtmId { get; private set; }
    }
}
