/*
 * Answers data access reads from a DescriptionModel. A BoCurveSetListReferenceValue yields the
 * single curve set id, and a BoCurveSetReferenceValue yields that curve set's descriptor data,
 * built from its curves, markers, targets and measurement. Initialize must bind the model and
 * SetClient the client before any read; Dispose drops both again. Every request, failures
 * included, is answered through the client's response methods rather than by a return value, with
 * errors carried as CoDIAException. Writes, access mode changes, commit, rollback and freeze are
 * all answered with an error.
 */
#region Using Directives

using System;
using System.Collections;

using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Implementation;

using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.Services.EC.DataReferences;

using DataAccessService = CoDIA.Services.Application.DataAccess.DataAccessService;
using Trace = PrireLin.Trace;

#endregion

namespace DorsaLix.BO.DescriptionServices
{
    /// <summary>
    /// This class implements a data access server of the <see cref="DescriptionModel"/>: it serves
    /// the list of curve set ids ("CurveSetList") and the descriptor data of a curve set
    /// ("CurveSet/&lt;id&gt;") with labels localized in the model's culture (labels are
    /// localization keys; descriptions are plain texts).
    /// The description is read-only, so writes and transactions are refused.
    /// </summary>
    public class DescriptionDataAccessServer : ServiceBase, DataAccessService.IDataAccessServer
    {
        #region Constructors

        /// <summary>
        /// Only logs; the model and the client stay null until Initialize and SetClient are called.
        /// </summary>
        public DescriptionDataAccessServer()
        {
            Log.Notice(this, "MethodEnter: DescriptionDataAccessServer");
        }

        /// <summary>
        /// Dispose(false) clears nothing in this class, so the fields are only released by an
        /// explicit Dispose.
        /// </summary>
        ~DescriptionDataAccessServer()
        {
            this.Dispose(false);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Binds the server to the description model it serves.
        /// </summary>
        public virtual void Initialize(DescriptionModel descriptionModel)
        {
            Log.Notice(this, "MethodEnter: Initialize");
            // A null model fails here, so the model is either unset or valid; a second call
            // replaces the bound model.
            if (descriptionModel == null)
            {
                throw new ArgumentNullException("descriptionModel");
            }
            _DescriptionModel = descriptionModel;
            LogTrace.Method.TerminateNormally(this, "Initialize");
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Once the references are released, the finalizer has nothing left to do, so it is
            // suppressed.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // After this, the Build methods fail their member checks, and requests that test
                // _Client get no answer.
                _DescriptionModel = null;
                _Client = null;
            }
        }

        /// <summary>
        /// The ids of the curve sets of the description (the description holds one curve set).
        /// </summary>
        public virtual BoCurveSetIdList BuildCurveSetIdList()
        {
            DbC.RequireMemberNotNull(this, _DescriptionModel);
            // A list with exactly one id, the UniqueId of the root's curve set.
            return new BoCurveSetIdList(new string[] { _DescriptionModel.Root.CurveSet.UniqueId });
        }

