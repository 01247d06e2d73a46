/*
 * Bridges presentation-model callers to the envelope curve services. Plain data reads and writes
 * go to the base class as a reference value plus a port alias, while longer operations run as
 * coroutine sequences on the owner's ControlPort. Each sequence has a public Invoke entry point, a
 * private wrapper that prepares a SequenceContext and calls CoRoutine.ExecuteSequence, a proxy
 * that unboxes the saved parameters by index, and an Impl body. The Impl bodies shown here move
 * through positions 0 to 2: queue the request and switch to the CoDIA thread, fetch a service and
 * send the request keyed by context.RequestIdentifier, then remove the queue entry and raise a
 * result event for the caller's requestId. Locals survive each suspension on the context's object
 * stack and parameters in SequenceParameters, so pushes, pops and parameter indices must stay
 * aligned. Event subscriptions live in private delegate fields behind synchronized add and remove
 * accessors.
 */
using System;
using System.Reflection;
using PrireLin.BaseLib.GUI;
using PrireLin.BaseLib.GUI.PresentationModel;
using PrireLin.BaseLib.GUI.PresentationModel.Communication;
using PrireLin.BaseLib.CALTEZO;
using PrireLin.BaseLib.CALTEZO.Ports;
using PrireLin.Services.EC.Interfaces;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.BasicDataTypes;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using DorsaLix.GUI.PresentationModel.Interfaces;
using DataReferences = PrireLin.Services.EC.DataReferences;
using Clients = PrireLin.Services.EC.Implementations.Clients;

