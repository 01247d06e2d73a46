using PrireLin.BaseLib.GUI.PresentationModel;
using DorsaLix.GUI.PresentationModel.Interfaces;

namespace DorsaLix.GUI.Presentation
{
    /// <summary>
    /// Requests of the envelope curve window around record filtering and stepping, each the id of
    /// the control port's handler (or, for RequestIdExtractReferenceCurve, the request id the port
    /// answers a reference curve read with).
    /// </summary>
    public enum EnvelopeCurveRequestId
    {
        /// <summary>Filters the records; args: ResultEventHandler, BoExpression, RecorderState.</summary>
        RequestIdShowComponent = EnvelopeCurveGUIActionIds.FilteringByExpression,
        /// <summary>Starts the record stepper; args: CoDIAValueReaderCallback, clear display, delay.</summary>
        RequestIdStartSequenceReader = EnvelopeCurveGUIActionIds.StartRecordStepping,
        /// <summary>Hands the result to the port's error log; args: CoDIAException.</summary>
        RequestIdViewLegend = GUIRequestIDs.GUIReqId_UpdateErrorLog,
        /// <summary>Answer of the reference curve read (the port answers it under its function execution request id 3).</summary>
        RequestIdExtractReferenceCurve = 3
    }
}