        /// <summary>
        /// The descriptor data of the curve set <paramref name="curveSetId"/>: its curves, markers,
        /// targets (when dynamic algorithms are available), amplitude unit and range, and peak
        /// marker. An unknown id throws.
        /// </summary>
        public virtual BoCurveSetDescData BuildCurveSetDescData(string curveSetId)
        {
            DbC.RequireMemberNotNull(this, _DescriptionModel);
            CurveSetDesc curveSet = _DescriptionModel.Root.CurveSet;
            // The ids are compared ordinally and case-sensitively; any other id throws, and
            // ReadDataObjectsRequest turns that into an error response.
            if (curveSetId != curveSet.UniqueId)
            {
                throw new CoDIAException(string.Format("Invalid curve set ID {0}.", curveSetId));
            }

            BoCurveSetDescData result = new BoCurveSetDescData();

            // Curves keep the description's order; each label is localized, while the description
            // text is passed on unchanged.
            CurveDesc[] curveDescs = curveSet.Curves;
            BoCurveDescData[] curves = new BoCurveDescData[curveDescs.Length];
            for (int i = 0; i < curveDescs.Length; i++)
            {
                CurveDesc curveDesc = curveDescs[i];
                BoCurveDescData curve = new BoCurveDescData(curveDesc.UniqueId, Localize(curveDesc.Label),
                    curveDesc.Description, curveDesc.Color);
                // Never maps to NEVER, ByDefault to ALWAYS, and every other value to ONDEMAND.
                switch (curveDesc.DisplayMode)
                {
                    case CurveDisplayModeDesc.Never:
                        curve.DisplayMode = BoCurveDisplayMode.NEVER;
                        break;
                    case CurveDisplayModeDesc.ByDefault:
                        curve.DisplayMode = BoCurveDisplayMode.ALWAYS;
                        break;
                    default:
                        curve.DisplayMode = BoCurveDisplayMode.ONDEMAND;
                        break;
                }
                // Only the three Global store modes mark the curve as global.
                switch (curveDesc.StoreMode)
                {
                    case CurveStoreModeDesc.Global:
                    case CurveStoreModeDesc.GlobalReplicate:
                    case CurveStoreModeDesc.GlobalTransient:
                        curve.Global = true;
                        break;
                    default:
                        curve.Global = false;
                        break;
                }
                curve.Band = curveDesc.Band;
                // A curve can be moved to the peak exactly when the description has a Moveable
                // element, and that element's editor is passed on.
                curve.CanMoveToPeak = (curveDesc.Moveable != null);
                if (curveDesc.Moveable != null)
                {
                    curve.MovingEditor = curveDesc.Moveable.Editor;
                }
                // Without a Transmitable element, the maximum number of points is 0.
                curve.MaxCurvePoints = (curveDesc.Transmitable != null) ? curveDesc.Transmitable.MaxCurvePoints : 0;
                curve.DisplayZOrderKey = curveDesc.DisplayZOrderKey;
                curve.DisplayOverlapped = curveDesc.DisplayOverlapped;
                curve.ReadByDefault = curveDesc.ReadByDefault;
                // Each argument name maps to one value: a literal's typed value comes first, then
                // a parameter's full id, then a curve's id. An argument with none of these is left
                // out, and for a repeated name the last one wins.
                if (curveDesc.Editable != null)
                {
                    curve.EditingEditor = curveDesc.Editable.Editor;
                    Hashtable arguments = new Hashtable();
                    foreach (ArgumentDesc argumentDesc in curveDesc.Editable.Arguments)
                    {
                        if (argumentDesc.Literal != null)
                        {
                            arguments[argumentDesc.Name] = argumentDesc.Literal.TypedValue;
                        }
                        else if (argumentDesc.ParameterRef != null)
                        {
                            arguments[argumentDesc.Name] = argumentDesc.ParameterRef.FullId;
                        }
                        else if (argumentDesc.CurveRef != null)
                        {
                            arguments[argumentDesc.Name] = argumentDesc.CurveRef.UniqueId;
                        }
                    }
                    curve.EditingArguments = arguments;
                }
                curves[i] = curve;
            }
            result.Curves = curves;

            // Markers carry their symbol converted by ToSymbolShapeDesc and the id of the target
            // they relate to.
            MarkerDesc[] markerDescs = curveSet.Markers;
            BoMarkerDescData[] markers = new BoMarkerDescData[markerDescs.Length];
            for (int i = 0; i < markerDescs.Length; i++)
            {
                MarkerDesc markerDesc = markerDescs[i];
                BoMarkerDescData marker = new BoMarkerDescData(markerDesc.UniqueId, Localize(markerDesc.Label),
                    markerDesc.Description, markerDesc.Color, markerDesc.Kind,
                    ToSymbolShapeDesc(markerDesc.Symbol), markerDesc.RelatedTarget);
                marker.DisplayValue = markerDesc.DisplayValue;
                marker.DisplayOppositeEdge = markerDesc.DisplayOppositeEdge;
                markers[i] = marker;
            }
            result.Markers = markers;

            // Targets and DynAlgAvailable are set only when the curve set has dynamic algorithms;
            // otherwise both keep the defaults of BoCurveSetDescData.
            if (curveSet.DynamicAlgorithms != null)
            {
                TargetDesc[] targetDescs = curveSet.DynamicAlgorithms.Targets;
                BoTargetDescData[] targets = new BoTargetDescData[targetDescs.Length];
                for (int i = 0; i < targetDescs.Length; i++)
                {
                    TargetDesc targetDesc = targetDescs[i];
                    targets[i] = new BoTargetDescData(targetDesc.UniqueId, Localize(targetDesc.Label),
                        targetDesc.Description, targetDesc.Color, targetDesc.Kind,
                        ToSymbolShapeDesc(targetDesc.Symbol));
                }
                result.Targets = targets;
                result.DynAlgAvailable = true;
            }

            // The amplitude unit and display range come from the measurement element, and
            // PeakMarker holds the peak marker's id, not the marker itself.
            MeasurementDesc measurement = curveSet.Measurement;
            result.YUnit = measurement.YUnit;
            result.YMin = measurement.DisplayRange.YMin;
            result.YMax = measurement.DisplayRange.YMax;
            result.PeakMarker = curveSet.PeakMarker.UniqueId;
            return result;
        }

        /// <summary>
        /// An empty text stays empty; any other is a localization key.
        /// </summary>
        protected string Localize(string locKey)
        {
            // Null or empty gives an empty string without asking the model, for example for a
            // curve with no label.
            if (locKey == null || locKey.Length == 0)
            {
                return "";
            }
            return _DescriptionModel.GetLocText(locKey);
        }

