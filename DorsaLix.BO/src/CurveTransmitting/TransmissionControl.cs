/*
 * Turns curve read and write jobs into binary-transfer requests, runs them through a
 * CurveCommunicator, and maps the communicator's events and responses back onto job state and
 * decoded results. The constructor caches codec and protocol arguments, the snapped-parameter map
 * and the resolution limits from the description model, then subscribes the request handlers.
 * RunJob builds a request with one part per request-data group, records the request-to-job pair in
 * _Jobs and starts it; each event handler looks the job up in that table to set its queue
 * position, progress or state. CompleteJob removes the pair and either records cancel or failure,
 * or decodes all response parts into parameters, curves, tank traces, an error document or
 * per-curve write outcomes. Decoding is per item: a curve, parameter or tank trace that fails is
 * logged and dropped while the rest of the job still completes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using PrireLin.DataTypes;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Interfaces;
using PrireLin.DataTypes.Enumerations;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.Helper;
using DorsaLix.BO.DescriptionServices;
using DorsaLix.BO.Calculation;
using LORVINOR.CoDIA.OCPBase;

using static PrireLin.Trace;
using Trace = PrireLin.Trace;
using TankTraceSet = PrireLin.DataTypes.EC.Implementations.BoTankTraceSet;
using TankTrace = PrireLin.DataTypes.EC.Implementations.BoTankTrace;

namespace DorsaLix.BO.CurveTransmitting {
   public class TransmissionControl: IDisposable {

      /// <summary>
      /// Written as XUnit into each property set and into the written CaCurveXY built by this
      /// class, so the X range of every request it sends is expressed in this single unit code.
      /// </summary>
      private static readonly ushort METER_UNIT_CODE = 1010;

      /// <summary>
      /// Created in the constructor; its seven request events are subscribed there and unsubscribed
      /// in Dispose, and all transport work goes through it.
      /// </summary>
      protected CurveCommunicator _Communicator = null;
      protected DescriptionModel _DescriptionModel = null;
      protected Calculation.CalculationManager _CalculationManager = null;

      /// <summary>
      /// Codec argument name to typed literal value, filled once from the description and handed to
      /// each ParameterDecoder, CurveDecoder and TankTraceLineDecoder. Hashtable.Add throws on a
      /// repeated name, so duplicate argument names in the description make the constructor throw.
      /// </summary>
      protected Hashtable _CodecArguments = null;
      /// <summary>
      /// Protocol argument name to typed value; the same table instance is assigned as Arguments on
      /// each request data built here, read and write alike, so it is shared by all of them.
      /// </summary>
      protected Hashtable _ProtocolArguments = null;
      /// <summary>
      /// Maps each snapped parameter's UniqueId to its MappedId; attached to SM, map vector,
      /// reference and write request data, but not to the tank-trace request data.
      /// </summary>
      protected Hashtable _SnappedParameters = null;
      /// <summary>
      /// Resolution limits read once from the measurement description and copied unchanged into
      /// every property set built by the Build*PropertySet methods.
      /// </summary>
      protected float _XMaxDecimation = 0;
      protected uint _XMaxPoints = 0;
      /// <summary>
      /// CurveRequest to CurveJob. A pair is added in RunJob and removed in CompleteJob or on a
      /// failed start; handlers treat a request without a pair as a job that has already finished.
      /// </summary>
      protected Hashtable _Jobs = null;

      /// <summary>
      /// Needs a description model whose CurveSet has Transmission codec, protocol and
      /// snapped-parameter sections and a Measurement.Resolution, since all are dereferenced
      /// without checks. The communicator is created and subscribed last, after every cached table
      /// exists, so any event it raises afterwards finds the tables populated.
      /// </summary>
      public TransmissionControl(DescriptionModel descModel
         , Calculation.CalculationManager calcManager
         , IModuleServiceProvider serviceProvider) {

         Log.Notice(this, "MethodEnter: TransmissionControl");

         _DescriptionModel = descModel;
         _CalculationManager = calcManager;

         _Jobs = new Hashtable();

         _CodecArguments = new Hashtable();
         foreach (var argDesc in _DescriptionModel.Root.CurveSet.Transmission.Codec.Arguments) {
            _CodecArguments.Add(argDesc.Name, argDesc.Literal.TypedValue);
         }

         // Capacity is preset to the number of snapped-parameter descriptions; a repeated UniqueId
         // makes Add throw.
         _SnappedParameters = new Hashtable(_DescriptionModel.Root.CurveSet.Transmission.SnappedParameters.Length);
         foreach (var snappedParameterDesc in _DescriptionModel.Root.CurveSet.Transmission.SnappedParameters) {
            _SnappedParameters.Add(snappedParameterDesc.UniqueId, snappedParameterDesc.MappedId);
         }

         _ProtocolArguments = new Hashtable();
         foreach (var argDesc in _DescriptionModel.Root.CurveSet.Transmission.Protocol.Arguments) {
            _ProtocolArguments.Add(argDesc.Name, argDesc.Literal.TypedValue);
         }

         _XMaxDecimation = _DescriptionModel.Root.CurveSet.Measurement.Resolution.XMaxDecimation;
         _XMaxPoints = _DescriptionModel.Root.CurveSet.Measurement.Resolution.XMaxPoints;

         // The service provider is passed only to the communicator; this class uses it nowhere
         // else.
         _Communicator = new CurveCommunicator(serviceProvider);
         _Communicator.RequestAdvanced += HandleRequestAdvanced;
         _Communicator.RequestCompleted += HandleRequestCompleted;
         _Communicator.RequestEnqueued += HandleRequestEnqueued;
         _Communicator.RequestExecutionStarted += HandleRequestExecutionStarted;
         _Communicator.RequestFailed += HandleRequestFailed;
         _Communicator.RequestProgressChanged += HandleRequestProgressChanged;
         _Communicator.RequestCanceled += HandleRequestCanceled;

         LogTrace.Method.TerminateNormally(this, "TransmissionControl");
      }

      /// <summary>
      /// Only the disposing path does work: it detaches the seven handlers so the communicator no
      /// longer calls back into this instance. The communicator itself is neither deactivated nor
      /// disposed here, and the finalizer path (disposing false) only logs.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
         Log.Notice(this, "MethodEnter: Dispose");
         if (disposing) {
            Log.Notice(this, "MethodEnter: Disposing");
            //Dispose of managed ressources.
            if (_Communicator != null) {
               _Communicator.RequestAdvanced -= HandleRequestAdvanced;
               _Communicator.RequestCompleted -= HandleRequestCompleted;
               _Communicator.RequestEnqueued -= HandleRequestEnqueued;
               _Communicator.RequestExecutionStarted -= HandleRequestExecutionStarted;
               _Communicator.RequestFailed -= HandleRequestFailed;
               _Communicator.RequestProgressChanged -= HandleRequestProgressChanged;
               _Communicator.RequestCanceled -= HandleRequestCanceled;
            }
         }
         LogTrace.Method.TerminateNormally(this, "Dispose");
      }

      /// <summary>
      /// Standard dispose pattern: runs the managed cleanup, then tells the runtime not to run the
      /// finalizer for this instance.
      /// </summary>
      public void Dispose() {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Runs only when Dispose was never called; with disposing false nothing but logging happens.
      /// </summary>
      ~TransmissionControl() {
         Dispose(false);
      } 

      /// <summary>
      /// Pass-throughs to the communicator; this class keeps no activation state of its own.
      /// </summary>
      public void Activate() {
         _Communicator.Activate();
      }

      public void Deactivate() {
         _Communicator.Deactivate();
      }

      /// <summary>
      /// Called once per response part by BuildReadResult. parameters and curves accumulate across
      /// parts, while tankTraceSet and errorDoc are passed by ref so the first part that carries
      /// them creates the objects and later parts write into the same ones. Parameters are decoded
      /// first because the resulting parameterSet is needed by the curve and tank-trace decoders.
      /// </summary>
      protected virtual void DecodeReadResult(CaBinaryTransferResponseDataRead responseData
         , ArrayList parameters
         , ArrayList curves
         , ref BoTankTraceSet tankTraceSet
         , ref BoErrorDoc errorDoc) {

         // The returned set is keyed by UniqueId and built from the whole accumulated list, so it
         // also holds parameters decoded from earlier parts of the same request.
         Hashtable parameterSet = DecodeReadResultParameter(parameters, responseData);

         object caTankTraces, caErrorDoc;
         // Splits the part into a curve-id table plus the raw tank-trace and error-document
         // objects; each of the two may come back null, a failure object or data.
         Hashtable caCurves = ExtractReadCurves(responseData, out caTankTraces, out caErrorDoc);

         DecodeReadResultCurves(caCurves, curves, parameterSet);
         DecodeReadResultTankTrace(caTankTraces, parameterSet, ref tankTraceSet);
         DecodeReadResultErrorDoc(caErrorDoc, ref errorDoc);
      }

      /// <summary>
      /// Leaves errorDoc untouched when the part had no error document. Otherwise it creates the
      /// document on first use and records either the reported exception, the raw bytes as text, or
      /// an exception naming the unexpected type.
      /// </summary>
      private void DecodeReadResultErrorDoc(object caErrorDoc, ref BoErrorDoc errorDoc) {
         if (caErrorDoc != null) {
            errorDoc = errorDoc ?? new BoErrorDoc();
            // 要求に対するエラー
            if (caErrorDoc is CoDIAException) {
               errorDoc.Error = (CoDIAException)caErrorDoc;
            } else if (caErrorDoc is CaErrorDocData) {
               CaErrorDocData errDocument = (CaErrorDocData)caErrorDoc;
               // BitConverter.ToString renders the bytes as hyphen-separated hex pairs; for
               // example bytes 0x01, 0xAB give "01-AB".
               errorDoc.Data = BitConverter.ToString(errDocument.array);
            } else {
               errorDoc.Error = new CoDIAException($"Unrecognized errorDoc result type {caErrorDoc.GetType()}.");
            }
         }
      }

      /// <summary>
      /// Does nothing when the part carried no tank traces. A failure object or an unknown type is
      /// stored in LinesError; a CaTankTraces marks fill levels valid, copies the summary values,
      /// decodes the markers and then decodes each trace line separately.
      /// </summary>
      private void DecodeReadResultTankTrace(object caTankTraces, Hashtable parameterSet, ref BoTankTraceSet tankTraceSet) {
         if (caTankTraces != null) {
            tankTraceSet = tankTraceSet ?? new BoTankTraceSet();
            if (caTankTraces is CoDIAException) {
               tankTraceSet.LinesError = (CoDIAException)caTankTraces;
            } else if (caTankTraces is CaTankTraces) {
               var caTankTrace = caTankTraces as CaTankTraces;

               // Set only on this branch, so a set that exists only because of an error result
               // keeps its default value for this flag.
               tankTraceSet.FillLevelsValid = true;
               tankTraceSet.MaxLevelDistFromTtMm = caTankTrace.MaxLevelDistFromTtMm;
               tankTraceSet.MultiEchoPosMmValue = caTankTrace.MultiEchoPosMmValue;
               tankTraceSet.ReliableCount = caTankTrace.ReliableCount;
               tankTraceSet.ParameterTTStatusEnumValueNotActive = ((CaTankTraces)caTankTraces).ParameterTTStatusNotActiveEnumValue;

               // Runs before the per-trace loop; the loop reads ParameterLevelMrk and
               // ParameterBottomMrk from tankTraceSet, which this method does not assign itself.
               TankTraceMarkerSetDecoder.Execute(tankTraceSet, caTankTrace, parameterSet);

               // One line decoder, built from the codec arguments, is shared by all traces of this
               // response.
               var codec = new TankTraceLineDecoder(_CodecArguments);

               // Each trace has its own try block, so a missing target description, an unset
               // marker parameter or a decoder error drops only that trace and the loop goes on.
               for (int i = 0; i < caTankTrace.TankTraces.Length; i++) {
                  CaTankTrace fwTankTrace = caTankTrace.TankTraces[i];
                  try {
                     // Throws for a target type it does not map and returns null when the
                     // description has no target of the mapped kind; both cases end in the catch
                     // below.
                     TargetDesc targetDesc = LookupTargetByCaTargetType(fwTankTrace.TargetType);
                     if (targetDesc == null) {
                        throw new CoDIAException(string.Format("No appropriate target description found for target type {0}.",
                           fwTankTrace.TargetType));
                     }

                     TankTrace tankTrace = new TankTrace(targetDesc.UniqueId);
                     // Stays (0,0) for the detection target types, which have no case in the
                     // switch below.
                     PointF baselineMarkerPoint = new PointF();
                     double baselineMarkerBinPosition = 0;
                     float baselineMarkerValue = 0;
                     // The baseline point uses the converted marker position for both X and Y. For
                     // example, if GetMeterValue returns 2.5 for the level marker, the point
                     // passed to the decoder is (2.5, 2.5).
                     switch (fwTankTrace.TargetType) {
                        case CaTargetType.Level:
                           baselineMarkerValue = (float)tankTraceSet.ParameterLevelMrk.UIValue;
                           baselineMarkerBinPosition = StaticHelper.GetMeterValue(tankTraceSet.ParameterLevelMrk.Unit, baselineMarkerValue);
                           baselineMarkerPoint = new PointF((float)baselineMarkerBinPosition, (float)baselineMarkerBinPosition);
                           break;
                        // The multi-echo baseline comes from the response's MultiEchoPosMmValue
                        // with unit "mm" rather than from a marker parameter; baselineMarkerValue
                        // stays 0 here and is not read afterwards.
                        case CaTargetType.MultiEcho:                          
                              baselineMarkerBinPosition = StaticHelper.GetMeterValue("mm", caTankTrace.MultiEchoPosMmValue);
                              baselineMarkerPoint = new PointF((float)baselineMarkerBinPosition, (float)baselineMarkerBinPosition);
                           break;
                        case CaTargetType.Bottom:
                           baselineMarkerValue = (float)tankTraceSet.ParameterBottomMrk.UIValue;
                           baselineMarkerBinPosition = StaticHelper.GetMeterValue(tankTraceSet.ParameterBottomMrk.Unit, baselineMarkerValue);
                           baselineMarkerPoint = new PointF((float)baselineMarkerBinPosition, (float)baselineMarkerBinPosition);
                           break;
                     }

                     codec.Execute(tankTrace, fwTankTrace, parameterSet, baselineMarkerPoint);
                     // Reached only after decoding succeeded, so a trace that throws is never
                     // added half-filled.
                     tankTraceSet.AddTankTrace(tankTrace);
                  } catch (Exception e) {
                     PrireLin.Trace.CatchedException(this, e);
                     PrireLin.Trace.Error(this, string.Format("Failed to decode tank trace (type={0})", fwTankTrace.TargetType), e);
                     // proceed with next trace
                  }
               }
            } else {
               // An unexpected payload type is recorded on the set rather than thrown, so the job
               // still completes with the other results.
               tankTraceSet.LinesError = new CoDIAException(string.Format("Unrecognized tank trace lines result type {0}.", caTankTraces.GetType()));
            }
         }
      }

      /// <summary>
      /// Produces one BoCurve per table entry: a failure object gives a curve that carries only
      /// Error, XY and plain curve data are decoded with the parameter set, and any other value
      /// type is dropped without logging.
      /// </summary>
      private void DecodeReadResultCurves(Hashtable caCurves, ArrayList curves, Hashtable parameterSet) {

         var codec = new CurveDecoder(_DescriptionModel, _CalculationManager, _CodecArguments);

         foreach (DictionaryEntry entry in caCurves) {
            try {
               // The key is the curve description's UniqueId placed there by ExtractReadCurves; a
               // non-string key makes the cast throw, which the catch below turns into a skipped
               // entry.
               var boCurve = new BoCurve((string)entry.Key);
               // Failed reads still yield a curve object, so the caller can tell which requested
               // curve failed and why.
               if (entry.Value is CoDIAException) {
                  boCurve.Error = (CoDIAException)entry.Value;
               } else if (entry.Value is CaCurveXY) {
                  codec.Execute(boCurve, entry.Value as CaCurveXY, parameterSet);
               } 
               // CaBinaryTransferResultDataReadSMData result returns CaCurve
               else if (entry.Value is CaCurve) {
                  codec.Execute(boCurve, entry.Value as CaCurve, parameterSet);
               } else {
                  boCurve = null;
               }
               if (boCurve != null) {
                  curves.Add(boCurve);
               }
            } catch (Exception e){
               Trace.CatchedException(this, e);
               Trace.Error(this, $"Failed to decode curve (id={entry.Key})", e);
               // proceed with next curve
            }
         }
      }

      /// <summary>
      /// Decodes every parameter of the part, adds the results to the shared list, then returns a
      /// UniqueId lookup over the whole list. An entry holding an exception becomes a parameter
      /// with Bad quality and no decoded value; entries of any other unknown type are dropped.
      /// </summary>
      private Hashtable DecodeReadResultParameter(ArrayList parameters, CaBinaryTransferResponseDataRead responseData) {

         var codec = new ParameterDecoder(_CodecArguments);

         foreach (DictionaryEntry entry in responseData.Parameters) {
            try {
               var boParameter = new BoParameter((string)entry.Key);
               if (entry.Value is CoDIAException) {
                  boParameter.Quality = CaParameterQuality.Bad;
               } else if (entry.Value is CaParameter) {
                  codec.Execute(boParameter, (CaParameter)entry.Value);
               } else {
                  boParameter = null;
               }
               if (boParameter != null) {
                  parameters.Add(boParameter);
               }
            } catch (Exception e) {
               Trace.CatchedException(this, e);
               Trace.Error(this, $"Failed to decode parameter (id={entry})", e);
               // proceed with next parameter
            }
         }
         // A UniqueId that appears twice in the accumulated list makes Add throw; nothing here
         // catches that, so it ends the read in CompleteJob and fails the job.
         var parameterSet = new Hashtable();
         foreach (BoParameter parameter in parameters) {
            parameterSet.Add(parameter.UniqueId, parameter);
         }
         return parameterSet;
      }

      /// <summary>
      /// Never throws to the caller: an invalid or null job, a build error or a communicator error
      /// all end in CatastropheFailJob, so a caller learns of failure only through the job's state.
      /// </summary>
      public void RunJob(CurveJob job) {
         Log.Notice(this, "MethodEnter: RunJob");
         CurveRequest request = null;
         bool requestBuilt = false;
         try {
            // If this check throws for a null job, the catch hands null to CatastropheFailJob,
            // which returns at once.
            DbC.RequireParameterNotNull(this, job);

            if (job is CurveReadJob) {
               // BuildReadRequest
               request = BuildReadRequest(job as CurveReadJob);
            } else if (job is CurveWriteJob) {
               request = BuildWriteRequest(job as CurveWriteJob);
            } else {
               Error(this, $"Invalid curve job type (type={job.GetType()})");
               throw new CoDIAException($"Invalid curve job type {job.GetType()}.");
            }

            // Registered before SetStarted and RunRequest so that events raised while the request
            // is being started already find the job in the table.
            _Jobs.Add(request, job);
            // Marks that the pair exists, so the catch removes only an entry that was actually
            // added; if Add itself threw, there is nothing to remove.
            requestBuilt = true;

            job.SetStarted();

            _Communicator.RunRequest(request);

            LogTrace.Method.TerminateNormally(this, "RunJob");
         } catch (Exception e) {
            Trace.CatchedException(this, e);
            if (requestBuilt) {
               // Removed before failing the job, so any later event for this request is ignored as
               // an already finished job.
               _Jobs.Remove(request);
            }
            CatastropheFailJob(job, e);
            LogTrace.Method.TerminateAbnormal(this, "RunJob", e.Message);
         }
      }


      /// <summary>
      /// Finds the request by scanning _Jobs for an entry whose value is this job object (reference
      /// equality). If none is found the job counts as finished and the call returns quietly;
      /// unlike RunJob, any exception is logged and rethrown.
      /// </summary>
      public void CancelJob(CurveJob job) {
         Log.Notice(this, "MethodEnter: CancelJob");
         try {
            CurveRequest request = null;

            DbC.RequireParameterNotNull(this, job);
            foreach (DictionaryEntry entry in _Jobs) {
               if (job == entry.Value) {
                  request = (CurveRequest)entry.Key;
                  break;
               }
            }
            if (request == null) {
               Log.Warn(this, "Job already finished");
               LogTrace.Method.TerminateNormally(this, "CancelJob");
               return;
            }

            // Only marks the job as canceling; the final Canceled state is set by CompleteJob once
            // the request reports Canceled as its overall state.
            job.SetCanceling();
            _Communicator.CancelRequest(request);

            LogTrace.Method.TerminateNormally(this, "CancelJob");
         } catch (Exception e) {
            Trace.CatchedException(this, e);
            LogTrace.Method.TerminateAbnormal(this, "CancelJob", e.Message);
            throw;
         }
      }


      /// <summary>
      /// Creates one request part per request-data entry, in the order BuildReadRequestData returns
      /// them; any failure is logged and rethrown to RunJob.
      /// </summary>
      protected virtual CurveReadRequest BuildReadRequest(CurveReadJob job) {
         Log.Notice(this, "MethodEnter: BuildReadRequest");
         try {
            CurveReadRequest request = new CurveReadRequest(job);

            var requestData = BuildReadRequestData(job);
            // Loop
            foreach (CaBinaryTransferRequestData requestPartData in requestData) {
               CurveReadRequestPart requestPart = new CurveReadRequestPart(request, requestPartData);
               request.RequestParts.Add(requestPart);
            }

            LogTrace.Method.TerminateNormally(this, "BuildReadRequest");

            return request;
         } catch (Exception e) {
            Trace.CatchedException(this, e);
            LogTrace.Method.TerminateAbnormal(this, "BuildReadRequest", e.Message);
            throw;
         }
      }

      /// <summary>
      /// Iterates the values of the per-kind table, whose order Hashtable does not define; since
      /// BuildWriteRequestData accepts only map vectors, the table holds at most one entry.
      /// </summary>
      protected virtual CurveWriteRequest BuildWriteRequest(CurveWriteJob job) {
         Log.Notice(this, "MethodEnter: BuildWriteRequest");
         try {
            CurveWriteRequest request = new CurveWriteRequest(job);

            var requestData = BuildWriteRequestData(job);
            foreach (var entry in requestData.Values) {
               CaBinaryTransferRequestData requestPartData = (CaBinaryTransferRequestData)entry;
               CurveWriteRequestPart requestPart = new CurveWriteRequestPart(request, requestPartData);
               request.RequestParts.Add(requestPart);
            }

            LogTrace.Method.TerminateNormally(this, "BuildWriteRequest");

            return request;
         } catch (Exception e) {
            Trace.CatchedException(this, e);
            LogTrace.Method.TerminateAbnormal(this, "BuildWriteRequest", e.Message);
            throw;
         }
      }
      

      /// <summary>
      /// Groups the requested curves by kind into separate SM, map vector and reference request
      /// data, each created only when needed, and adds a tank-trace request data when the job asks
      /// for it. The result list fixes the order of the request parts.
      /// </summary>
      protected ArrayList BuildReadRequestData(CurveReadJob job) {
         Log.Notice(this, "MethodEnter: BuildReadRequestData");
         try {
            CaBinaryTransferRequestDataRead requestDataSmCurve = null;
            CaBinaryTransferRequestDataRead requestDataMapVector = null;
            CaBinaryTransferRequestDataRead requestDataTankTrace = null;
            CaBinaryTransferRequestDataRead requestDataRefCurve = null;

            // With no curve ids, an SM request data with no property sets is still created so the
            // job's parameters have a request to travel in.
            if (job.CurveIds.Length == 0) {
               requestDataSmCurve = new CaBinaryTransferRequestDataRead();
               requestDataSmCurve.Parameters = new string[0];
               requestDataSmCurve.BlockInstance = 0;
               requestDataSmCurve.Arguments = _ProtocolArguments;
               requestDataSmCurve.SnappedParameters = _SnappedParameters;
            } else {
               foreach (string curveId in job.CurveIds) {
                  AddCurveToReadRequestData(job, curveId, ref requestDataSmCurve, ref requestDataMapVector, ref requestDataRefCurve);
               }
            }

            // Parameter ids go on exactly one request data, the first present of SM, map vector,
            // reference. For example, a job with one map vector and one reference curve gets its
            // parameters on the map vector data only.
            if (requestDataSmCurve != null) {
               requestDataSmCurve.Parameters = job.ParameterIds;
            } else if (requestDataMapVector != null) {
               requestDataMapVector.Parameters = job.ParameterIds;
            } else if (requestDataRefCurve != null) {
               requestDataRefCurve.Parameters = job.ParameterIds;
            }

            // The tank-trace request data gets no SnappedParameters and no parameter ids, only its
            // property sets, block instance and protocol arguments.
            if (job.ReadTankTraces) {
               requestDataTankTrace = new CaBinaryTransferRequestDataRead();
               var propSetTankTrace = BuildReadTankTracesPropertySet(job);
               requestDataTankTrace.Add(propSetTankTrace);
               // The error-document property set travels in the tank-trace request data, so
               // ErrorDocReq has an effect only when ReadTankTraces is also set.
               if ( job.ErrorDocReq) {
                  var propSetErrorDoc = BuildErrorDocPropertySet(job);
                  requestDataTankTrace.Add(propSetErrorDoc);
               }
               requestDataTankTrace.BlockInstance = 0;
               requestDataTankTrace.Arguments = _ProtocolArguments;
            }

            // Part order is map vector, SM, reference, tank trace. For example, one SM curve, one
            // reference curve and tank traces give three parts: [SM, reference, tank trace].
            ArrayList binaryTransferRequestData = new ArrayList();
            if (requestDataMapVector != null)
               binaryTransferRequestData.Add(requestDataMapVector);
            if (requestDataSmCurve != null)
               binaryTransferRequestData.Add(requestDataSmCurve);
            if (requestDataRefCurve != null)
               binaryTransferRequestData.Add(requestDataRefCurve);
            if (requestDataTankTrace != null)
               binaryTransferRequestData.Add(requestDataTankTrace);

            LogTrace.Method.TerminateNormally(this, "BuildReadRequestData");

            return binaryTransferRequestData;
         } catch (Exception e) {
            Trace.CatchedException(this, e);
            LogTrace.Method.TerminateAbnormal(this, "BuildReadRequestData", e.Message);
            throw;
         }
      }

      /// <summary>
      /// Adds one property set for the curve to the request data of its kind, creating that request
      /// data on first use with empty parameters, block instance 0, the protocol arguments and the
      /// snapped parameters. Diagnose curves and unknown kinds throw, which aborts the whole
      /// request build.
      /// </summary>
      protected virtual void AddCurveToReadRequestData(CurveReadJob job,
         string curveId,
         ref CaBinaryTransferRequestDataRead requestDataSmCurve,
         ref CaBinaryTransferRequestDataRead requestDataMapVector,
         ref CaBinaryTransferRequestDataRead requestDataRefCurve) {

         CurveDesc curveDesc = _DescriptionModel.Root.CurveSet.LookupCurve(curveId);
         CaBinaryTransferPropertySet boTranspPropSet = null;
         switch (curveDesc.Kind) {
            case BoCurveKind.SmCurve:
               Log.Debug(this, $"Adding curve to read request data (id={curveDesc.UniqueId},kind={BoCurveKind.SmCurve})");
               if (requestDataSmCurve == null) {
                  requestDataSmCurve = new CaBinaryTransferRequestDataRead();
                  requestDataSmCurve.Parameters = new string[0];
                  requestDataSmCurve.BlockInstance = 0;
                  requestDataSmCurve.Arguments = _ProtocolArguments;
                  requestDataSmCurve.SnappedParameters = _SnappedParameters;
               }
               boTranspPropSet = BuildReadSmCurvePropertySet(job, curveDesc);
               requestDataSmCurve.Add(boTranspPropSet);
               break;
            case BoCurveKind.MapVector:
               Log.Debug(this, $"Adding curve to read request data (id={curveDesc.UniqueId},kind={BoCurveKind.MapVector})");
               if (requestDataMapVector == null) {
                  requestDataMapVector = new CaBinaryTransferRequestDataRead();
                  requestDataMapVector.Parameters = new string[0];
                  requestDataMapVector.BlockInstance = 0;
                  requestDataMapVector.Arguments = _ProtocolArguments;
                  requestDataMapVector.SnappedParameters = _SnappedParameters;
               }
               boTranspPropSet = BuildReadMapVectorPropertySet(job, curveDesc);
               requestDataMapVector.Add(boTranspPropSet);
               break;
            case BoCurveKind.RefCurve:
               Log.Debug(this, $"Adding reference curve to read request data (id={curveDesc.UniqueId},kind={BoCurveKind.RefCurve})");
               if (requestDataRefCurve == null) {
                  requestDataRefCurve = new CaBinaryTransferRequestDataRead();
                  requestDataRefCurve.Parameters = new string[0];
                  requestDataRefCurve.BlockInstance = 0;
                  requestDataRefCurve.Arguments = _ProtocolArguments;
                  requestDataRefCurve.SnappedParameters = _SnappedParameters;
               }
               boTranspPropSet = BuildReadRefCurvePropertySet(job, curveDesc);
               requestDataRefCurve.Add(boTranspPropSet);
               break;
            // The throw ends BuildReadRequestData, so RunJob fails the entire job rather than
            // skipping this curve.
            case BoCurveKind.DiagCurve:
               Error(this, $"Reading the diagnose curve is not yet available (id={curveDesc.UniqueId})");
               throw new CoDIAException($"Reading the diagnose curve {curveDesc.UniqueId} is not yet available.");
            default:
               Error(this, $"Invalid curve kind encountered (id={curveDesc.UniqueId},kind={curveDesc.Kind})");
               throw new CoDIAException($"Invalid curve kind {curveDesc.Kind} encountered in curve {curveDesc.UniqueId}");
         }
      }

      /// <summary>
      /// Same fields as the SM property set, differing only in the property-set type; item id,
      /// version, compression types and read order come from the curve's transmittable description,
      /// the range and resolution from the job.
      /// </summary>
      protected CaBinaryTransferPropertySet BuildReadRefCurvePropertySet(CurveReadJob job, CurveDesc curveDesc) {
         CaBinaryTransferPropertySetReadRefData propertySet = new CaBinaryTransferPropertySetReadRefData();
         propertySet.ItemId = curveDesc.Transmitable.ItemId;
         propertySet.Version = curveDesc.Transmitable.Version;
         propertySet.CompressionTypeUncompressed = curveDesc.Transmitable.CompressionTypeUncompressed;
         propertySet.CompressionTypeCompressed = curveDesc.Transmitable.CompressionTypeCompressed;
         propertySet.ReadOrderKey = curveDesc.Transmitable.ReadOrderKey;
         propertySet.XUnit = METER_UNIT_CODE;
         propertySet.XMin = job.ReadRangeLower;
         propertySet.XMax = job.ReadRangeUpper;
         propertySet.Resolution = job.Resolution;
         propertySet.XMaxDecimation = _XMaxDecimation;
         propertySet.XMaxPoints = _XMaxPoints;
         propertySet.Uncompressed = job.Uncompressed;
         return propertySet;
      }

      protected CaBinaryTransferPropertySet BuildReadSmCurvePropertySet(CurveReadJob job, CurveDesc curveDesc) {
         CaBinaryTransferPropertySetReadSMData propertySet = new CaBinaryTransferPropertySetReadSMData();
         propertySet.ItemId = curveDesc.Transmitable.ItemId;
         propertySet.Version = curveDesc.Transmitable.Version;
         propertySet.CompressionTypeUncompressed = curveDesc.Transmitable.CompressionTypeUncompressed;
         propertySet.CompressionTypeCompressed = curveDesc.Transmitable.CompressionTypeCompressed;
         propertySet.ReadOrderKey = curveDesc.Transmitable.ReadOrderKey;
         propertySet.XUnit = METER_UNIT_CODE;
         propertySet.XMin = job.ReadRangeLower;
         propertySet.XMax = job.ReadRangeUpper;
         propertySet.Resolution = job.Resolution;
         propertySet.XMaxDecimation = _XMaxDecimation;
         propertySet.XMaxPoints = _XMaxPoints;
         propertySet.Uncompressed = job.Uncompressed;
         return propertySet;
      }

      /// <summary>
      /// Unlike the SM and reference sets, this one sets no ItemId and no compression types, only
      /// version and read order from the description.
      /// </summary>
      protected virtual CaBinaryTransferPropertySet BuildReadMapVectorPropertySet(CurveReadJob job, CurveDesc curveDesc) {
         CaBinaryTransferPropertySetReadMapVector propertySet = new CaBinaryTransferPropertySetReadMapVector();
         propertySet.Version = curveDesc.Transmitable.Version;
         propertySet.ReadOrderKey = curveDesc.Transmitable.ReadOrderKey;
         propertySet.XUnit = METER_UNIT_CODE;
         propertySet.XMin = job.ReadRangeLower;
         propertySet.XMax = job.ReadRangeUpper;
         propertySet.Resolution = job.Resolution;
         propertySet.XMaxDecimation = _XMaxDecimation;
         propertySet.XMaxPoints = _XMaxPoints;
         propertySet.Uncompressed = job.Uncompressed;
         return propertySet;
      }

      /// <summary>
      /// Version and read order come from the tank-trace transmittable description in
      /// DynamicAlgorithms, not from a curve description.
      /// </summary>
      protected virtual CaBinaryTransferPropertySet BuildReadTankTracesPropertySet(CurveReadJob job) {
         var transmittableDesc = _DescriptionModel.Root.CurveSet.DynamicAlgorithms.TankTrace.Transmittable;
         CaBinaryTransferPropertySet propertySet = new CaBinaryTransferPropertySetTanktrace();
         propertySet.Version = transmittableDesc.Version;
         propertySet.ReadOrderKey = transmittableDesc.ReadOrderKey;
         propertySet.XUnit = METER_UNIT_CODE;
         propertySet.XMin = job.ReadRangeLower;
         propertySet.XMax = job.ReadRangeUpper;
         propertySet.Resolution = job.Resolution;
         propertySet.XMaxDecimation = _XMaxDecimation;
         propertySet.XMaxPoints = _XMaxPoints;
         propertySet.Uncompressed = job.Uncompressed;
         return propertySet;
      }

      protected virtual CaBinaryTransferPropertySet BuildErrorDocPropertySet(CurveReadJob job) {
         var transmittableDesc = _DescriptionModel.Root.CurveSet.DynamicAlgorithms.TankTrace.Transmittable;
         CaBinaryTransferPropertySet propertySet = new CaBinaryTransferPropertySetErrorDoc();
         propertySet.Version = transmittableDesc.Version;
         // The error document uses the tank trace's read order key plus one; for example a
         // tank-trace key of 7 gives 8.
         propertySet.ReadOrderKey = transmittableDesc.ReadOrderKey+1;
         propertySet.XUnit = METER_UNIT_CODE;
         propertySet.XMin = job.ReadRangeLower;
         propertySet.XMax = job.ReadRangeUpper;
         propertySet.Resolution = job.Resolution;
         propertySet.XMaxDecimation = _XMaxDecimation;
         propertySet.XMaxPoints = _XMaxPoints;
         propertySet.Uncompressed = job.Uncompressed;
         return propertySet;
      }

      /// <summary>
      /// Builds a generic property set tagged ReadTankTraces from the TankTracePoints transmittable
      /// description, with the same range and resolution fields as the other read sets.
      /// </summary>
      protected virtual CaBinaryTransferPropertySet BuildReadTankTracePointsPropertySet(CurveReadJob job) {

         var transmittableDesc = _DescriptionModel.Root.CurveSet.DynamicAlgorithms.TankTracePoints.Transmittable;
         CaBinaryTransferPropertySet propertySet = new CaBinaryTransferPropertySet(CaTransactionIdTag.ReadTankTraces);
         propertySet.Version = transmittableDesc.Version;
         propertySet.ReadOrderKey = transmittableDesc.ReadOrderKey;
         propertySet.XUnit = METER_UNIT_CODE;
         propertySet.XMin = job.ReadRangeLower;
         propertySet.XMax = job.ReadRangeUpper;
         propertySet.Resolution = job.Resolution;
         propertySet.XMaxDecimation = _XMaxDecimation;
         propertySet.XMaxPoints = _XMaxPoints;
         propertySet.Uncompressed = job.Uncompressed;
         return propertySet;
      }

      /// <summary>
      /// Builds one write request data per curve kind, keyed by kind, and adds one property set per
      /// curve. Only map vectors are accepted; any other kind throws and the whole write job fails
      /// in RunJob.
      /// </summary>
      protected Hashtable BuildWriteRequestData(CurveWriteJob job) {
         Log.Notice(this, "MethodEnter: BuildWriteRequestData");
         try {
            Hashtable binaryTransferRequestData = new Hashtable();
            CaBinaryTransferRequestDataWrite requestData;

            foreach (BoCurve curve in job.Curves) {
               CurveDesc curveDesc = _DescriptionModel.Root.CurveSet.LookupCurve(curve.UniqueId);
               CaBinaryTransferPropertySet boTranspPropSet;
               switch (curveDesc.Kind) {
                  case BoCurveKind.MapVector:
                     Log.Debug(this, $"Adding map vector curve to read request data (id={curveDesc.UniqueId})");
                     // Each entry is cast to PointF and copied in order. For example, points (0.5,
                     // 1) and (1.0, 2) become SetPoint(0, 0.5, 1) and SetPoint(1, 1.0, 2).
                     ArrayList points = curve.Points1;
                     var fwCurveXY = new CaCurveXY(points.Count);
                     fwCurveXY.XUnit = METER_UNIT_CODE;
                     for (int i = 0; i < points.Count; i ++) {
                        fwCurveXY.SetPoint(i, ((PointF)points[i]).X, ((PointF)points[i]).Y);
                     }
                     var boPropSet = new CaBinaryTransferPropertySetWriteMapVector();
                     boPropSet.Curve = fwCurveXY;
                     boTranspPropSet = boPropSet;
                     break;
                  default:
                     Error(this, $"Invalid curve kind encountered (id={curveDesc.UniqueId},kind={curveDesc.Kind})");
                     throw new CoDIAException($"Invalid curve kind {curveDesc.Kind} encountered in curve {curveDesc.UniqueId}");
               }
               // Version, unit and read order are set after the switch so they apply to whichever
               // property set the kind produced.
               boTranspPropSet.Version = curveDesc.Transmitable.Version;
               boTranspPropSet.XUnit = METER_UNIT_CODE;
               boTranspPropSet.ReadOrderKey = curveDesc.Transmitable.ReadOrderKey;
               // Curves of the same kind share one request data, so two map vectors end up as two
               // property sets in a single request part.
               if (binaryTransferRequestData.ContainsKey(curveDesc.Kind)) {
                  requestData = (CaBinaryTransferRequestDataWrite)binaryTransferRequestData[curveDesc.Kind];
               } else {
                  requestData = new CaBinaryTransferRequestDataWrite();
                  binaryTransferRequestData[curveDesc.Kind] = requestData;
                  requestData.BlockInstance = 0;
                  requestData.Arguments = _ProtocolArguments;
                  requestData.SnappedParameters = _SnappedParameters;
               }
               requestData.Add(boTranspPropSet);
            }

            LogTrace.Method.TerminateNormally(this, "BuildWriteRequestData");

            return binaryTransferRequestData;
         } catch (Exception e) {
            Trace.CatchedException(this, e);
            LogTrace.Method.TerminateAbnormal(this, "BuildWriteRequestData", e.Message);
            throw;
         }
      }


      /// <summary>
      /// Like the other progress handlers, logs and swallows any exception so nothing propagates
      /// back into the communicator, and ignores requests no longer in _Jobs. Reports the request's
      /// initial overall queue position.
      /// </summary>
      protected virtual void HandleRequestEnqueued(CurveRequest request) {
         Log.Notice(this, "MethodEnter: HandleRequestEnqueued");
         try {
            DbC.RequireParameterNotNull(this, request);

            if (!_Jobs.ContainsKey(request)) {
               Log.Warn(this, "Job already finished");
               LogTrace.Method.TerminateNormally(this, "HandleRequestEnqueued");
               return;
            }

            var job = (CurveJob)_Jobs[request];
            job.SetEnqueued(request.OverallInitialQueuePosition);

            LogTrace.Method.TerminateNormally(this, "HandleRequestEnqueued");
         } catch (Exception e) {
            Trace.CatchedException(this, e);
            LogTrace.Method.TerminateAbnormal(this, "HandleRequestEnqueued", e.Message);
         }
      }

      /// <summary>
      /// Reports the request's current overall queue position to the job whenever the queue
      /// advances.
      /// </summary>
      protected virtual void HandleRequestAdvanced(CurveRequest request) {
         Log.Notice(this, "MethodEnter: HandleRequestAdvanced");
         try {
            DbC.RequireParameterNotNull(this, request);

            if (!_Jobs.ContainsKey(request)) {
               Log.Warn(this, "Job already finished");
               LogTrace.Method.TerminateNormally(this, "HandleRequestAdvanced");
               return;
            }

            var job = (CurveJob)_Jobs[request];
            job.SetQueuePosition(request.OverallQueuePosition);

            LogTrace.Method.TerminateNormally(this, "HandleRequestAdvanced");
         } catch (Exception e) {
            Trace.CatchedException(this, e);
            LogTrace.Method.TerminateAbnormal(this, "HandleRequestAdvanced", e.Message);
         }
      }

      /// <summary>
      /// Moves the job into the executing state once the communicator starts running the request.
      /// </summary>
      protected virtual void HandleRequestExecutionStarted(CurveRequest request) {
         Log.Notice(this, "MethodEnter: HandleRequestExecutionStarted");
         try {
            DbC.RequireParameterNotNull(this, request);

            if (!_Jobs.ContainsKey(request)) {
               Log.Warn(this, "Job already finished");
               LogTrace.Method.TerminateNormally(this, "HandleRequestExecutionStarted");
               return;
            }

            var job = (CurveJob)_Jobs[request];
            job.SetExecuting();

            LogTrace.Method.TerminateNormally(this, "HandleRequestExecutionStarted");
         } catch (Exception e) {
            Trace.CatchedException(this, e);
            LogTrace.Method.TerminateAbnormal(this, "HandleRequestExecutionStarted", e.Message);
         }
      }

      /// <summary>
      /// Handles progress for requests still in _Jobs only; finished jobs are ignored with a
      /// warning.
      /// </summary>
      protected virtual void HandleRequestProgressChanged(CurveRequest request) {
         Log.Notice(this, "MethodEnter: HandleRequestProgressChanged");
         try {
            DbC.RequireParameterNotNull(this, request);
            if (!_Jobs.ContainsKey(request)) {
               Log.Warn(this, "Job already finished");
               LogTrace.Method.TerminateNormally(this, "HandleRequestProgressChanged");
               return;
            }

            var job = (CurveJob)_Jobs[request];
            // The request progress is treated as a fraction and scaled to a whole percent of 100,
            // truncating. For example, 0.456 gives 45.6, which becomes 45.
            job.SetProgress((uint)(request.OverallRequestProgress * 100), 100);

            LogTrace.Method.TerminateNormally(this, "HandleRequestProgressChanged");
         } catch (Exception e) {
            Trace.CatchedException(this, e);
            LogTrace.Method.TerminateAbnormal(this, "HandleRequestProgressChanged", e.Message);
         }
      }

      /// <summary>
      /// Completed, failed and canceled events all go to CompleteJob, which decides the outcome
      /// from the request's OverallRequestState rather than from which event fired.
      /// </summary>
      protected virtual void HandleRequestCompleted(CurveRequest request) {
         Log.Notice(this, "MethodEnter: HandleRequestCompleted");
         try {
            DbC.RequireParameterNotNull(this, request);

            CompleteJob(request);

            LogTrace.Method.TerminateNormally(this, "HandleRequestCompleted");
         } catch (Exception e) {
            Trace.CatchedException(this, e);
            LogTrace.Method.TerminateAbnormal(this, "HandleRequestCompleted", e.Message);
         }
      }

      protected virtual void HandleRequestFailed(CurveRequest request) {
         Log.Notice(this, "MethodEnter: HandleRequestFailed");
         try {
            DbC.RequireParameterNotNull(this, request);

            CompleteJob(request);

            LogTrace.Method.TerminateNormally(this, "HandleRequestFailed");
         } catch (Exception e) {
            Trace.CatchedException(this, e);
            LogTrace.Method.TerminateAbnormal(this, "HandleRequestFailed", e.Message);
         }
      }


      protected virtual void HandleRequestCanceled(CurveRequest request) {
         Log.Notice(this, "MethodEnter: HandleRequestCanceled");
         try {
            DbC.RequireParameterNotNull(this, request);

            CompleteJob(request);

            LogTrace.Method.TerminateNormally(this, "HandleRequestCanceled");
         } catch (Exception e) {
            Trace.CatchedException(this, e);
            LogTrace.Method.TerminateAbnormal(this, "HandleRequestCanceled", e.Message);
         }
      }

      /// <summary>
      /// Ends the job as canceled, failed or completed with decoded results; any decoding failure
      /// fails the job through CatastropheFailJob.
      /// </summary>
      protected virtual void CompleteJob(CurveRequest request) {
         Log.Notice(this, "MethodEnter: CompleteJob");
         CurveJob job = null;
         try {
            if (!_Jobs.ContainsKey(request)) {
               Log.Warn(this, "Job already finished");
               LogTrace.Method.TerminateNormally(this, "CompleteJob");
               return;
            }

            job = (CurveJob)_Jobs[request];
            // Removed before the outcome is set, so later events for this request are ignored and
            // a second completion call returns early.
            _Jobs.Remove(request);

            if (request.OverallRequestState == CurveJobState.Canceled) {
               job.SetCanceled();
               LogTrace.Method.TerminateNormally(this, "CompleteJob");
               return;
            }
            if (request.OverallRequestState == CurveJobState.Error) {
               CoDIAException exception;
               // Non-CoDIA errors, including a null Error, are wrapped so SetFailed always
               // receives a CoDIAException.
               if (request.Error is CoDIAException) {
                  exception = request.Error as CoDIAException;
               } else {
                  exception = new CoDIAException("Curve transmission failed.", request.Error);
               }
               job.SetFailed(exception);
               LogTrace.Method.TerminateNormally(this, "CompleteJob");
               return;
            }

            // Only a request that is neither canceled nor in error reaches decoding; a decoding
            // exception lands in the catch and fails the job.
            if (job is CurveReadJob) {
               ArrayList parameters; ArrayList curves; BoTankTraceSet tankTraceSet; BoErrorDoc errorDoc;
               BuildReadResult((CurveReadRequest)request, out parameters, out curves, out tankTraceSet, out errorDoc);
               ((CurveReadJob)job).SetCompleted(parameters, curves, tankTraceSet, errorDoc);
            } else if (job is CurveWriteJob) {
               Hashtable results = BuildWriteResult((CurveWriteRequest)request);
               ((CurveWriteJob)job).SetCompleted(results);
            } else {
               Error(this, $"Invalid job type (type={job.GetType()})");
               throw new CoDIAException($"Invalid job type {job.GetType()}");
            }

            LogTrace.Method.TerminateNormally(this, "CompleteJob");
         } catch (Exception e) {
            Trace.CatchedException(this, e);
            // job is null only if the failure came before the lookup; otherwise the pair is
            // already removed and the job is marked failed.
            if (job != null) {
               CatastropheFailJob(job, e);
            }
            LogTrace.Method.TerminateAbnormal(this, "CompleteJob", e.Message);
         }
      }

      /// <summary>
      /// Creates empty lists and null tank-trace and error-document outputs, then decodes each part
      /// in order. A part without response data or with a non-read response throws, which
      /// CompleteJob turns into a failed job; tankTraceSet and errorDoc stay null when no part
      /// carried them.
      /// </summary>
      protected virtual void BuildReadResult(CurveReadRequest request
         , out ArrayList parameters
         , out ArrayList curves
         , out BoTankTraceSet tankTraceSet
         , out BoErrorDoc errorDoc) {
         parameters = new ArrayList();
         curves = new ArrayList();
         tankTraceSet = null;
         errorDoc = null;
         foreach (CurveRequestPart requestPart in request.RequestParts) {
            CaBinaryTransferResponseData response = requestPart.ResponseData;
            if (response == null) {
               Error(this, $"null response data");
               throw new CoDIAException("No response data provided in curve read request.");
            }
            CaBinaryTransferResponseDataRead readResponse = response as CaBinaryTransferResponseDataRead;
            if (readResponse == null) {
               Error(this, $"Invalid response data type (type={response.GetType()})");
               throw new CoDIAException($"Invalid curve read response data type {response.GetType()}");
            }
            DecodeReadResult(readResponse, parameters, curves, ref tankTraceSet, ref errorDoc);
         }
      }

      /// <summary>
      /// Sorts the results of one read response: curve payloads go into the returned table keyed by
      /// curve UniqueId, and the tank-trace and error-document payloads go to the out values. Each
      /// value is either the data or the result's error. A result that fails to extract is logged
      /// and skipped, so the table can hold fewer curves than were requested.
      /// </summary>
      protected virtual Hashtable ExtractReadCurves(CaBinaryTransferResponseDataRead readResponseData, out object tankTraces, out object errorDoc) {

         var fwCurves = new Hashtable();
         tankTraces = null;
         errorDoc = null;


         object fwCurveData;
         CurveDesc curveDesc;

         foreach (CaBinaryTransferResultData result in readResponseData) {
            try {
               if (result == null) {
                  throw new CoDIAException("Null result in binary transfer response.");
               }
               switch (result.TransactionIdTag) {
                  // This tag covers both SM curve results and error-document results, told apart
                  // by result type; a result of any other type under this tag is ignored.
                  case CaTransactionIdTag.ReadSMData:
                     if (result is CaBinaryTransferResultDataReadSMData) {
                        fwCurveData = ExtractReadSmCurve(result, out curveDesc);
                        // Hashtable.Add throws if a curve id is already present, so a second
                        // result for the same curve is dropped and the first kept.
                        fwCurves.Add(curveDesc.UniqueId, fwCurveData);
                     } else if (result is CaBinaryTransferResultDataReadErrorDoc) {
                        errorDoc = ExtractErrorDoc(result);
                     }
                     break;
                  case CaTransactionIdTag.ReadMapVector:
                     fwCurveData = ExtractReadMapVector(result, out curveDesc);
                     fwCurves.Add(curveDesc.UniqueId, fwCurveData);
                     break;
                  case CaTransactionIdTag.ReadDiagCurve:
                     fwCurveData = ExtractReadDiagCurve(result, out curveDesc);
                     fwCurves.Add(curveDesc.UniqueId, fwCurveData);
                     break;
                  case CaTransactionIdTag.ReadRefCurve:
                     fwCurveData = ExtractReadRefCurve(result, out curveDesc);
                     fwCurves.Add(curveDesc.UniqueId, fwCurveData);
                     break;
                  case CaTransactionIdTag.ReadTankTraces:
                     // If several tank-trace results arrive in one response, the last one
                     // extracted wins.
                     tankTraces = ExtractReadTankTraces(result);
                     break;
                  default:
                     throw new CoDIAException($"Invalid transaction ID {result.TransactionIdTag} encountered when decoding read result.");
               }
            } catch (Exception e) {
               Trace.CatchedException(this, e);
               // proceed with next tracker
            }
         }
         return fwCurves;
      }

      /// <summary>
      /// Returns the result's Error when it is set and not a success, otherwise the raw
      /// ErrorDocData; DecodeReadResultErrorDoc later branches on which of the two it got.
      /// </summary>
      protected virtual object ExtractErrorDoc(CaBinaryTransferResultData result) {
         if (result == null) {
            throw new CoDIAException("Null result in binary transfer response.");
         }
         CaBinaryTransferResultDataReadErrorDoc resultError = result as CaBinaryTransferResultDataReadErrorDoc;
         if (resultError == null) {
            throw new CoDIAException($"Inappropriate type {result.GetType()} for read errorDoc result.");
         }
         var error = resultError.Error;
         if (error != null && !error.IsSuccess()) {
            return error;
         }
         return resultError.ErrorDocData;
      }

      /// <summary>
      /// Finds the SM curve description whose transmittable ItemId equals the result's ItemId,
      /// taking the first match. The lookup comes before the error check so that even a failed read
      /// is keyed to the right curve id.
      /// </summary>
      protected virtual object ExtractReadSmCurve(CaBinaryTransferResultData result, out CurveDesc curveDesc) {
         CaBinaryTransferResultDataReadSMData resultSmCurve = result as CaBinaryTransferResultDataReadSMData;
         if (resultSmCurve == null) {
            throw new CoDIAException($"Inappropriate type {result.GetType()} for read SM curve result.");
         }
         curveDesc = null;
         foreach (CurveDesc desc in _DescriptionModel.Root.CurveSet.Curves) {
            if (desc.Kind == BoCurveKind.SmCurve
               && desc.Transmitable != null
               && desc.Transmitable.ItemId == resultSmCurve.ItemId) {
               curveDesc = desc;
               break;
            }
         }
         if (curveDesc == null) {
            throw new CoDIAException($"No curve description found for curve kind SmCurve and item ID {resultSmCurve.ItemId}.");
         }
         var error = resultSmCurve.Error;
         if (error != null && !error.IsSuccess()) {
            return error;
         }
         return resultSmCurve.Curve;
      }

      /// <summary>
      /// Any map vector result maps to the first MapVector description in the curve set; the
      /// result's own content is not used to choose it.
      /// </summary>
      protected virtual object ExtractReadMapVector(CaBinaryTransferResultData result, out CurveDesc curveDesc) {
         CaBinaryTransferResultDataReadMapVector resultMapVector = result as CaBinaryTransferResultDataReadMapVector;
         if (resultMapVector == null) {
            throw new CoDIAException($"Inappropriate type {result.GetType()} for read map vector result.");
         }
         curveDesc = null;
         foreach (CurveDesc desc in _DescriptionModel.Root.CurveSet.Curves) {
            if (desc.Kind == BoCurveKind.MapVector) {
               curveDesc = desc;
               break;
            }
         }
         if (curveDesc == null) {
            throw new CoDIAException("No curve description found for curve kind MapVector.");
         }
         var error = resultMapVector.Error;
         if (error != null && !error.IsSuccess()) {
            return error;
         }
         return resultMapVector.Curve;
      }

      /// <summary>
      /// Takes the first DiagCurve description in the curve set and accepts any
      /// CaBinaryTransferResultDataRead as the result type.
      /// </summary>
      protected virtual object ExtractReadDiagCurve(CaBinaryTransferResultData result, out CurveDesc curveDesc) {
         CaBinaryTransferResultDataRead resultDiagCurve = result as CaBinaryTransferResultDataRead;
         if (resultDiagCurve == null) {
            throw new CoDIAException($"Inappropriate type {result.GetType()} for read diagnose curve result.");
         }
         curveDesc = null;
         foreach (CurveDesc desc in _DescriptionModel.Root.CurveSet.Curves) {
            if (desc.Kind == BoCurveKind.DiagCurve) {
               curveDesc = desc;
               break;
            }
         }
         if (curveDesc == null) {
            throw new CoDIAException("No curve description found for curve kind DiagCurve.");
         }
         var error = resultDiagCurve.Error;
         if (error != null && !error.IsSuccess()) {
            return error;
         }
         return resultDiagCurve.Curve;
      }

      /// <summary>
      /// Takes the first RefCurve description in the curve set, and like the diagnose curve accepts
      /// the base read result type.
      /// </summary>
      protected virtual object ExtractReadRefCurve(CaBinaryTransferResultData result, out CurveDesc curveDesc) {
         CaBinaryTransferResultDataRead resultRefCurve = result as CaBinaryTransferResultDataRead;
         if (resultRefCurve == null) {
            throw new CoDIAException($"Inappropriate type {result.GetType()} for read reference curve result.");
         }
         curveDesc = null;
         foreach (CurveDesc desc in _DescriptionModel.Root.CurveSet.Curves) {
            if (desc.Kind == BoCurveKind.RefCurve) {
               curveDesc = desc;
               break;
            }
         }
         if (curveDesc == null) {
            throw new CoDIAException("No curve description found for curve kind RefCurve.");
         }
         var error = resultRefCurve.Error;
         if (error != null && !error.IsSuccess()) {
            return error;
         }
         return resultRefCurve.Curve;
      }

      /// <summary>
      /// Requires a tank-trace section in the description even though only the response's own data
      /// is returned; without it the result is rejected.
      /// </summary>
      protected virtual object ExtractReadTankTraces(CaBinaryTransferResultData result) {
         if (result == null) {
            throw new CoDIAException("Null result in binary transfer response.");
         }
         CaBinaryTransferResultDataReadTankTraces resultTankTraces = result as CaBinaryTransferResultDataReadTankTraces;
         if (resultTankTraces == null) {
            throw new CoDIAException($"Inappropriate type {result.GetType()} for read tank traces result.");
         }
         DynamicAlgorithmsDesc dynAlgDesc = _DescriptionModel.Root.CurveSet.DynamicAlgorithms;
         if (dynAlgDesc == null || dynAlgDesc.TankTrace == null) {
            throw new CoDIAException("No tank trace description found.");
         }
         var error = resultTankTraces.Error;
         if (error != null && !error.IsSuccess()) {
            return error;
         }
         return resultTankTraces.TankTraces;
      }

      /// <summary>
      /// Requires both the tank-trace and tank-trace-points sections in the description, then
      /// returns the error or the point sets in the same way as the other extractors.
      /// </summary>
      protected virtual object ExtractReadTankTracePointSets(CaBinaryTransferResultData result) {
         if (result == null) {
            throw new CoDIAException("Null result in binary transfer response.");
         }
         CaBinaryTransferResultDataReadTankTracePointSets resultTankTracePointSets = result as CaBinaryTransferResultDataReadTankTracePointSets;
         if (resultTankTracePointSets == null) {
            throw new CoDIAException($"Inappropriate type {result.GetType()} for read tank trace points result.");
         }
         DynamicAlgorithmsDesc dynAlgDesc = _DescriptionModel.Root.CurveSet.DynamicAlgorithms;
         if (dynAlgDesc == null || dynAlgDesc.TankTrace == null || dynAlgDesc.TankTracePoints == null) {
            throw new CoDIAException("No tank trace points description found.");
         }
         var error = resultTankTracePointSets.Error;
         if (error != null && !error.IsSuccess()) {
            return error;
         }
         return resultTankTracePointSets.PointSets;
      }

      /// <summary>
      /// Maps the response target type to a description kind and returns the first target
      /// description of that kind, or null when there is none. All five detection types map to the
      /// single Detection kind, so they share one description; unmapped types throw.
      /// </summary>
      protected virtual TargetDesc LookupTargetByCaTargetType(CaTargetType caTargetType) {
         BoTargetKindDesc targetKindDesc;
         switch (caTargetType) {
            case CaTargetType.Level:
               targetKindDesc = BoTargetKindDesc.Level;
               break;
            case CaTargetType.MultiEcho:
               targetKindDesc = BoTargetKindDesc.MultiEcho;
               break;
            case CaTargetType.Bottom:
               targetKindDesc = BoTargetKindDesc.Bottom;
               break;
            case CaTargetType.Detection1:
            case CaTargetType.Detection2:
            case CaTargetType.Detection3:
            case CaTargetType.Detection4:
            case CaTargetType.Detection5:
               targetKindDesc = BoTargetKindDesc.Detection;
               break;
            default:
               throw new CoDIAException($"Invalid target type {caTargetType}.");
         }
         foreach (TargetDesc desc in _DescriptionModel.Root.CurveSet.DynamicAlgorithms.Targets) {
            if (targetKindDesc == desc.Kind) {
               return desc;
            }
         }
         return null;
      }

      /// <summary>
      /// Collects one entry per written curve across all parts, curve UniqueId to its outcome
      /// exception. A part without response data or with a non-write response throws, which
      /// CompleteJob turns into a failed job.
      /// </summary>
      protected virtual Hashtable BuildWriteResult(CurveWriteRequest request) {
         Hashtable boResults = new Hashtable();

         foreach (CurveRequestPart requestPart in request.RequestParts) {
            CaBinaryTransferResponseData response = requestPart.ResponseData;
            if (response == null) {
               Error(this, $"null response data");
               throw new CoDIAException("No response data provided in curve write request.");
            }
            CaBinaryTransferResponseDataWrite writeResponse = response as CaBinaryTransferResponseDataWrite;
            if (writeResponse == null) {
               Error(this, $"Invalid response data type (type={response.GetType()})");
               throw new CoDIAException($"Invalid curve read response data type {response.GetType()}.");
            }
            DecodeWriteResult(writeResponse, boResults);
         }

         return boResults;
      }

      /// <summary>
      /// Add throws if a curve id is already present from an earlier part; that ends
      /// BuildWriteResult and fails the job.
      /// </summary>
      protected virtual void DecodeWriteResult(CaBinaryTransferResponseDataWrite responseData, Hashtable results) {
         Hashtable responseErrors = ExtractWriteErrors(responseData);
         foreach (DictionaryEntry entry in responseErrors) {
            results.Add(entry.Key, entry.Value);
         }
      }

      /// <summary>
      /// Write results are expected to carry the ReadMapVector tag; any other tag throws and aborts
      /// the whole decode rather than skipping the result.
      /// </summary>
      protected virtual Hashtable ExtractWriteErrors(CaBinaryTransferResponseDataWrite responseData) {
         Hashtable responseErrors = new Hashtable();

         CoDIAException error;
         CurveDesc curveDesc;
         foreach (CaBinaryTransferResultData result in responseData) {
            switch (result.TransactionIdTag) {
               case CaTransactionIdTag.ReadMapVector:
                  error = ExtractMapVectorWriteError(result, out curveDesc);
                  break;
               default:
                  throw new CoDIAException($"Invalid transaction ID {result.TransactionIdTag} encountered when decoding write result.");
            }
            // Each result adds exactly one entry, so the table has one outcome per result,
            // including successes.
            responseErrors.Add(curveDesc.UniqueId, error);
         }
         return responseErrors;
      }

      /// <summary>
      /// Binds the result to the first MapVector description, as the read path does, and returns
      /// the result's error or CoDIAException.Success, so callers never get null for a written
      /// curve.
      /// </summary>
      protected CoDIAException ExtractMapVectorWriteError(CaBinaryTransferResultData result, out CurveDesc curveDesc) {
         curveDesc = null;
         foreach (CurveDesc desc in _DescriptionModel.Root.CurveSet.Curves) {
            if (desc.Kind == BoCurveKind.MapVector) {
               curveDesc = desc;
               break;
            }
         }
         if (curveDesc == null) {
            throw new CoDIAException("No curve description found for curve kind MapVector.");
         }
         var error = result.Error;
         if (error != null && !error.IsSuccess()) {
            return error;
         }
         return CoDIAException.Success;
      }



      /// <summary>
      /// Last-resort path for jobs that fail outside normal completion. Non-CoDIA errors are
      /// wrapped before SetFailed, and any exception raised here is logged as severe and swallowed
      /// so this method never throws.
      /// </summary>
      protected virtual void CatastropheFailJob(CurveJob job, Exception error) {
         try {
            if (job == null) {
               return;
            }
            _Jobs.Remove(job);
            CoDIAException coDIAerr;

            // For example, a plain exception from a decoder becomes a CoDIAException with message
            // "Curve reading failed." holding it as the inner error.
            coDIAerr = error is CoDIAException ? error as CoDIAException : new CoDIAException("Curve reading failed.", error);
            job.SetFailed(coDIAerr);
         } catch (Exception e) {
            Trace.CatchedException(this, e);
            Log.Severe(this, $"Unable to terminate job at all", e);
         }
      }
   }
}
