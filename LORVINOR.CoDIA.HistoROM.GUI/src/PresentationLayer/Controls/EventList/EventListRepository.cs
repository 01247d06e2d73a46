using System;
using System.Drawing;

using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.PCSW.ComponentLayer.Data.Presentation;

namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.EventList
{
    /// <summary>
    /// One row of the device event list: a tree list entry (label = event text, image = event
    /// icon) that also carries the sequence id, time stamp, operating hours and the four channel
    /// values of its event list element.
    /// </summary>
    public class EventListRepository : TreeListRepository
    {
        private readonly string sequenceID;
        private readonly string timeStamp;
        private readonly string operationHours;
        private readonly string[] channels;

        public EventListRepository(int id, string label, Image image, string sequenceID, string timeStamp,
            string operationHours, string channelOne, string channelTwo, string channelThree, string channelFour)
            : base(id, label, Color.Empty, image, false, true, true, false)
        {
            this.sequenceID = sequenceID ?? string.Empty;
            this.timeStamp = timeStamp ?? string.Empty;
            this.operationHours = operationHours ?? string.Empty;
            this.channels = new string[] { channelOne, channelTwo, channelThree, channelFour };
        }

        /// <summary>Builds the row of an event list element; the label is the event's description.</summary>
        public EventListRepository(int id, BoHistoROMEventValueListElement element)
            : this(id,
                   element.HistoRomEvent == null ? string.Empty : element.HistoRomEvent.Text,
                   element.HistoRomEvent == null ? null : element.HistoRomEvent.Icon,
                   element.SequenceID, element.TimeStamp, element.OperationHours,
                   element.ChannelOne, element.ChannelTwo, element.ChannelThree, element.ChannelFour)
        {
        }

        public string SequenceID
        {
            get { return this.sequenceID; }
        }

        public string TimeStamp
        {
            get { return this.timeStamp; }
        }

        public string OperationHours
        {
            get { return this.operationHours; }
        }

        /// <summary>Status and value of channel 1 to 4 (index 0 to 3).</summary>
        public string GetChannel(int index)
        {
            return (index >= 0 && index < this.channels.Length) ? this.channels[index] ?? string.Empty : string.Empty;
        }
    }
}