        /// <summary>
        /// The description's symbol shape under the data types' name, e.g. SolidCircle; a shape the
        /// data types do not name gives None.
        /// </summary>
        protected static BoSymbolShapeDesc ToSymbolShapeDesc(SymbolDesc symbol)
        {
            // Matching goes by member name, not by number, so the two enums may order or number
            // their members differently; the name must match exactly, case included.
            string name = symbol.Shape.ToString();
            if (Enum.IsDefined(typeof(BoSymbolShapeDesc), name))
            {
                return (BoSymbolShapeDesc)Enum.Parse(typeof(BoSymbolShapeDesc), name);
            }
            return BoSymbolShapeDesc.None;
        }

        #endregion

        #region DataAccessService.IDataAccessServer

        public void SetClient(DataAccessService.IDataAccessClient client)
        {
            // A null client is rejected; a new client replaces the previous one for all later
            // responses.
            DbC.RequireParameterNotNull(this, client);
            _Client = client;
        }

        public virtual void ReadDataObjectsRequest(int requestId, DataReference[] dataReferences)
        {
            Log.Notice(this, "MethodEnter: ReadDataObjectsRequest");
            try
            {
                DbC.RequireMemberNotNull(this, this._Client);
                // There is one response per reference, in the same order, and all are sent
                // together only when every one succeeds; a single bad reference fails the whole
                // request.
                DataAccessService.ReadResponseData[] dataResponseDatas = new DataAccessService.ReadResponseData[dataReferences.Length];
                for (int i = 0; i < dataReferences.Length; i++)
                {
                    DataObjectReferenceValue dataObjectReference = dataReferences[i].DataObjectReference;
                    BasicDataType value;
                    // The reference type selects what is built: the list type gives the id list,
                    // and the curve set type gives descriptor data for its CurveId.
                    if (dataObjectReference is BoCurveSetListReferenceValue)
                    {
                        value = new BoCurveSetIdListValue(BuildCurveSetIdList());
                    }
                    else if (dataObjectReference is BoCurveSetReferenceValue)
                    {
                        value = new BoCurveSetDescDataValue(BuildCurveSetDescData(((BoCurveSetReferenceValue)dataObjectReference).CurveId));
                    }
                    else
                    {
                        Log.Error(this
                                , string.Format("Invalid data object reference type (id={0},type={1})", requestId, dataObjectReference.GetType()));
                        throw new FormatException("Invalid data reference");
                    }
                    // The response echoes the client's own reference, so the client can match each
                    // value to its request, and it takes its flags from the value.
                    dataResponseDatas[i]
                        = new DataAccessService.ReadResponseData(value.Flags
                                                               , dataReferences[i].ClientReference
                                                               , value);
                }
                // This call sits inside the try, so an exception thrown by the client's handler is
                // caught below and leads to an error response for the same request id.
                _Client.ReadDataObjectsResponse(requestId, CoDIAException.Success, dataResponseDatas);
                LogTrace.Method.TerminateNormally(this, "ReadDataObjectsRequest");
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                // Without a client, the error can only be traced and logged.
                if (_Client != null)
                {
                    // A CoDIAException, such as the one for an invalid curve set id, reaches the
                    // client as it is; any other exception is wrapped with a generic message and
                    // kept as the inner exception.
                    CoDIAException coDiaException = exception as CoDIAException;
                    if (coDiaException == null)
                    {
                        coDiaException = new CoDIAException("Failed to read description data.", exception);
                    }
                    _Client.ReadDataObjectsResponse(requestId, coDiaException, null);
                }
                LogTrace.Method.TerminateAbnormal(this, "ReadDataObjectsRequest", exception.Message, null);
            }
        }

        public virtual void WriteDataObjectsRequest(int requestId, DataAccessService.WriteRequestData[] writeRequestDatas)
        {
            // Writes are answered with a read-only error and their data is ignored; without a
            // client, the request is dropped silently.
            if (_Client != null)
            {
                _Client.WriteDataObjectsResponse(requestId, new CoDIAException("The description is read-only."), null);
            }
        }

        public virtual void SetAccessModeRequest(int requestId, DataAccessService.DataAccessMode accessMode)
        {
            if (_Client != null)
            {
                // Access mode, commit, rollback and freeze all reply with the same not-supported
                // error.
                _Client.SetAccessModeResponse(requestId, new CoDIAException("Operation not supported"));
            }
        }

        public virtual void CommitRequest(int requestId)
        {
            if (_Client != null)
            {
                _Client.CommitResponse(requestId, new CoDIAException("Operation not supported"));
            }
        }

        public virtual void RollbackRequest(int requestId)
        {
            if (_Client != null)
            {
                _Client.RollbackResponse(requestId, new CoDIAException("Operation not supported"));
            }
        }

        public virtual void FreezeRequest(int requestId)
        {
            if (_Client != null)
            {
                _Client.FreezeResponse(requestId, new CoDIAException("Operation not supported"));
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Receives every response; it is set by SetClient and cleared by Dispose.
        /// </summary>
        protected DataAccessService.IDataAccessClient _Client;

        /// <summary>
        /// The source of all served data and of the localized texts; it is set by Initialize.
        /// </summary>
        protected DescriptionModel _DescriptionModel;

        #endregion
    }
}
