using CoDIA.BasicDataTypes;

using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;

namespace DorsaLix.GUI.PresentationModel.Interfaces
{
    /// <summary>Defines the service manager of the envelope curve module: it passes the data accesses of the module to its services.</summary>
    public interface IEnvelopeCurveServiceManager : IControlPortServiceManagerBase
    {
        /// <summary>Reads the read settings.</summary>
        /// <param name="requestId">The request id.</param>
        void InvokeReadSettingsReader(int requestId);

        /// <summary>Writes the read settings.</summary>
        /// <param name="requestId">The request id.</param>
        /// <param name="dataValue">The read settings value.</param>
        void InvokeReadSettingsWriter(int requestId, CoDIAValue dataValue);

        /// <summary>Reads the cyclic read settings.</summary>
        /// <param name="requestId">The request id.</param>
        void InvokeCyclicReadSettingsReader(int requestId);

        /// <summary>Writes the cyclic read settings.</summary>
        /// <param name="requestId">The request id.</param>
        /// <param name="dataValue">The cyclic read settings value.</param>
        void InvokeCyclicReadSettingsWriter(int requestId, CoDIAValue dataValue);

        /// <summary>Reads the custom parameters.</summary>
        /// <param name="requestId">The request id.</param>
        void InvokeCustomParametersReader(int requestId);

        /// <summary>Writes the custom parameters.</summary>
        /// <param name="requestId">The request id.</param>
        /// <param name="dataValue">The parameter id set value.</param>
        void InvokeCustomParametersWriter(int requestId, CoDIAValue dataValue);

        /// <summary>Reads the curve set id list.</summary>
        /// <param name="requestId">The request id.</param>
        void InvokeCurveSetIdListReader(int requestId);

        /// <summary>Reads the descriptor data of a curve set.</summary>
        /// <param name="requestId">The request id.</param>
        /// <param name="curveSetId">The curve set id.</param>
        void InvokeCurveSetDescDataReader(int requestId, string curveSetId);

        /// <summary>Writes a special record.</summary>
        /// <param name="requestId">The request id.</param>
        /// <param name="curveId">The curve id of the special record.</param>
        /// <param name="dataValue">The record value.</param>
        void InvokeSpecialRecordWriter(int requestId, string curveId, CoDIAValue dataValue);

        /// <summary>Writes the remarks of a sequential record.</summary>
        /// <param name="requestId">The request id.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <param name="dataValue">The remarks value.</param>
        void InvokeSequentialRecordRemarksWriter(int requestId, uint recordNumber, CoDIAValue dataValue);

        /// <summary>Reads a special record.</summary>
        /// <param name="requestId">The request id.</param>
        /// <param name="curveId">The curve id of the special record.</param>
        void InvokeSpecialRecordReader(int requestId, string curveId);

        /// <summary>Reads a sequential record.</summary>
        /// <param name="requestId">The request id.</param>
        /// <param name="recordNumber">The record number.</param>
        void InvokeSequentialRecordReader(int requestId, uint recordNumber);

        /// <summary>Reads the count of the viewed sequential records.</summary>
        /// <param name="requestId">The request id.</param>
        void InvokeSequentialRecordCountReader(int requestId);

        /// <summary>Reads the total count of the sequential records.</summary>
        /// <param name="requestId">The request id.</param>
        void InvokeSequentialRecordTotalReader(int requestId);

        /// <summary>Reads the global info.</summary>
        /// <param name="requestId">The request id.</param>
        void InvokeGlobalInfoReader(int requestId);
    }
}
