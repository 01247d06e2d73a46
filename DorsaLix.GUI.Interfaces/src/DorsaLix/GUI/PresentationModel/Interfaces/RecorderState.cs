namespace DorsaLix.GUI.PresentationModel.Interfaces
{
    /// <summary>Represents the state of the record stepping (recorder) of the envelope curve model.</summary>
    /// <remarks>
    /// The model starts with the default value (Stopped) and is set back to BoNone when a record
    /// stepping has ended; both mean that no record stepping runs, so they share one value, as does
    /// Idle. Normal and RUN both mean that the record stepping runs.
    /// </remarks>
    public enum RecorderState
    {
        /// <summary>No record stepping runs.</summary>
        Stopped = 0,
        /// <summary>No record stepping runs (same as Stopped).</summary>
        BoNone = Stopped,
        /// <summary>No record stepping runs (same as Stopped).</summary>
        Idle = Stopped,
        /// <summary>The record stepping runs normally.</summary>
        Normal = 1,
        /// <summary>The record stepping runs (same as Normal).</summary>
        RUN = Normal,
        /// <summary>The record stepping is being stopped.</summary>
        BoStop = 2
    }
}
