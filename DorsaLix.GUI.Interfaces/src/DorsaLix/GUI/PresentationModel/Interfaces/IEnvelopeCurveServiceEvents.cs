namespace DorsaLix.GUI.PresentationModel.Interfaces
{
    /// <summary>Defines the reader events of the envelope curve service adapter.</summary>
    public interface IEnvelopeCurveServiceEvents
    {
        /// <summary>Occurs when the curve set descriptor data has been read.</summary>
        event CurveSetReaderEventHandler CurveSetReaderEvent;

        /// <summary>Occurs when the global info has been read.</summary>
        event GlobalInfoReaderEventHandler GlobalInfoReaderEvent;

        /// <summary>Occurs when the curve set id list has been read.</summary>
        event CurveSetListReaderEventHandler CurveSetListReaderEvent;

        /// <summary>Occurs when the read settings have been read.</summary>
        event ReadSettingsReaderEventHandler ReadSettingsReaderEvent;

        /// <summary>Occurs when a special record has been read.</summary>
        event SpecialRecordsReaderEventHandler SpecialRecordsReaderEvent;

        /// <summary>Occurs when the custom parameters have been read.</summary>
        event CustomParametersReaderEventHandler CustomParametersReaderEvent;

        /// <summary>Occurs when a sequential record has been read.</summary>
        event SequentialRecordsReaderEventHandler SequentialRecordsReaderEvent;

        /// <summary>Occurs when the cyclic read settings have been read.</summary>
        event CyclicReadSettingsReaderEventHandler CyclicReadSettingsReaderEvent;

        /// <summary>Occurs when the count of the viewed sequential records has been read.</summary>
        event SequentialRecordsCounterReaderEventHandler SequentialRecordsViewCountReaderEvent;

        /// <summary>Occurs when the total count of the sequential records has been read.</summary>
        event SequentialRecordsCounterReaderEventHandler SequentialRecordsTotalCountReaderEvent;
    }
}
