using CoDIA.BasicDataTypes;

namespace LORVINOR.CoDIA.Interface.Data.Arguments
{
    /// <summary>
    /// This interface is for the representation of CoDIA data notification objects.
    /// </summary>
    public interface ICoDIADataEventArgs : ICoDIAEventArgs
    {
        /// <summary>
        /// This method can be used to get the associated CoDIAValue object if its present.
        /// </summary>
        CoDIAValue Data { get; }

        /// <summary>
        /// This method can be used to get the flags object if its present.
        /// </summary>
        IBasicDataObjectFlagsValue Flags { get; }
    }
}