namespace DorsaLix.GUI.PresentationModel
{
  public partial class EnvelopeCurveServiceAdapter 
    : ServiceAdapterBase
    , IEnvelopeCurveServiceEvents
    , IBaseServiceEvents
  {
    #region Fields
    /// <summary>
    /// Backing delegates for the events below. They are accessed only inside the synchronized add
    /// and remove accessors shown here.
    /// </summary>
    private CurveSetReaderEventHandler _curveSetReaderEvent;
    /// <summary>
    /// Each backing field starts as null and stays null until a handler is added through its event.
    /// Removing the last handler makes the field null again, because delegate subtraction that
    /// leaves nothing yields null.
    /// </summary>
    private GlobalInfoReaderEventHandler _globalInfoReaderEvent;
    private CurveSetListReaderEventHandler _curveSetListReaderEvent;
    private ReadSettingsReaderEventHandler _readSettingsReaderEvent;
    private SpecialRecordsReaderEventHandler _specialRecordsReaderEvent;
    private CustomParametersReaderEventHandler _customParametersReaderEvent;
    private SequentialRecordsReaderEventHandler _sequentialRecordsReaderEvent;
    private CyclicReadSettingsReaderEventHandler _cyclicReadSettingsReaderEvent;
    /// <summary>
    /// The view count and the total count share one handler type but are stored in separate
    /// delegates, so subscribers choose which one they receive.
    /// </summary>
    private SequentialRecordsCounterReaderEventHandler _sequentialRecordsViewCountReaderEvent;
    private SequentialRecordsCounterReaderEventHandler _sequentialRecordsTotalCountReaderEvent;
    #endregion

    /// <summary>
    /// The owner provides the ControlPort, which every sequence uses to queue requests, switch
    /// threads and raise result events.
    /// </summary>
    public EnvelopeCurveServiceAdapter
    (
    ControlPortServiceManagerBase owner
    )
    : base
    (
    owner
    )
    {
    }


    #region Method InvokeReadSettingsReader
    /// <summary>
    /// The read and write pairs go through the settings port. The port alias string must match the
    /// alias the port was registered under.
    /// </summary>
    public void InvokeReadSettingsReader(int requestId)
        {
          // A new reference value is built on every call and takes no key, so every read of the
          // settings addresses the same data object. The method returns nothing itself, and the
          // request goes to the base-class helper together with requestId.
          ReadDataObjectsRequest
          (
            requestId,
            new DataReferences.BoReadSettingsReferenceValue(),
            "SettingsPortAlias"
          );
		}
        #endregion

        #region Method InvokeReadSettingsWriter
        /// <summary>
        /// dataValue goes through unchanged, paired with the same reference value type the reader
        /// uses. A value obtained through InvokeReadSettingsReader is therefore written back to the
        /// same data object.
        /// </summary>
        public void InvokeReadSettingsWriter(int requestId, CoDIAValue dataValue)
        {
          WriteDataObjectsRequest
          (
            requestId,
            new DataReferences.BoReadSettingsReferenceValue(),
            dataValue,
            "SettingsPortAlias"
          );
		}
        #endregion

        #region Method InvokeCyclicReadSettingsReader
        /// <summary>
        /// This uses the same settings alias as the plain read settings pair. Only the reference
        /// value type differs, and that type is what separates the cyclic settings from the
        /// one-shot settings.
        /// </summary>
        public void InvokeCyclicReadSettingsReader(int requestId)
        {
          ReadDataObjectsRequest
          (
            requestId,
            new DataReferences.BoCyclicReadSettingsReferenceValue(),
            "SettingsPortAlias"
          );
		}
        #endregion

        #region Method InvokeCyclicReadSettingsWriter
        /// <summary>
        /// This is the write counterpart of InvokeCyclicReadSettingsReader. It uses the same
        /// reference value type and the same alias, so reads and writes address one data object.
        /// </summary>
        public void InvokeCyclicReadSettingsWriter(int requestId, CoDIAValue dataValue)
        {
          WriteDataObjectsRequest
          (
            requestId,
            new DataReferences.BoCyclicReadSettingsReferenceValue(),
            dataValue,
            "SettingsPortAlias"
          );
		}
        #endregion

        #region Method InvokeCustomParametersReader
        /// <summary>
        /// Custom parameters are the third data object behind the settings alias. Like the other
        /// settings readers, the call takes no key.
        /// </summary>
        public void InvokeCustomParametersReader(int requestId)
        {
          ReadDataObjectsRequest
          (
            requestId,
            new DataReferences.BoCustomParametersReferenceValue(),
            "SettingsPortAlias"
          );
		}
        #endregion

        #region Method InvokeCustomParametersWriter
        /// <summary>
        /// This writes custom parameters through the settings alias. No check is made on dataValue
        /// here.
        /// </summary>
        public void InvokeCustomParametersWriter(int requestId, CoDIAValue dataValue)
        {
          WriteDataObjectsRequest
          (
            requestId,
            new DataReferences.BoCustomParametersReferenceValue(),
            dataValue,
            "SettingsPortAlias"
          );
		}
        #endregion


        #region Method InvokeCurveSetIdListReader
        /// <summary>
        /// The curve set list and the descriptions of individual curve sets are reached through the
        /// description access port.
        /// </summary>
        public void InvokeCurveSetIdListReader(int requestId)
        {
          // The list reference value takes no argument, so the request addresses the whole curve
          // set list rather than one entry.
          ReadDataObjectsRequest
          (
            requestId,
            new DataReferences.BoCurveSetListReferenceValue(),
            "DescriptionAccessPortAlias"
          );
		}
        #endregion

        #region Method InvokeCurveSetIdListWriter
        /// <summary>
        /// This writes the curve set list as one value through the description access alias.
        /// dataValue is not inspected here.
        /// </summary>
        public void InvokeCurveSetIdListWriter(int requestId, CoDIAValue dataValue)
        {
          WriteDataObjectsRequest
          (
            requestId,
            new DataReferences.BoCurveSetListReferenceValue(),
            dataValue,
            "DescriptionAccessPortAlias"
          );
		}
        #endregion

        #region Method InvokeCurveSetDescDataReader
        /// <summary>
        /// curveSetId selects which curve set the reference value addresses. It is passed through
        /// without checks.
        /// </summary>
        public void InvokeCurveSetDescDataReader(int requestId, string curveSetId)
        {
          // A new BoCurveSetReferenceValue is built for each call. Two calls with the same
          // curveSetId therefore address the same curve set through two separate reference
          // objects.
          ReadDataObjectsRequest
          (
            requestId,
            new DataReferences.BoCurveSetReferenceValue(curveSetId),
            "DescriptionAccessPortAlias"
          );
		}
        #endregion

        #region Method InvokeCurveSetDescDataWriter
        /// <summary>
        /// This writes the description of the curve set named by curveSetId. The pairing with
        /// InvokeCurveSetDescDataReader holds only while both use this reference value type and
        /// alias.
        /// </summary>
        public void InvokeCurveSetDescDataWriter(int requestId, string curveSetId, CoDIAValue dataValue)
        {
          WriteDataObjectsRequest
          (
            requestId,
            new DataReferences.BoCurveSetReferenceValue(curveSetId),
            dataValue,
            "DescriptionAccessPortAlias"
          );
		}
        #endregion


        #region Method InvokeSpecialRecordWriter
        /// <summary>
        /// Record reads and writes go through the curve data access port. Special records are keyed
        /// by curve id, and sequential records by record number.
        /// </summary>
        public void InvokeSpecialRecordWriter(int requestId, string curveId, CoDIAValue dataValue)
        {
          // curveId is forwarded to the reference value constructor as is. A null or empty id
          // reaches the reference value unchanged.
          WriteDataObjectsRequest
          (
            requestId,
            new DataReferences.BoSpecialRecordReferenceValue(curveId),
            dataValue,
            "CurveDataAccessPortAlias"
          );
		}
        #endregion

        #region Method InvokeSequentialRecordRemarksWriter
        /// <summary>
        /// recordNumber is unsigned, so negative numbers cannot be passed. Zero and any value up to
        /// uint.MaxValue go straight into the remarks reference value.
        /// </summary>
        public void InvokeSequentialRecordRemarksWriter(int requestId, uint recordNumber, CoDIAValue dataValue)
        {
          // Remarks have their own reference value type, separate from
          // BoSequentialRecordReferenceValue. A remarks write therefore addresses a different data
          // object than a sequential record read with the same number.
          WriteDataObjectsRequest
          (
            requestId,
            new DataReferences.BoSequentialRecordRemarksReferenceValue(recordNumber),
            dataValue,
            "CurveDataAccessPortAlias"
          );
		}
        #endregion

        #region Method InvokeSpecialRecordReader
        /// <summary>
        /// This reads the special record keyed by curveId through the curve data access alias,
        /// matching the key used by InvokeSpecialRecordWriter.
        /// </summary>
        public void InvokeSpecialRecordReader(int requestId, string curveId)
        {
          ReadDataObjectsRequest
          (
            requestId,
            new DataReferences.BoSpecialRecordReferenceValue(curveId),
            "CurveDataAccessPortAlias"
          );
		}
        #endregion

        #region Method InvokeSequentialRecordReader
        /// <summary>
        /// A sequential record is read by its number. No remarks writer reads it back, because the
        /// two use different reference value types.
        /// </summary>
        public void InvokeSequentialRecordReader(int requestId, uint recordNumber)
        {
          ReadDataObjectsRequest
          (
            requestId,
            new DataReferences.BoSequentialRecordReferenceValue(recordNumber),
            "CurveDataAccessPortAlias"
          );
		}
        #endregion

        #region Method InvokeSequentialRecordCountReader
        /// <summary>
        /// The count and total readers address different reference values on the same port.
        /// </summary>
        public void InvokeSequentialRecordCountReader(int requestId)
        {
          // This reads the count through a reference value that takes no argument. The request
          // does not depend on any record number.
          ReadDataObjectsRequest
          (
            requestId,
            new DataReferences.BoSequentialRecordCountReferenceValue(),
            "CurveDataAccessPortAlias"
          );
		}
        #endregion

        #region Method InvokeSequentialRecordTotalReader
        /// <summary>
        /// The total counterpart of InvokeSequentialRecordCountReader. It uses the same port, a
        /// different reference value and no argument.
        /// </summary>
        public void InvokeSequentialRecordTotalReader(int requestId)
        {
          ReadDataObjectsRequest
          (
            requestId,
            new DataReferences.BoSequentialRecordTotalReferenceValue(),
            "CurveDataAccessPortAlias"
          );
		}
        #endregion

        #region Method InvokeGlobalInfoReader
        /// <summary>
        /// Global info is read through the curve data access alias, not the description alias.
        /// Moving it to another alias would change which port handles it.
        /// </summary>
        public void InvokeGlobalInfoReader(int requestId)
        {
          ReadDataObjectsRequest
          (
            requestId,
            new DataReferences.BoGlobalInfoReferenceValue(),
            "CurveDataAccessPortAlias"
          );
		}
		 #endregion


        #region Sequence Invocations

        #region Method InvokeSingleReadCurves
        /// <summary>
        /// Each Invoke method below passes a null context, so every call starts a new sequence run.
        /// The outcome arrives later through the result event for requestId.
        /// </summary>
        public void InvokeSingleReadCurves(int requestId)
        {
          // A null context lets the wrapper create a new SequenceContext. Two quick calls with the
          // same requestId therefore start two separate runs.
          Sequence_SingleReadCurves(null, requestId);
        }
        #endregion

        #region Method InvokeCyclicReadCurves
        public void InvokeCyclicReadCurves(int requestId)
        {
          // The cyclic variant takes the same single parameter as the single read. The two differ
          // only in the sequence they start.
          Sequence_CyclicReadCurves(null, requestId);
        }
        #endregion

        #region Method InvokeReadSpecialCurve
        public void InvokeReadSpecialCurve(int requestId, uint recordIndex, string curveId)
        {
          // The order requestId, recordIndex, curveId must match the proxy's unboxing at indices
          // 0, 1 and 2. recordIndex is unboxed as uint, so its type must not change on the way.
          Sequence_ReadSpecialCurve(null, requestId, recordIndex, curveId);
        }
        #endregion

        #region Method InvokeCancelReadCurves
        public void InvokeCancelReadCurves(int requestId)
        {
          // The cancel request carries only requestId. It names no earlier read run, so it cannot
          // target one run among several.
          Sequence_CancelReadCurves(null, requestId);
        }
        #endregion

        #region Method InvokeWriteSpecialCurve
        public void InvokeWriteSpecialCurve(int requestId, string curveId)
        {
          // curveId is the only payload beyond requestId. It sits at parameter index 1 in the
          // proxy.
          Sequence_WriteSpecialCurve(null, requestId, curveId);
        }
        #endregion

        #region Method InvokeCancelWriteCurve
        public void InvokeCancelWriteCurve(int requestId)
        {
          // Like InvokeCancelReadCurves, this passes only requestId into a fresh context.
          Sequence_CancelWriteCurve(null, requestId);
        }
        #endregion

        #region Method InvokeCurveReadWriteAvailable
        /// <summary>
        /// One entry point serves both directions. True queries reading, and false queries writing.
        /// </summary>
        public void InvokeCurveReadWriteAvailable(int requestId, bool reading)
        {
          // The flag picks between two independent sequences. Each raises its own availability
          // result for the same requestId.
          if (reading)
          {
            Sequence_GetCurveReadingAvailableRequest(null, requestId);
            // Without this return, a true flag would also start the writing sequence. The caller
            // would then receive two results for one requestId.
            return;
          }
          // This is reached only when reading is false. The writing sequence then reports write
          // availability.
          Sequence_GetCurveWritingAvailableRequest(null, requestId);
        }
        #endregion

        #region Method InvokeFilteringByExpression
        public void InvokeFilteringByExpression(int requestId, PrireLin.DataTypes.EC.Implementations.BoExpression expression)
        {
          // The expression object is passed by reference into SequenceParameters and reaches the
          // filtering service unchanged.
          Sequence_FilteringByExpression(null, requestId, expression);
        }
        #endregion

        #region Method InvokeCancelFiltering
        public void InvokeCancelFiltering(int requestId)
        {
          // This cancels filtering through the same service the filter call uses. It takes no
          // argument that identifies the filter run.
          Sequence_CancelFiltering(null, requestId);
        }
        #endregion

        #region Method InvokeCurveLoading
        public void InvokeCurveLoading(int requestId, string filepath, string curveId)
        {
          // filepath is passed before curveId here, and the loading proxy reads them back at
          // indices 1 and 2 in that order.
          Sequence_CurveLoading(null, requestId, filepath, curveId);
        }
        #endregion

        #region Method InvokeNewDataSet
        public void InvokeNewDataSet(int requestId)
        {
          // This starts a new data set with only requestId as its parameter.
          Sequence_NewDataSet(null, requestId);
        }
        #endregion

        #region Method InvokeOpenDataSet
        public void InvokeOpenDataSet(int requestId, string filepath)
        {
          // The wrapper takes filepath before requestId, so the public argument order is swapped
          // here.
          Sequence_OpenDataSet(null, filepath, requestId);
        }
        #endregion

        #region Method InvokeSaveAsDataSet
        /// <summary>
        /// With append set, the flag sits at parameter index 1 between filepath and requestId, so
        /// any reordering here must also change the proxy's casts.
        /// </summary>
        public void InvokeSaveAsDataSet(int requestId, string filepath, bool append)
        {
          // Forwarded in the order filepath, append, requestId to match the proxy's index casts.
          Sequence_SaveAsDataSet(null, filepath, append, requestId);
        }
        #endregion

        #region Method InvokeSaveDataSet
        public void InvokeSaveDataSet(int requestId)
        {
          // The plain save takes no path. It starts its sequence with requestId alone.
          Sequence_SaveDataSet(null, requestId);
        }
        #endregion

        #region Method InvokeGetModifiedState
        public void InvokeGetModifiedState(int requestId)
        {
          // This queries the modified state through a one-parameter sequence.
          Sequence_GetModifiedState(null, requestId);
        }
        #endregion

        #region Method InvokeGetOperationState
        public void InvokeGetOperationState(int requestId)
        {
          // The result is raised through ControlPort for requestId. The state info is included
          // only when the response reports success.
          Sequence_GetOperationState(null, requestId);
        }
        #endregion

        #region Method InvokeGetIncidentHistory
        public void InvokeGetIncidentHistory(int requestId)
        {
          // The history is raised only on success. Otherwise subscribers get the response code
          // with a null payload.
          Sequence_GetIncidentHistory(null, requestId);
        }
        #endregion

        #region Method InvokeGetOperationMode
        public void InvokeGetOperationMode(int requestId)
        {
          // The public name drops the Request suffix carried by the private sequence it calls.
          Sequence_GetOperationModeRequest(null, requestId);
        }
        #endregion

        #region Method InvokeSetOperationMode
        public void InvokeSetOperationMode(int requestId, PrireLin.DataTypes.EC.Enumerations.BoOperationMode opMode)
        {
          // opMode is boxed into SequenceParameters and unboxed as BoOperationMode at index 1. An
          // enum of any other type would fail that cast.
          Sequence_SetOperationModeRequest(null, requestId, opMode);
        }
        #endregion

        #region Method InvokeExportAll
        public void InvokeExportAll(int requestId, Guid invokeId, string exportPath, bool includeParameters, bool includeRecords)
        {
          // invokeId identifies this export run. The same Guid has to be passed to
          // InvokeCancelExport later to cancel it.
          Sequence_ExportAll(null, requestId, invokeId, exportPath, includeParameters, includeRecords);
        }
        #endregion

        #region Method InvokeExportRecords
        public void InvokeExportRecords(int requestId, Guid invokeId, string exportPath, uint[] recordNumbers, bool includeParameters, bool includeRecords)
        {
          // recordNumbers is passed by reference. If the caller changes the array after this call,
          // the sequence sees the change.
          Sequence_ExportRecords(null, requestId, invokeId, exportPath, recordNumbers, includeParameters, includeRecords);
        }
        #endregion

        #region Method InvokeExportByExpression
        public void InvokeExportByExpression(int requestId, Guid invokeId, string exportPath, PrireLin.DataTypes.EC.Implementations.BoExpression expression, bool includeParameters, bool includeRecords)
        {
          // The filtered export uses the same argument layout as InvokeExportRecords, with
          // expression taking the place of the record number array at index 3.
          Sequence_ExportByExpression(null, requestId, invokeId, exportPath, expression, includeParameters, includeRecords);
        }
        #endregion

        #region Method InvokeCancelExport
        public void InvokeCancelExport(int requestId, Guid invokeId)
        {
          // Cancellation is matched by invokeId alone. A Guid that started no export is still sent
          // to the service.
          Sequence_CancelExport(null, requestId, invokeId);
        }
        #endregion

        #region Method InvokeExtractRecords
        public void InvokeExtractRecords(int requestId, Guid invokeId, uint[] recordIndexes)
        {
          // recordIndexes sits at index 2 after requestId and invokeId. The proxy casts it back to
          // uint[].
          Sequence_ExtractRecords(null, requestId, invokeId, recordIndexes);
        }
        #endregion

        #region Method InvokeExtractByExpression
        public void InvokeExtractByExpression(int requestId, Guid invokeId, PrireLin.DataTypes.EC.Implementations.BoExpression expression)
        {
          // invokeId tags this extraction, so InvokeCancelExtract can later name it.
          Sequence_ExtractByExpression(null, requestId, invokeId, expression);
        }
        #endregion

        #region Method InvokeCancelExtract
        public void InvokeCancelExtract(int requestId, Guid invokeId)
        {
          // The Guid must equal the one given to the extract call being cancelled.
          Sequence_CancelExtract(null, requestId, invokeId);
        }
        #endregion

        #region Method InvokeGetDisplayConfig
        public void InvokeGetDisplayConfig(int requestId)
        {
          // The display configuration comes from the print config service. The raised payload is
          // the Value of the response's config.
          Sequence_GetDisplayConfig(null, requestId);
        }
        #endregion

        #region Method InvokeSetDisplayConfig
        public void InvokeSetDisplayConfig(int requestId, PrireLin.DataTypes.EC.Implementations.BoDisplayConfig config)
        {
          // config is forwarded as one object at parameter index 1.
          Sequence_SetDisplayConfig(null, requestId, config);
        }
        #endregion

        #endregion


        #region Sequences

        #region Method Sequence_SingleReadCurves
        /// <summary>
        /// The proxy unpacks SequenceParameters by position. The indices and casts must match the
        /// argument order passed to CoRoutine.ExecuteSequence in the wrapper below.
        /// </summary>
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_SingleReadCurves_Proxy_54ad80cd(SequenceContext context)
        {
          // SequenceParameters holds the arguments the wrapper passed to ExecuteSequence, and the
          // Impl may rewrite them before it suspends.
          object[] parameters = context.SequenceParameters;
          // (int) unboxes index 0. A boxed long or any other type there throws
          // InvalidCastException, so the wrapper must pass a real int.
          Sequence_SingleReadCurves_Impl_54ad80cd(context, (int)parameters[0]);
        }
        
        /// <summary>
        /// Starts the sequence. A null context starts a fresh run. A context whose run has already
        /// finished cannot be reused and throws.
        /// </summary>
        private void Sequence_SingleReadCurves(SequenceContext context, int requestId)
        {
          // The delegate is built before the context checks. A call on a disposed context
          // therefore creates it and then throws before it is stored.
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_SingleReadCurves_Proxy_54ad80cd);
          // Passing an existing, live context makes this run use that context's state instead of a
          // new one.
          if (context == null)
          {
            context = new SequenceContext();
          }
          // This check protects a caller-supplied context. A finished context is rejected before
          // its SequenceFunction could be overwritten.
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          // The proxy must be registered on the context before ExecuteSequence, because the
          // coroutine calls it on the first run and on every resume.
          context.ContextInformation.SequenceFunction = sequenceFunc;
          // Arguments after the context become SequenceParameters in this order: here, index 0 is
          // requestId.
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    );
        }
        #endregion

        #region Method Sequence_CyclicReadCurves
        /// <summary>
        /// LOCK synchronization is declared on the proxy, which is the delegate the coroutine
        /// calls. The Impl bodies carry only SynchronousExecutionAllowed.
        /// </summary>
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_CyclicReadCurves_Proxy_6207d77c(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // The cyclic sequence reads one parameter, requestId, from index 0, as the single read
          // does.
          Sequence_CyclicReadCurves_Impl_6207d77c(context, (int)parameters[0]);
        }
        
        /// <summary>
        /// This is built the same way as the single read wrapper, with a different proxy bound to
        /// the context.
        /// </summary>
        private void Sequence_CyclicReadCurves(SequenceContext context, int requestId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_CyclicReadCurves_Proxy_6207d77c);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          // Binding the proxy to the context is what routes every resume of this run to
          // Sequence_CyclicReadCurves_Proxy_6207d77c.
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    );
        }
        #endregion

        #region Method Sequence_ReadSpecialCurve
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_ReadSpecialCurve_Proxy_b7965d4c(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // Three unboxing casts run here. Index 1 must hold a boxed uint, so passing recordIndex
          // as int would throw at this point.
          Sequence_ReadSpecialCurve_Impl_b7965d4c(context, (int)parameters[0], (uint)parameters[1], (string)parameters[2]);
        }
        
        /// <summary>
        /// The parameter list matches the public entry point one to one, so index i in
        /// SequenceParameters equals argument i after the context.
        /// </summary>
        private void Sequence_ReadSpecialCurve(SequenceContext context, int requestId, uint recordIndex, string curveId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_ReadSpecialCurve_Proxy_b7965d4c);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          // Three values follow the context here, and the proxy reads exactly three indices back.
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    ,recordIndex
                                    ,curveId
                                    );
        }
        #endregion
        #region Method Sequence_GetCurveReadingAvailableRequest
        /// <summary>
        /// Asks whether curve reading is available and raises the boolean for requestId when the
        /// response succeeds.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_GetCurveReadingAvailableRequest_Impl_4404d9b4(SequenceContext context,
                                                          int requestId
                                                          )
        {
          // ExecutionPosition is negative until the coroutine has been started, so running this
          // body directly outside CoRoutine.ExecuteSequence is rejected.
          if (context.ExecutionPosition < 0)
          {
            // This is thrown before ExecutionState is touched, so a rejected direct call leaves
            // the context's state as it was.
            throw new ExecutionNotStartedException();
          }
          
          // The state stays FACILITY while the sequence is in progress and is set to SERVICE on
          // every path that finishes it, including the missing-service path.
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // service is declared null on every entry. On a resume its value comes only from the pop
          // block, so a service found in step 1 survives a suspension only because it was pushed.
          IBoCurveReadingServer service = null;
          
          // resultCode is assigned only in the final block, from the response. Until then it is
          // saved and restored as null.
          CoDIAException resultCode = null;
          
          // new bool() is false. That is the value saved at the first suspension and restored on
          // each resume until the response overwrites it.
          bool available = new bool();
          
          object[] responseArgs = null;
          
          // On any resume after the first entry, the locals saved at suspension are restored. Pops
          // run in the reverse order of the pushes further down, so both lists must change
          // together.
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            // (bool) unboxes the saved value. If the push order changed and another type landed at
            // this slot, this cast would throw InvalidCastException.
            available = (bool)context.PopObject();
            resultCode = (CoDIAException)context.PopObject();
            
            // Trace after a suspension in step 0: the four restored values are the initial ones,
            // service null, resultCode null, available false and responseArgs null.
            service = (IBoCurveReadingServer)context.PopObject();
          }
          
          // This is read after the pops, so it is the position at which the coroutine re-entered.
          // The blocks below act on 0 and 1, and position 2 reaches only the result handling.
          int position = context.ExecutionPosition;
          // The body has only three positions (0 to 2), so resuming past the final response is an
          // error, not a no-op.
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          // suspended is the only signal passed from the step blocks to the save block. Every step
          // that sees WaitForResponse return true sets it, so later steps are skipped in that
          // call.
          bool suspended = false;
          
          // Step 0 hands execution to the CoDIA thread through a child context. While that switch
          // is pending, the queue entry marks the request as outstanding.
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_GetCurveReadingAvailableRequest" + context.RequestIdentifier);
            // The queue key is the sequence name followed by RequestIdentifier. If the
            // identifier's text is 7, the key is Sequence_GetCurveReadingAvailableRequest7. The
            // thread switch runs under a child of this context, not this context itself.
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            // Yield is called before WaitForResponse in every step. The two together decide
            // whether this call unwinds or carries on.
            context.Yield();
            // If the switch completes asynchronously, the method unwinds and is re-entered at
            // position 1. If it completed inline, execution falls through to step 1 in this same
            // call.
            if (context.WaitForResponse(1))
            {
              // Setting the flag here skips step 1 in this call. The pushes below then save the
              // initial locals.
              suspended = true;
            }
            else
            {
              // BreakAfterYield is set only when the switch has already completed. Position is
              // then advanced by hand so the step-1 block runs in this same call.
              context.BreakAfterYield = true;
              // Without this assignment, position would still be 0. The step-1 check would fail
              // and control would fall to the result handling with no service request sent.
              position = 1;
            }
          }
          
          // Step 1 runs on the CoDIA thread. The queue entry from step 0 is removed before the
          // service call, and a new one is added for the service call itself.
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_GetCurveReadingAvailableRequest" + context.RequestIdentifier);
            
            // ServiceManager must be an EnvelopeCurveServiceManager. Otherwise the as-cast gives
            // null and this member call throws NullReferenceException instead of reaching the
            // missing-service branch.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoCurveReadingService();
            
            // Without a service, the sequence ends here. No result event is raised, so whoever
            // waits on this requestId receives nothing.
            if (service == null)
            {
              // The queue entry from step 0 was already removed above and the new one is not yet
              // added, so returning here leaves no entry for this request in the queue.
              DbC.Fail(this, "Curve reading service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_GetCurveReadingAvailableRequest" + context.RequestIdentifier);
            // The service is keyed by context.RequestIdentifier, not by the caller's requestId.
            // The caller's requestId is only used when the result event is raised.
            service.GetCurveReadingAvailableRequest(context.RequestIdentifier);
            // The service call is sent before Yield. A response that arrives at once is therefore
            // visible to the WaitForResponse check below.
            context.Yield();
            // The argument 2 names the position at which the coroutine re-enters once the service
            // answers.
            if (context.WaitForResponse(2))
            {
              // Suspending here means the next entry comes in at position 2. There both step
              // blocks are skipped and execution goes straight to the result handling below.
              suspended = true;
            }
            else
            {
              // The response is already in ExecutionResult, so this call continues into the result
              // handling at once, without pushing any locals.
              context.BreakAfterYield = true;
            }
          }
          
          // Suspension saves locals in the fixed order service, resultCode, value, responseArgs.
          // The pop block above reads them back in the opposite order.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(resultCode);
            context.PushObject(available);
            // These four pushes must match the four pops above. The query sequences save four
            // locals, while the filtering, loading and cancel sequences save only service and
            // responseArgs.
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            // The parameter array is written back because the proxy re-reads it on every resume
            // and passes it into this method again.
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_GetCurveReadingAvailableRequest" + context.RequestIdentifier);
          // A failed execution is only logged. The type check below still decides whether a result
          // event is raised.
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            // GetCurrentMethod yields the Impl method's own name, suffix included. For requestId 5
            // the warning reads Sequence_GetCurveReadingAvailableRequest_Impl_4404d9b4 failed,
            // requestId: 5.
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // The event is raised only when the result is the expected response type. Any other
          // result ends the sequence silently for the caller.
          if (context.ExecutionResult.Result is Clients.BoCurveReadingClientData.GetCurveReadingAvailableResponse)
          {
            // The response is viewed as AsyncResult to read ResponseCode. This relies on the
            // response type deriving from AsyncResult.
            resultCode = ((context.ExecutionResult.Result as Clients.BoCurveReadingClientData.GetCurveReadingAvailableResponse) as AsyncResult).ResponseCode;
            // Available is read even when the response code reports failure, but it is sent only
            // when resultCode reports success.
            available = (context.ExecutionResult.Result as Clients.BoCurveReadingClientData.GetCurveReadingAvailableResponse).Available;
            // The payload array is built only on success. On failure, subscribers get the response
            // code with null arguments.
            _Owner.ControlPort.FireResultEvent(requestId
                                              ,resultCode
                                              ,resultCode.IsSuccess() ? new object[] { available } : null
                                              );
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
		    
        /// <summary>
        /// These attributes match those on every other proxy in this class, so all sequences here
        /// run under the LOCK synchronization type.
        /// </summary>
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_GetCurveReadingAvailableRequest_Proxy_4404d9b4(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // requestId is read back from index 0 on every resume, which is why the Impl writes it
          // there before suspending.
          Sequence_GetCurveReadingAvailableRequest_Impl_4404d9b4(context, (int)parameters[0]);
        }
        
        /// <summary>
        /// InvokeCurveReadWriteAvailable calls this when reading is true. A null context there
        /// always means a new run.
        /// </summary>
        private void Sequence_GetCurveReadingAvailableRequest(SequenceContext context, int requestId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_GetCurveReadingAvailableRequest_Proxy_4404d9b4);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          // One value follows the context, matching the single index the proxy reads.
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    );
		    }
        #endregion
        #region Method Sequence_CancelReadCurves
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_CancelReadCurves_Proxy_ce4548ea(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // The cancel proxy takes only requestId, the same shape as the read proxies.
          Sequence_CancelReadCurves_Impl_ce4548ea(context, (int)parameters[0]);
        }
        
        /// <summary>
        /// The wrapper has the same structure as the others. Only the proxy bound at the
        /// SequenceFunction step changes.
        /// </summary>
        private void Sequence_CancelReadCurves(SequenceContext context, int requestId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_CancelReadCurves_Proxy_ce4548ea);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    );
        }
        #endregion
        #region Method Sequence_WriteSpecialCurve
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_WriteSpecialCurve_Proxy_53b6c80c(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // Index 1 is cast to string. A null curveId passes that cast, and any non-string value
          // throws.
          Sequence_WriteSpecialCurve_Impl_53b6c80c(context, (int)parameters[0], (string)parameters[1]);
        }
        
        /// <summary>
        /// curveId is stored after requestId, matching the proxy's index 1.
        /// </summary>
        private void Sequence_WriteSpecialCurve(SequenceContext context, int requestId, string curveId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_WriteSpecialCurve_Proxy_53b6c80c);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    ,curveId
                                    );
        }
        #endregion
        #region Method Sequence_GetCurveWritingAvailableRequest
        /// <summary>
        /// Mirrors the reading-availability sequence but uses the curve writing service. The push
        /// and pop order is the same.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_GetCurveWritingAvailableRequest_Impl_2050223c(SequenceContext context,
                                                          int requestId
                                                          )
        {
          // The writing body follows the reading body step for step. Only the service type, the
          // service getter, the request method and the response type differ.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // The writing service has its own interface. A reading service cannot be stored here,
          // and the pop cast below would reject one.
          IBoCurveWritingServer service = null;
          
          CoDIAException resultCode = null;
          
          // This starts false and is restored from the stack on resume, exactly as in the reading
          // body.
          bool available = new bool();
          
          object[] responseArgs = null;
          
          if (context.ExecutionPosition != 0)
          {
            // Four pops follow, in the reverse of the four pushes in the save block further down.
            responseArgs = (object[])context.PopObject();
            available = (bool)context.PopObject();
            resultCode = (CoDIAException)context.PopObject();
            
            // The cast to IBoCurveWritingServer succeeds for the null pushed after a step-0
            // suspension. It also succeeds for the service pushed after a step-1 suspension.
            service = (IBoCurveWritingServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          // Any position above 2 means the run already produced its result, so a further resume
          // throws.
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_GetCurveWritingAvailableRequest" + context.RequestIdentifier);
            // This hands execution to the CoDIA thread. Step 1, which fetches the service, runs
            // only after this switch completes.
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            // When true, the switch is still pending and this call unwinds through the save block.
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              // The switch already completed, so the body continues to step 1 without returning.
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_GetCurveWritingAvailableRequest" + context.RequestIdentifier);
            
            // The writing service is obtained from the manager at step 1, after the thread switch,
            // not at position 0.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoCurveWritingService();
            
            if (service == null)
            {
              // The message names the writing service. As in the reading body, no result event is
              // raised on this path.
              DbC.Fail(this, "Curve writing service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_GetCurveWritingAvailableRequest" + context.RequestIdentifier);
            // The request is sent with context.RequestIdentifier. The caller's requestId is kept
            // for the result event.
            service.GetCurveWritingAvailableRequest(context.RequestIdentifier);
            context.Yield();
            // When the response is pending, the body suspends and resumes at position 2.
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          if (suspended)
          {
            // Saved in the same order as in the reading variant. The pops above must match it.
            context.PushObject(service);
            context.PushObject(resultCode);
            context.PushObject(available);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            // The queue entry stays in place while suspended. It is removed only when the body
            // reaches the result handling.
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_GetCurveWritingAvailableRequest" + context.RequestIdentifier);
          // This checks the overall execution result, not the service response code. The two can
          // differ, and the event below uses the response code.
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          if (context.ExecutionResult.Result is Clients.BoCurveWritingClientData.GetCurveWritingAvailableResponse)
          {
            resultCode = ((context.ExecutionResult.Result as Clients.BoCurveWritingClientData.GetCurveWritingAvailableResponse) as AsyncResult).ResponseCode;
            // Available is taken from the writing response. It reaches subscribers only when
            // resultCode reports success.
            available = (context.ExecutionResult.Result as Clients.BoCurveWritingClientData.GetCurveWritingAvailableResponse).Available;
            // The availability flag is sent only on success. Otherwise the arguments are null.
            _Owner.ControlPort.FireResultEvent(requestId
                                              ,resultCode
                                              ,resultCode.IsSuccess() ? new object[] { available } : null
                                              );
          }
          
          // This marks the run as finished in SERVICE state after the result event, or after a
          // silent end when the response type did not match.
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
		    
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_GetCurveWritingAvailableRequest_Proxy_2050223c(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // One unboxing at index 0. A wrong type there throws before the body runs.
          Sequence_GetCurveWritingAvailableRequest_Impl_2050223c(context, (int)parameters[0]);
        }
        
        /// <summary>
        /// InvokeCurveReadWriteAvailable calls this for reading false.
        /// </summary>
        private void Sequence_GetCurveWritingAvailableRequest(SequenceContext context, int requestId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_GetCurveWritingAvailableRequest_Proxy_2050223c);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    );
		    }
        #endregion
        #region Method Sequence_CancelWriteCurve
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_CancelWriteCurve_Proxy_35d84147(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // The cancel-write proxy passes requestId alone.
          Sequence_CancelWriteCurve_Impl_35d84147(context, (int)parameters[0]);
        }
        
        /// <summary>
        /// This has the same shape as the cancel-read wrapper, bound to a different proxy.
        /// </summary>
        private void Sequence_CancelWriteCurve(SequenceContext context, int requestId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_CancelWriteCurve_Proxy_35d84147);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    );
        }
        #endregion
        #region Method Sequence_FilteringByExpression
        /// <summary>
        /// Runs the filter request in three steps: switch to the CoDIA thread, call the service,
        /// then raise the response code for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_FilteringByExpression_Impl_4be23bdd(SequenceContext context,
                                                          int requestId, 
                                                          PrireLin.DataTypes.EC.Implementations.BoExpression expression
                                                          )
        {
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // Only the service and responseArgs are kept across suspensions. The filtering request
          // returns no value that this body stores.
          IBoRecordFilteringServer service = null;
          
          object[] responseArgs = null;
          
          // There are two pops here, matching the two pushes in the save block. Adding a saved
          // local means adding both a push and a pop in mirrored order.
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            // After a step-0 suspension this restores null. After a step-1 suspension it restores
            // the filtering service found then.
            service = (IBoRecordFilteringServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          // The three-position layout is the same as in the query sequences, so a fourth resume
          // throws here too.
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_FilteringByExpression" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            // True means the switch is pending. The call returns through the save block with
            // service still null.
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              // This carries on into the service request in the same call because the switch
              // already completed.
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_FilteringByExpression" + context.RequestIdentifier);
            
            // Filtering and cancel filtering both obtain the record filtering service from the
            // manager.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoRecordFilteringService();
            
            if (service == null)
            {
              DbC.Fail(this, "Record filtering service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_FilteringByExpression" + context.RequestIdentifier);
            // expression is forwarded unchanged. A null expression reaches the service as null.
            service.FilterByExpressionRequest(context.RequestIdentifier
                                             , expression
                                             );
            context.Yield();
            if (context.WaitForResponse(2))
            {
              // Suspending at this point saves the service found at step 1, so the position-2
              // resume has it without a second lookup.
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          if (suspended)
          {
            context.PushObject(service);
            // Only service and responseArgs are saved here. The pop block reads responseArgs
            // first, then service.
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            ((object[])context.SequenceParameters)[1] = expression;
            // Both parameters are written back, so the proxy can unbox requestId and expression
            // again on resume.
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_FilteringByExpression" + context.RequestIdentifier);
          // A failed execution only logs a warning. The event below is raised in either case.
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // Filtering reports only the response code, with a one-element array holding an empty
          // string, whether or not the call succeeded.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          // The event has already been raised when the state reaches SERVICE, so subscribers may
          // run before this line.
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
		    
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_FilteringByExpression_Proxy_4be23bdd(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // Index 1 is cast to BoExpression. A null expression passes the cast, but an object of
          // another type throws.
          Sequence_FilteringByExpression_Impl_4be23bdd(context, (int)parameters[0], (PrireLin.DataTypes.EC.Implementations.BoExpression)parameters[1]);
        }
        
        /// <summary>
        /// The parameter order requestId, expression matches the proxy's indices 0 and 1.
        /// </summary>
        private void Sequence_FilteringByExpression(SequenceContext context, int requestId, PrireLin.DataTypes.EC.Implementations.BoExpression expression)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_FilteringByExpression_Proxy_4be23bdd);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    ,expression
                                    );
        }
        #endregion
        #region Method Sequence_CancelFiltering
        /// <summary>
        /// Cancels filtering through the record filtering service, using the same three-step
        /// suspend and resume pattern.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_CancelFiltering_Impl_19db1062(SequenceContext context,
                                                          int requestId
                                                          )
        {
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // This uses the same service interface as the filtering sequence but calls a different
          // request on it.
          IBoRecordFilteringServer service = null;
          
          object[] responseArgs = null;
          
          if (context.ExecutionPosition != 0)
          {
            // responseArgs is popped first because it was pushed last.
            responseArgs = (object[])context.PopObject();
            
            service = (IBoRecordFilteringServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          // As in every Impl here, positions past 2 are refused.
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_CancelFiltering" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            // This decides whether to unwind and wait for the switch or to go straight on to the
            // service call.
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_CancelFiltering" + context.RequestIdentifier);
            
            // The service is looked up at each run's step 1. It is not cached in a field of the
            // adapter.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoRecordFilteringService();
            
            if (service == null)
            {
              // No cancellation result is raised on this path. The caller gets no event for this
              // requestId.
              DbC.Fail(this, "Record filtering service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_CancelFiltering" + context.RequestIdentifier);
            // No filter run is named in the cancel request. The service receives only the request
            // identifier.
            service.CancelFilterRequest(context.RequestIdentifier);
            context.Yield();
            // When true, the body suspends and re-enters at position 2 once the cancellation
            // answers.
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          if (suspended)
          {
            context.PushObject(service);
            // Two pushes, mirrored by two pops at the start of the body.
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_CancelFiltering" + context.RequestIdentifier);
          // Logged with the Impl name and requestId. The event is still raised afterwards.
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // Cancellation reports only the response code, with the same one-element empty-string
          // payload as filtering.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          // This is reached only after the event, or never if the body returned early or
          // suspended.
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
		    
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_CancelFiltering_Proxy_19db1062(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // The cancel proxy has a single int parameter at index 0.
          Sequence_CancelFiltering_Impl_19db1062(context, (int)parameters[0]);
        }
        
        /// <summary>
        /// The wrapper stores requestId as the only parameter after the context.
        /// </summary>
        private void Sequence_CancelFiltering(SequenceContext context, int requestId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_CancelFiltering_Proxy_19db1062);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    );
		    }
        #endregion
        #region Method Sequence_CurveLoading
        /// <summary>
        /// Loads one curve from a file through the curve loading service, then raises the response
        /// code for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_CurveLoading_Impl_7c949db0(SequenceContext context,
                                                          int requestId, 
                                                          string filepath, 
                                                          string curveId
                                                          )
        {
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // The loading service keeps its own interface type. The stack slot for service is cast
          // back to it on every resume.
          IBoCurveLoadingServer service = null;
          
          object[] responseArgs = null;
          
          if (context.ExecutionPosition != 0)
          {
            // Two pops, the same as the other sequences that save only service and responseArgs.
            responseArgs = (object[])context.PopObject();
            
            service = (IBoCurveLoadingServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          // Three positions again. Position 2 leads straight to the response-code event.
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_CurveLoading" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            // A pending thread switch sends the body through the save block. That block writes all
            // three parameters back.
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_CurveLoading" + context.RequestIdentifier);
            
            // The loading service comes from the same manager as every other service in this
            // class.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoCurveLoadingService();
            
            if (service == null)
            {
              // If the service is missing, the body returns without an event, like the other
              // sequences shown.
              DbC.Fail(this, "Curve loading service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_CurveLoading" + context.RequestIdentifier);
            // filepath and curveId are forwarded unchanged. Any checks on them happen in the
            // service, not here.
            service.LoadCurveRequest(context.RequestIdentifier
                                    , filepath
                                    , curveId
                                    );
            context.Yield();
            // True means the load has not answered yet. The body resumes at position 2, skipping
            // both steps.
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            ((object[])context.SequenceParameters)[1] = filepath;
            ((object[])context.SequenceParameters)[2] = curveId;
            // All three parameters are written back in proxy order: requestId at 0, filepath at 1,
            // curveId at 2.
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_CurveLoading" + context.RequestIdentifier);
          // This logs on failure. The response code still reaches subscribers through the event
          // below.
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // Loading reports only the response code. The loaded data is not included in the
          // payload.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          // The run is marked finished after the event.
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
		    
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_CurveLoading_Proxy_7c949db0(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // Indices 1 and 2 are both strings, so swapping filepath and curveId in the wrapper
          // would go unnoticed by the casts.
          Sequence_CurveLoading_Impl_7c949db0(context, (int)parameters[0], (string)parameters[1], (string)parameters[2]);
        }
        
        /// <summary>
        /// The parameter order matches the proxy's three casts and the write-back in the Impl.
        /// </summary>
        private void Sequence_CurveLoading(SequenceContext context, int requestId, string filepath, string curveId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_CurveLoading_Proxy_7c949db0);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    ,filepath
                                    ,curveId
                                    );
        }
        #endregion
        #region Method Sequence_NewDataSet
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_NewDataSet_Proxy_12a6d567(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // The new data set proxy passes only requestId to its body.
          Sequence_NewDataSet_Impl_12a6d567(context, (int)parameters[0]);
        }
        
        /// <summary>
        /// This follows the usual wrapper shape with one parameter after the context.
        /// </summary>
        private void Sequence_NewDataSet(SequenceContext context, int requestId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_NewDataSet_Proxy_12a6d567);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    );
        }
        #endregion
        #region Method Sequence_OpenDataSet
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_OpenDataSet_Proxy_2d5985e8(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // This sequence takes filepath at index 0 and requestId at index 1, the reverse of most
          // others. Its wrapper passes them in the same order.
          Sequence_OpenDataSet_Impl_2d5985e8(context, (string)parameters[0], (int)parameters[1]);
        }
        
        /// <summary>
        /// filepath comes first here, unlike the usual requestId-first order. The public entry
        /// point swaps its arguments to fit.
        /// </summary>
        private void Sequence_OpenDataSet(SequenceContext context, string filepath, int requestId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_OpenDataSet_Proxy_2d5985e8);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          // Index 0 holds filepath and index 1 holds requestId, matching the proxy's casts.
          CoRoutine.ExecuteSequence(context
                                    ,filepath
                                    ,requestId
                                    );
        }
        #endregion
        #region Method Sequence_SaveAsDataSet
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_SaveAsDataSet_Proxy_bac62a07(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // Parameter order is filepath, append, requestId. The wrapper must keep this exact order
          // for the casts to succeed.
          Sequence_SaveAsDataSet_Impl_bac62a07(context, (string)parameters[0], (bool)parameters[1], (int)parameters[2]);
        }
        
        /// <summary>
        /// There are three parameters in the order filepath, append, requestId. requestId is the
        /// last index here, at 2.
        /// </summary>
        private void Sequence_SaveAsDataSet(SequenceContext context, string filepath, bool append, int requestId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_SaveAsDataSet_Proxy_bac62a07);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          // append is boxed as bool at index 1, where the proxy unboxes it with (bool).
          CoRoutine.ExecuteSequence(context
                                    ,filepath
                                    ,append
                                    ,requestId
                                    );
        }
        #endregion
        #region Method Sequence_SaveDataSet
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_SaveDataSet_Proxy_c5b90ca7(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // The modified-state proxy reads requestId from index 0 only.
          Sequence_SaveDataSet_Impl_c5b90ca7(context, (int)parameters[0]);
        }
        
        /// <summary>
        /// The save proxy takes only requestId, unlike the save-as proxy, which also takes a path
        /// and a flag.
        /// </summary>
        private void Sequence_SaveDataSet(SequenceContext context, int requestId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_SaveDataSet_Proxy_c5b90ca7);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    );
        }
        #endregion
        #region Method Sequence_GetModifiedState
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_GetModifiedState_Proxy_2b454bdb(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // This proxy has the same one-parameter shape as the other state queries.
          Sequence_GetModifiedState_Impl_2b454bdb(context, (int)parameters[0]);
        }
        
        /// <summary>
        /// This starts the modified-state sequence with requestId at index 0.
        /// </summary>
        private void Sequence_GetModifiedState(SequenceContext context, int requestId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_GetModifiedState_Proxy_2b454bdb);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    );
        }
        #endregion
        #region Method Sequence_GetOperationState
        /// <summary>
        /// Queries the operation state and raises the state info for requestId when the response
        /// succeeds.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_GetOperationState_Impl_5d21aeb6(SequenceContext context,
                                                          int requestId
                                                          )
        {
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // Operation state, incident history and operation mode all use this same service
          // interface.
          IBoOperationStateServer service = null;
          
          // The response code is kept as a CoDIAException, whose IsSuccess decides whether
          // stateInfo is sent.
          CoDIAException resultCode = null;
          
          // stateInfo is saved and restored across suspension like the other locals, but only its
          // value from the response is raised.
          PrireLin.DataTypes.EC.Implementations.BoOperationStateInfo stateInfo = null;
          
          object[] responseArgs = null;
          
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            // The cast succeeds for a null restored after a step-0 suspension as well as for a
            // stored state info.
            stateInfo = (PrireLin.DataTypes.EC.Implementations.BoOperationStateInfo)context.PopObject();
            resultCode = (CoDIAException)context.PopObject();
            
            service = (IBoOperationStateServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          // After position 2 the run has nothing left to do, so a further resume throws.
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_GetOperationState" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            // When true, the body saves four locals and returns until position 1.
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_GetOperationState" + context.RequestIdentifier);
            
            // The same getter is used in GetIncidentHistory and GetOperationModeRequest.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoOperationStateService();
            
            if (service == null)
            {
              // The run ends without an event, and the queue entry for this key has already been
              // removed.
              DbC.Fail(this, "Operation state service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_GetOperationState" + context.RequestIdentifier);
            // The request is keyed by RequestIdentifier, so the response is matched to this
            // context, not to the caller's requestId.
            service.GetOperationStateRequest(context.RequestIdentifier);
            context.Yield();
            // A pending response means the body suspends and re-enters at position 2.
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(resultCode);
            context.PushObject(stateInfo);
            // This is the last of four pushes and is popped first on resume.
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_GetOperationState" + context.RequestIdentifier);
          // This checks the execution result. The event is still decided by the response type
          // below.
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // Raises the operation state only when the result is a GetOperationStateResponse.
          // stateInfo is sent only if the response code is a success.
          if (context.ExecutionResult.Result is Clients.BoOperationStateClientData.GetOperationStateResponse)
          {
            // The response code is read through the AsyncResult view of the typed response.
            resultCode = ((context.ExecutionResult.Result as Clients.BoOperationStateClientData.GetOperationStateResponse) as AsyncResult).ResponseCode;
            // StateInfo is copied into the local, but it is placed in the payload only on success.
            stateInfo = (context.ExecutionResult.Result as Clients.BoOperationStateClientData.GetOperationStateResponse).StateInfo;
            _Owner.ControlPort.FireResultEvent(requestId
                                              ,resultCode
                                              ,resultCode.IsSuccess() ? new object[] { stateInfo } : null
                                              );
          }
          
          // The state is set once the result has been handled.
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
		    
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_GetOperationState_Proxy_5d21aeb6(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // This unboxes requestId for the operation state body.
          Sequence_GetOperationState_Impl_5d21aeb6(context, (int)parameters[0]);
        }
        
        /// <summary>
        /// A one-parameter wrapper, reached from InvokeGetOperationState with a null context.
        /// </summary>
        private void Sequence_GetOperationState(SequenceContext context, int requestId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_GetOperationState_Proxy_5d21aeb6);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    );
		    }
        #endregion
        #region Method Sequence_GetIncidentHistory
        /// <summary>
        /// Queries the incident history and raises it for requestId when the response succeeds.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_GetIncidentHistory_Impl_7cfdca88(SequenceContext context,
                                                          int requestId
                                                          )
        {
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // This is the same interface as in GetOperationState, but a different request is sent on
          // it.
          IBoOperationStateServer service = null;
          
          // The response code is restored as null on resume and set only from the history
          // response.
          CoDIAException resultCode = null;
          
          // The incident history uses the same operation state service as GetOperationState and
          // GetOperationMode.
          PrireLin.DataTypes.EC.Implementations.BoIncidentList history = null;
          
          object[] responseArgs = null;
          
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            // History is restored from the slot pushed third, popped second.
            history = (PrireLin.DataTypes.EC.Implementations.BoIncidentList)context.PopObject();
            resultCode = (CoDIAException)context.PopObject();
            
            service = (IBoOperationStateServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          // Positions above 2 throw, as in the other bodies.
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_GetIncidentHistory" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            // True means the CoDIA switch is still pending.
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_GetIncidentHistory" + context.RequestIdentifier);
            
            // The operation state service is fetched again for this run. Nothing from a
            // GetOperationState run is reused.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoOperationStateService();
            
            if (service == null)
            {
              DbC.Fail(this, "Operation state service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_GetIncidentHistory" + context.RequestIdentifier);
            // This asks for the incident history, keyed by RequestIdentifier.
            service.GetIncidentHistoryRequest(context.RequestIdentifier);
            context.Yield();
            // When the reply is pending, the body suspends and resumes at position 2.
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(resultCode);
            context.PushObject(history);
            // Four pushes: service, resultCode, history, responseArgs.
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_GetIncidentHistory" + context.RequestIdentifier);
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            // The warning names the history Impl and requestId. The event below may still be
            // raised.
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // Raises the history only when the result is a GetIncidentHistoryResponse. The payload
          // is null on failure.
          if (context.ExecutionResult.Result is Clients.BoOperationStateClientData.GetIncidentHistoryResponse)
          {
            resultCode = ((context.ExecutionResult.Result as Clients.BoOperationStateClientData.GetIncidentHistoryResponse) as AsyncResult).ResponseCode;
            // History is copied from the response and raised only when resultCode reports success.
            history = (context.ExecutionResult.Result as Clients.BoOperationStateClientData.GetIncidentHistoryResponse).History;
            _Owner.ControlPort.FireResultEvent(requestId
                                              ,resultCode
                                              ,resultCode.IsSuccess() ? new object[] { history } : null
                                              );
          }
          
          // The state becomes SERVICE after the history has been handled.
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
		    
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_GetIncidentHistory_Proxy_7cfdca88(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // This unboxes requestId for the history body.
          Sequence_GetIncidentHistory_Impl_7cfdca88(context, (int)parameters[0]);
        }
        
        /// <summary>
        /// The wrapper for the history query has the usual single-parameter shape.
        /// </summary>
        private void Sequence_GetIncidentHistory(SequenceContext context, int requestId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_GetIncidentHistory_Proxy_7cfdca88);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    );
		    }
        #endregion
        #region Method Sequence_GetOperationModeRequest
        /// <summary>
        /// Queries the operation mode and raises it for requestId when the response succeeds.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_GetOperationModeRequest_Impl_2d37b658(SequenceContext context,
                                                          int requestId
                                                          )
        {
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // This is the third sequence to use the operation state service.
          IBoOperationStateServer service = null;
          
          // This stays null until the operation mode response supplies a code.
          CoDIAException resultCode = null;
          
          // The enum starts at its default value. That value is raised only if the response below
          // sets it and reports success.
          PrireLin.DataTypes.EC.Enumerations.BoOperationMode opMode = new PrireLin.DataTypes.EC.Enumerations.BoOperationMode();
          
          object[] responseArgs = null;
          
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            // This restores the value pushed at suspension. That value is always the opMode local
            // itself, so the unboxing cast matches.
            opMode = (PrireLin.DataTypes.EC.Enumerations.BoOperationMode)context.PopObject();
            resultCode = (CoDIAException)context.PopObject();
            
            service = (IBoOperationStateServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          // A resume beyond position 2 is refused with ExecutionFinishedException.
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_GetOperationModeRequest" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            // This decides whether to unwind during the thread switch or to continue.
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_GetOperationModeRequest" + context.RequestIdentifier);
            
            // The service is looked up once per run at step 1 and carried to position 2 on the
            // stack.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoOperationStateService();
            
            if (service == null)
            {
              DbC.Fail(this, "Operation state service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_GetOperationModeRequest" + context.RequestIdentifier);
            // This asks the operation state service for the current mode.
            service.GetOperationModeRequest(context.RequestIdentifier);
            context.Yield();
            // A pending reply suspends the run until position 2.
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(resultCode);
            context.PushObject(opMode);
            // The opMode value is pushed in third place, so it is popped second.
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_GetOperationModeRequest" + context.RequestIdentifier);
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            // This logs failure of the execution. The response type test below still decides
            // whether an event goes out.
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // Raises the operation mode only when the result is a GetOperationModeResponse.
          if (context.ExecutionResult.Result is Clients.BoOperationStateClientData.GetOperationModeResponse)
          {
            // The response code is taken from the typed response through its AsyncResult view.
            resultCode = ((context.ExecutionResult.Result as Clients.BoOperationStateClientData.GetOperationModeResponse) as AsyncResult).ResponseCode;
            // OperationMode replaces the default value only inside this type-checked block.
            opMode = (context.ExecutionResult.Result as Clients.BoOperationStateClientData.GetOperationModeResponse).OperationMode;
            _Owner.ControlPort.FireResultEvent(requestId
                                              ,resultCode
                                              ,resultCode.IsSuccess() ? new object[] { opMode } : null
                                              );
          }
          
          // The state becomes SERVICE once the mode has been handled.
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
		    
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_GetOperationModeRequest_Proxy_2d37b658(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // Index 0 is unboxed as int for the mode query.
          Sequence_GetOperationModeRequest_Impl_2d37b658(context, (int)parameters[0]);
        }
        
        /// <summary>
        /// This starts the mode query. The public name InvokeGetOperationMode maps to this private
        /// method.
        /// </summary>
        private void Sequence_GetOperationModeRequest(SequenceContext context, int requestId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_GetOperationModeRequest_Proxy_2d37b658);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    );
		    }
        #endregion
        #region Method Sequence_SetOperationModeRequest
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_SetOperationModeRequest_Proxy_21540593(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // Index 1 is unboxed as BoOperationMode. Boxing in the wrapper keeps the enum type, so
          // the cast matches.
          Sequence_SetOperationModeRequest_Impl_21540593(context, (int)parameters[0], (PrireLin.DataTypes.EC.Enumerations.BoOperationMode)parameters[1]);
        }
        
        /// <summary>
        /// opMode is stored at index 1 after requestId.
        /// </summary>
        private void Sequence_SetOperationModeRequest(SequenceContext context, int requestId, PrireLin.DataTypes.EC.Enumerations.BoOperationMode opMode)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_SetOperationModeRequest_Proxy_21540593);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    ,opMode
                                    );
        }
        #endregion
        #region Method Sequence_ExportAll
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_ExportAll_Proxy_ef2e8aa9(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // Index 1 is unboxed as Guid, so invokeId must be passed as a Guid value, not as a
          // string or null.
          Sequence_ExportAll_Impl_ef2e8aa9(context, (int)parameters[0], (Guid)parameters[1], (string)parameters[2], (bool)parameters[3], (bool)parameters[4]);
        }
        
        /// <summary>
        /// The public entry point passes its arguments in the same order, so indices follow the
        /// signature.
        /// </summary>
        private void Sequence_ExportAll(SequenceContext context, int requestId, Guid invokeId, string exportPath, bool includeParameters, bool includeRecords)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_ExportAll_Proxy_ef2e8aa9);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          // This passes five values after the context, one for each cast in the proxy.
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    ,invokeId
                                    ,exportPath
                                    ,includeParameters
                                    ,includeRecords
                                    );
        }
        #endregion
        #region Method Sequence_ExportRecords
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_ExportRecords_Proxy_b0c111f9(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // recordNumbers is cast to uint[]. A null array passes the cast, but a different array
          // type throws InvalidCastException.
          Sequence_ExportRecords_Impl_b0c111f9(context, (int)parameters[0], (Guid)parameters[1], (string)parameters[2], (uint[])parameters[3], (bool)parameters[4], (bool)parameters[5]);
        }
        
        /// <summary>
        /// recordNumbers sits at index 3 between exportPath and includeParameters.
        /// </summary>
        private void Sequence_ExportRecords(SequenceContext context, int requestId, Guid invokeId, string exportPath, uint[] recordNumbers, bool includeParameters, bool includeRecords)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_ExportRecords_Proxy_b0c111f9);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    ,invokeId
                                    ,exportPath
                                    ,recordNumbers
                                    ,includeParameters
                                    ,includeRecords
                                    );
        }
        #endregion
        #region Method Sequence_ExportByExpression
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_ExportByExpression_Proxy_5fe0ce16(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // expression takes index 3 here, where the record export has its uint array.
          Sequence_ExportByExpression_Impl_5fe0ce16(context, (int)parameters[0], (Guid)parameters[1], (string)parameters[2], (PrireLin.DataTypes.EC.Implementations.BoExpression)parameters[3], (bool)parameters[4], (bool)parameters[5]);
        }
        
        /// <summary>
        /// The layout is the same as the record export apart from the type at index 3.
        /// </summary>
        private void Sequence_ExportByExpression(SequenceContext context, int requestId, Guid invokeId, string exportPath, PrireLin.DataTypes.EC.Implementations.BoExpression expression, bool includeParameters, bool includeRecords)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_ExportByExpression_Proxy_5fe0ce16);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    ,invokeId
                                    ,exportPath
                                    ,expression
                                    ,includeParameters
                                    ,includeRecords
                                    );
        }
        #endregion
        #region Method Sequence_CancelExport
        /// <summary>
        /// Cancels an export by invokeId and raises only the response code.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_CancelExport_Impl_d58867aa(SequenceContext context,
                                                          int requestId, 
                                                          Guid invokeId
                                                          )
        {
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // The exporting service is used here only to cancel. Export runs started elsewhere are
          // identified by invokeId.
          IBoRecordExportingServer service = null;
          
          object[] responseArgs = null;
          
          if (context.ExecutionPosition != 0)
          {
            // Two pops, matching the two pushes in the save block.
            responseArgs = (object[])context.PopObject();
            
            service = (IBoRecordExportingServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          // Position 2 is the last one handled. Beyond it the body throws.
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_CancelExport" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            // This unwinds during a pending switch and continues at once otherwise.
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_CancelExport" + context.RequestIdentifier);
            
            // The exporting service is fetched at step 1 on the CoDIA thread.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoRecordExportingService();
            
            if (service == null)
            {
              // No cancel result is raised when the service is missing.
              DbC.Fail(this, "Record exporting service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_CancelExport" + context.RequestIdentifier);
            // The cancel request targets the export identified by invokeId. The caller must pass
            // the same Guid it used to start that export.
            service.CancelExportRequest(context.RequestIdentifier
                                       , invokeId
                                       );
            context.Yield();
            // A pending cancel reply resumes the body at position 2.
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            ((object[])context.SequenceParameters)[1] = invokeId;
            // invokeId is written back as a boxed Guid at index 1, where the proxy unboxes it.
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_CancelExport" + context.RequestIdentifier);
          // This only logs. The event below is raised either way.
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // The cancel result is raised without a type check on the response, with the
          // empty-string payload used by the other response-code-only sequences.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          // The run is marked finished after the event.
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
		    
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_CancelExport_Proxy_d58867aa(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // Index 1 is unboxed to Guid. A null there throws, because Guid is a value type.
          Sequence_CancelExport_Impl_d58867aa(context, (int)parameters[0], (Guid)parameters[1]);
        }
        
        /// <summary>
        /// requestId and invokeId are passed in that order, matching the proxy.
        /// </summary>
        private void Sequence_CancelExport(SequenceContext context, int requestId, Guid invokeId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_CancelExport_Proxy_d58867aa);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    ,invokeId
                                    );
        }
        #endregion
        #region Method Sequence_ExtractRecords
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_ExtractRecords_Proxy_1f7fa03b(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // Three casts: int at 0, Guid at 1, uint[] at 2.
          Sequence_ExtractRecords_Impl_1f7fa03b(context, (int)parameters[0], (Guid)parameters[1], (uint[])parameters[2]);
        }
        
        /// <summary>
        /// recordIndexes is stored by reference at index 2.
        /// </summary>
        private void Sequence_ExtractRecords(SequenceContext context, int requestId, Guid invokeId, uint[] recordIndexes)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_ExtractRecords_Proxy_1f7fa03b);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    ,invokeId
                                    ,recordIndexes
                                    );
        }
        #endregion
        #region Method Sequence_ExtractByExpression
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_ExtractByExpression_Proxy_798e532c(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // expression at index 2 is cast to BoExpression. A null passes the cast.
          Sequence_ExtractByExpression_Impl_798e532c(context, (int)parameters[0], (Guid)parameters[1], (PrireLin.DataTypes.EC.Implementations.BoExpression)parameters[2]);
        }
        
        /// <summary>
        /// invokeId at index 1 tags the extraction for later cancellation.
        /// </summary>
        private void Sequence_ExtractByExpression(SequenceContext context, int requestId, Guid invokeId, PrireLin.DataTypes.EC.Implementations.BoExpression expression)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_ExtractByExpression_Proxy_798e532c);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    ,invokeId
                                    ,expression
                                    );
        }
        #endregion
        #region Method Sequence_CancelExtract
        /// <summary>
        /// Cancels an extraction by invokeId and raises only the response code.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_CancelExtract_Impl_a4c8b947(SequenceContext context,
                                                          int requestId, 
                                                          Guid invokeId
                                                          )
        {
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // The extracting service has its own interface, separate from the exporting service used
          // for CancelExport.
          IBoRecordExtractingServer service = null;
          
          object[] responseArgs = null;
          
          if (context.ExecutionPosition != 0)
          {
            // responseArgs comes off the stack first, mirroring its last-place push.
            responseArgs = (object[])context.PopObject();
            
            service = (IBoRecordExtractingServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          // This refuses resumes past the final position.
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_CancelExtract" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            // True means the switch is pending, and the body unwinds.
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_CancelExtract" + context.RequestIdentifier);
            
            // The extracting service comes from the manager at step 1.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoRecordExtractingService();
            
            if (service == null)
            {
              // The run ends here with no event for requestId.
              DbC.Fail(this, "Record exporting service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_CancelExtract" + context.RequestIdentifier);
            // Cancels the extraction identified by invokeId. It must match the Guid used to start
            // it.
            service.CancelExtractRequest(context.RequestIdentifier
                                        , invokeId
                                        );
            context.Yield();
            // A pending reply suspends the body until position 2.
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            ((object[])context.SequenceParameters)[1] = invokeId;
            // Both parameters are written back so the proxy can rebuild the call on resume.
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_CancelExtract" + context.RequestIdentifier);
          // The warning is logged, and the event below follows regardless.
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // Like CancelExport, this raises only the response code with the one-element
          // empty-string payload.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          // The run is marked finished after the cancel result is out.
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
		    
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_CancelExtract_Proxy_a4c8b947(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // This unboxes requestId and invokeId for the cancel-extract body.
          Sequence_CancelExtract_Impl_a4c8b947(context, (int)parameters[0], (Guid)parameters[1]);
        }
        
        /// <summary>
        /// The same shape as the cancel-export wrapper, bound to the extract proxy.
        /// </summary>
        private void Sequence_CancelExtract(SequenceContext context, int requestId, Guid invokeId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_CancelExtract_Proxy_a4c8b947);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    ,invokeId
                                    );
        }
        #endregion
        #region Method Sequence_GetDisplayConfig
        /// <summary>
        /// Reads the display configuration from the print config service and raises its Value for
        /// requestId on success.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_GetDisplayConfig_Impl_ccba081e(SequenceContext context,
                                                          int requestId
                                                          )
        {
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // The print config service supplies the display configuration.
          IBoPrintConfigServer service = null;
          
          // This holds the response code on the final pass and is restored as null on resume.
          CoDIAException resultCode = null;
          
          // Unlike the other sequences, the response holds a wrapper. Its Value is what gets
          // raised.
          PrireLin.DataTypes.EC.BoDisplayConfigValue config = null;
          
          object[] responseArgs = null;
          
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            // The cast to BoDisplayConfigValue succeeds for the null pushed at either suspension.
            config = (PrireLin.DataTypes.EC.BoDisplayConfigValue)context.PopObject();
            resultCode = (CoDIAException)context.PopObject();
            
            service = (IBoPrintConfigServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          // A fourth resume is refused here.
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_GetDisplayConfig" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            // This unwinds while the thread switch is pending.
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_GetDisplayConfig" + context.RequestIdentifier);
            
            // The print config service is fetched at step 1 and pushed if the body suspends.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoPrintConfigService();
            
            if (service == null)
            {
              // A missing service ends the run with no event for the caller.
              DbC.Fail(this, "Print config service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_GetDisplayConfig" + context.RequestIdentifier);
            // This requests the display configuration, keyed by RequestIdentifier.
            service.GetDisplayConfigRequest(context.RequestIdentifier);
            context.Yield();
            // A pending reply suspends until position 2.
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(resultCode);
            context.PushObject(config);
            // Four pushes, popped in reverse at the top of the body.
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_GetDisplayConfig" + context.RequestIdentifier);
          // A failed execution is traced here instead of being logged as a warning.
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            // The message text is fixed rather than taken from MethodBase, and requestId travels
            // in an object array.
            LogTrace.Method.Enter(this, "Sequence_GetDisplayConfig failed", new object[] { requestId });
          }
          
          if (context.ExecutionResult.Result is Clients.BoPrintConfigClientData.GetDisplayConfigResponse)
          {
            // The response code comes from the typed print config response.
            resultCode = ((context.ExecutionResult.Result as Clients.BoPrintConfigClientData.GetDisplayConfigResponse) as AsyncResult).ResponseCode;
            // config is the wrapper from the response. The payload built below uses its Value, or
            // null when config itself is null.
            config = (context.ExecutionResult.Result as Clients.BoPrintConfigClientData.GetDisplayConfigResponse).Config;
            // config.Value is read only on success, so a failed response never dereferences
            // config.
            _Owner.ControlPort.FireResultEvent(requestId
                                              ,resultCode
                                              ,resultCode.IsSuccess() ? new object[] { config == null ? null : config.Value } : null
                                              );
          }
          
          // The state becomes SERVICE once the configuration has been handled.
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
		    
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_GetDisplayConfig_Proxy_ccba081e(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // This unboxes requestId for the display config body.
          Sequence_GetDisplayConfig_Impl_ccba081e(context, (int)parameters[0]);
        }
        
        /// <summary>
        /// A one-parameter wrapper, reached from InvokeGetDisplayConfig with a null context.
        /// </summary>
        private void Sequence_GetDisplayConfig(SequenceContext context, int requestId)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_GetDisplayConfig_Proxy_ccba081e);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    );
		    }
        #endregion
        #region Method Sequence_SetDisplayConfig
        [
          SynchronousExecutionAllowedAttribute(),
          SequenceImplementationFoundAttribute(SequenceSynchronizationType.LOCK)
        ]
        private void Sequence_SetDisplayConfig_Proxy_6edca791(SequenceContext context)
        {
          object[] parameters = context.SequenceParameters;
          // Index 1 is cast to BoDisplayConfig. The getter instead raises the Value of a
          // BoDisplayConfigValue.
          Sequence_SetDisplayConfig_Impl_6edca791(context, (int)parameters[0], (PrireLin.DataTypes.EC.Implementations.BoDisplayConfig)parameters[1]);
        }
        
        /// <summary>
        /// config is boxed by reference at index 1. Changes the caller makes to that object
        /// afterwards are visible to the sequence.
        /// </summary>
        private void Sequence_SetDisplayConfig(SequenceContext context, int requestId, PrireLin.DataTypes.EC.Implementations.BoDisplayConfig config)
        {
          SequenceFunction sequenceFunc = new SequenceFunction(Sequence_SetDisplayConfig_Proxy_6edca791);
          if (context == null)
          {
            context = new SequenceContext();
          }
          if ( context.IsDisposed() )
            throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. " +
                                              "Re-create the SequenceContext object or set it to null to start sequence again.");
          context.ContextInformation.SequenceFunction = sequenceFunc;
          // Two values after the context, matching the proxy's two casts.
          CoRoutine.ExecuteSequence(context
                                    ,requestId
                                    ,config
                                    );
        }
        #endregion
        #endregion


        #region Service Event Implementations
        
        #region Event Handling for event 'CurveSetReaderEvent'
        public event CurveSetReaderEventHandler CurveSetReaderEvent
        {
          // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
          // cannot lose a delegate during the combine.
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          add
          {
            _curveSetReaderEvent+=value;
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          remove
          {
            _curveSetReaderEvent-=value;
          }
        }
        
        #endregion

        #region Event Handling for event 'GlobalInfoReaderEvent'
        /// <summary>
        /// The same synchronized pattern as CurveSetReaderEvent. Adding one handler twice combines
        /// it twice, and each removal takes out one occurrence.
        /// </summary>
        public event GlobalInfoReaderEventHandler GlobalInfoReaderEvent
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          add
          {
            _globalInfoReaderEvent+=value;
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          remove
          {
            _globalInfoReaderEvent-=value;
          }
        }
        
        #endregion

        #region Event Handling for event 'CurveSetListReaderEvent'
        /// <summary>
        /// Removing a handler that was never added leaves the field as it was, because subtracting
        /// an absent delegate returns the original.
        /// </summary>
        public event CurveSetListReaderEventHandler CurveSetListReaderEvent
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          add
          {
            _curveSetListReaderEvent+=value;
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          remove
          {
            _curveSetListReaderEvent-=value;
          }
        }
        
        #endregion

        #region Event Handling for event 'ReadSettingsReaderEvent'
        /// <summary>
        /// All these Synchronized accessors lock the same instance monitor. A subscribe on one
        /// event therefore waits while another event's accessor runs.
        /// </summary>
        public event ReadSettingsReaderEventHandler ReadSettingsReaderEvent
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          add
          {
            _readSettingsReaderEvent+=value;
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          remove
          {
            _readSettingsReaderEvent-=value;
          }
        }
        
        #endregion

        #region Event Handling for event 'SpecialRecordsReaderEvent'
        /// <summary>
        /// This stores handlers in the special records field only. Nothing added here reaches the
        /// sequential records delegates.
        /// </summary>
        public event SpecialRecordsReaderEventHandler SpecialRecordsReaderEvent
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          add
          {
            _specialRecordsReaderEvent+=value;
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          remove
          {
            _specialRecordsReaderEvent-=value;
          }
        }
        
        #endregion

        #region Event Handling for event 'CustomParametersReaderEvent'
        /// <summary>
        /// This combines into the custom parameters field under the instance lock.
        /// </summary>
        public event CustomParametersReaderEventHandler CustomParametersReaderEvent
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          add
          {
            _customParametersReaderEvent+=value;
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          remove
          {
            _customParametersReaderEvent-=value;
          }
        }
        
        #endregion

        #region Event Handling for event 'SequentialRecordsReaderEvent'
        /// <summary>
        /// The sequential records event has its own handler type, different from the counter
        /// handler type used by the two count events.
        /// </summary>
        public event SequentialRecordsReaderEventHandler SequentialRecordsReaderEvent
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          add
          {
            _sequentialRecordsReaderEvent+=value;
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          remove
          {
            _sequentialRecordsReaderEvent-=value;
          }
        }
        
        #endregion

        #region Event Handling for event 'CyclicReadSettingsReaderEvent'
        /// <summary>
        /// This keeps cyclic settings subscribers apart from ReadSettingsReaderEvent subscribers,
        /// because each event writes only to its own field.
        /// </summary>
        public event CyclicReadSettingsReaderEventHandler CyclicReadSettingsReaderEvent
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          add
          {
            _cyclicReadSettingsReaderEvent+=value;
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          remove
          {
            _cyclicReadSettingsReaderEvent-=value;
          }
        }
        
        #endregion

        #region Event Handling for event 'SequentialRecordsViewCountReaderEvent'
        /// <summary>
        /// This event and SequentialRecordsTotalCountReaderEvent accept the same delegate type. A
        /// handler added to both is stored in both fields and is not shared between them.
        /// </summary>
        public event SequentialRecordsCounterReaderEventHandler SequentialRecordsViewCountReaderEvent
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          add
          {
            _sequentialRecordsViewCountReaderEvent+=value;
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          remove
          {
            _sequentialRecordsViewCountReaderEvent-=value;
          }
        }
        
        #endregion

        #region Event Handling for event 'SequentialRecordsTotalCountReaderEvent'
        /// <summary>
        /// This writes to the total count field. Adding a handler here leaves the view count field
        /// untouched.
        /// </summary>
        public event SequentialRecordsCounterReaderEventHandler SequentialRecordsTotalCountReaderEvent
        {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          add
          {
            _sequentialRecordsTotalCountReaderEvent+=value;
          }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
          remove
          {
            _sequentialRecordsTotalCountReaderEvent-=value;
          }
        }
        
        #endregion


        #endregion

    }
}
