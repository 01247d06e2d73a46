/*
 * Loads the parameters of a business object through a message proxy, checks and describes each
 * one, and keeps three expression data sets for the condition rows. FillParameterList starts the
 * work: it builds one table entry per parameter id and reads each parameter's Validity, Label and
 * Type in a single batched request. The batch reply drops invalid parameters and fills in labels
 * and types, then checks whether every entry is complete and, if so, raises the finished event
 * through the proxy. GetEnumerations reads a parameter's enumeration list on demand.
 * ChangeParameterDataType copies a stored type into a condition row. Owner must be set and
 * InitializeModel called before any reply arrives, because the callbacks read both the proxy and
 * the dialog.
 */
using System;
using System.Collections;

using PrireLin.BaseLib.GUI.Core;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using DorsaLix.GUI.Core.Interfaces;
using DorsaLix.GUI.PresentationModel.Interfaces;
using CoDIA.Infrastructure.Exceptions;

namespace DorsaLix.GUI.PresentationModel
{
    /// <summary>
    /// Implements the parameter condition model; all replies and event raising go through the Owner
    /// proxy, and the model's state is kept in the parameter table and the three expression data
    /// fields.
    /// </summary>
    public class EnvelopeCurveParameterConditionModel : IEnvelopeCurveParameterConditionModel
    {
        #region members

        /// <summary>
        /// Expression data of the first condition row (baseline); the constructor sets it to a
        /// fresh ExpressionData and the public setter can replace it.
        /// </summary>
        private IExpressionData _ParameterSetOne = null;
        private IExpressionData _ParameterSetTwo = null;
        private IExpressionData _ParameterSetThree = null;
        /// <summary>
        /// Dialog stored by InitializeModel; both read callbacks check its IsRunning flag and stop
        /// processing once it is false.
        /// </summary>
        private PrireLin.BaseLib.GUI.Presentation.Interfaces.IPresentationBaseDialog _PresentationDialog = null;
        #endregion
        #region private methods

        #endregion

        #region constructor

        public EnvelopeCurveParameterConditionModel()
        {
            // The table must exist before any parameter ids arrive, since FillParameterList clears
            // it and adds to it without checking for null.
            _ParameterList = new Hashtable();

            // Each row starts with its own empty ExpressionData, so the three rows never share one
            // instance.
            ParameterSetOne = new ExpressionData();
            ParameterSetTwo = new ExpressionData();
            ParameterSetThree = new ExpressionData();         
        }

        #endregion

        #region events

        /// <summary>
        /// event is raised when the parameter list is completed
        /// </summary>
        public event EventHandler ParameterListFinishedEvent;

        /// <summary>
        /// evant is raised when the data type of the already selected
        /// parameter is changed
        /// </summary>
        public event EventHandler ParameterTypeChangedEvent;
        #endregion

        #region properties
        /// <summary>
        /// Message proxy that every request, resource lookup and event invocation goes through;
        /// nothing is sent while it is null.
        /// </summary>
        private IGUIUserInteractionProxy _Proxy = null;

        public IGUIUserInteractionProxy Owner
        {
            get { return _Proxy; }
            set { _Proxy = value; }
        }

        /// <summary>
        /// Becomes true only when the batched parameter reply finds every table entry complete.
        /// </summary>
        private bool _IsInitialized = false;

        public bool IsInitialized
        {
            get { return _IsInitialized; }
            // The setter is public on the class but absent from the interface, so only callers
            // holding the concrete type can change the flag.
            set { _IsInitialized = value; }
        }

        /// <summary>
        /// Maps each parameter id (tag) to its ParameterConditions; invalid parameters are removed
        /// while the batched reply is processed.
        /// </summary>
        private Hashtable _ParameterList = null;


        /// <summary>
        /// represents the first set of parameters (baseline)
        /// </summary>
        public IExpressionData ParameterSetOne
        {
            get { return _ParameterSetOne; }
            set { _ParameterSetOne = value; }
        }

        /// <summary>
        /// represents the second set of parameters
        /// </summary>
        public IExpressionData ParameterSetTwo
        {
            get { return _ParameterSetTwo; }
            set { _ParameterSetTwo = value; }
        }

        /// <summary>
        /// represents the third set of parameters
        /// </summary>
        public IExpressionData ParameterSetThree
        {
            get { return _ParameterSetThree; }
            set { _ParameterSetThree = value; }
        }


        /// <summary>
        /// hash table with all available parameters of the bo
        /// </summary>
        public Hashtable ParameterList
        {
            get { return _ParameterList; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Starts an asynchronous read of the enumeration list of one known parameter; the result
        /// comes back in the single-value OnUpdateParameterList.
        /// </summary>
        public void GetEnumerations(string uniqueId, EventHandler callback)
        {
            if (_Proxy != null)
            {
                // Only one callback is stored, so a later call replaces the callback of an earlier
                // one that has not been answered yet; it is stored even when uniqueId is not in
                // the table.
                _Callback = callback;

                foreach (string id in _ParameterList.Keys)
                {
                    if (uniqueId.Equals(id))
                    {
                        // The read path appends "EDDEnumerationlist" to the id, e.g. "P1" becomes
                        // "P1.EDDEnumerationlist".
                        string pathEd = String.Format
                                            (System.Globalization.CultureInfo.InvariantCulture,
                                            "{0}.{1}",
                                            uniqueId,
                                            "EDDEnumerationlist");

                        // The request id is the tag's hash code, which is how the reply callback
                        // finds the tag again.
                        _Proxy.SendMessage
                                        (null,
                                         (int)MessageType.ReadValue,
                                         CoDIAException.Success,
                                         id.GetHashCode(),
                                         new CoDIAValueReaderCallback(OnUpdateParameterList),
                                         new CoDIA.BasicDataTypes.DataObjectReferenceValue(pathEd).Value);

                        // Only the first matching key is requested; an unknown id sends nothing.
                        break;
                    }
                }
            }
        }

        #endregion

        #region private callbacks

        /// <summary>
        /// callback for reading the parameter for the validation
        /// 
        /// when all the parameters are read an update event is sent to determine that the 
        /// model will present all updated information
        /// </summary>
        /// <param name="requestId"></param>
        /// <param name="result"></param>
        /// <param name="data"></param>
        /// <param name="args"></param>
        private void OnUpdateParameterList(int requestId,
                                            CoDIAException result,
                                           CoDIA.Services.Application.DataAccess.DataAccessService.ReadResponseData[] data,
                                           params string[] args)
        {
            #region stop processing when dialog is closing

            // When the dialog has stopped, the pending event is removed and the reply is ignored,
            // so no entry is changed and no completion message is sent.
            if (!_PresentationDialog.IsRunning)
            {
                _Proxy.ServiceEvents.RemoveDeviceModelEvent(requestId);
                return;
            }
            #endregion

            // Starts as true so that an empty table counts as complete in the check below.
            bool completed = true;

            // Only replies to the batch sent by FillParameterList, which used this model's hash
            // code as request id, update the table; the completion check below still runs for
            // other ids.
            if (GetHashCode() == requestId)
            {
                _Proxy.ServiceEvents.RemoveDeviceModelEvent(requestId);

                if (result.IsSuccess() &&
                    data != null)
                {
                    // The first pass reads only the Boolean Validity replies, so that invalid
                    // parameters are gone before the second pass reads labels and types.
                    foreach (CoDIA.Services.Application.DataAccess.DataAccessService.ReadResponseData d in data)
                    {
                        if (d.Value is CoDIA.BasicDataTypes.BooleanValue)
                        {
                            // The response's ClientReference minus the request id is used as the
                            // index of its path in args, e.g. reference requestId+4 selects
                            // args[4].
                            PrireLin.BaseLib.GUI.Interfaces.IDataPath dataPath =
                                new PrireLin.BaseLib.GUI.DataAccess.DataPath
                                            (args[d.ClientReference - requestId]);

                            if (dataPath.GetDataObjectReferenceValue().Value.Length > 1)
                            {
                                string tmp = dataPath.GetDataObjectReferenceValue().ToString();

                                // Cutting at the last dot turns a reply path back into its tag,
                                // e.g. "P1.Validity" becomes "P1".
                                string bla =
                                    tmp.Substring(0, tmp.LastIndexOf('.'));

                                ParameterConditions parameterConditions =
                                                _ParameterList[bla] as ParameterConditions;

                                if (parameterConditions != null)
                                {
                                    parameterConditions.IsValid =
                                        ((CoDIA.BasicDataTypes.BooleanValue)d.Value).Value;

                                    if (!parameterConditions.IsValid)
                                    {
                                        // Invalid parameters leave the table, so the second pass
                                        // and the completion check skip them.
                                        _ParameterList.Remove(bla);
                                    }
                                }
                            }
                        }
                    }

                    // The second pass handles Label and Type replies; entries removed above come
                    // back as null from the table and are skipped.
                    foreach (CoDIA.Services.Application.DataAccess.DataAccessService.ReadResponseData d in data)
                    {
                        PrireLin.BaseLib.GUI.Interfaces.IDataPath dataPath =
                            new PrireLin.BaseLib.GUI.DataAccess.DataPath
                                        (args[d.ClientReference - requestId]);

                        if (dataPath.GetDataObjectReferenceValue().Value.Length > 1)
                        {
                            string tmp = dataPath.GetDataObjectReferenceValue().ToString();

                            string bla =
                                tmp.Substring(0, tmp.LastIndexOf('.'));

                            ParameterConditions parameterConditions =
                                            _ParameterList[bla] as ParameterConditions;


                            if (parameterConditions != null &&
                                parameterConditions.IsValid &&
                                !(d.Value is CoDIA.BasicDataTypes.BooleanValue))
                            {
                                if (d.Value is CoDIA.BasicDataTypes.ILocalizedStringValue)
                                {
                                    CoDIA.BasicDataTypes.ILocalizedStringValue locStr =
                                            d.Value as CoDIA.BasicDataTypes.ILocalizedStringValue;

                                    // The label is resolved through the proxy's resource manager
                                    // from the localized string's namespace, id, uuid and default
                                    // text.
                                    parameterConditions.Label =
                                        _Proxy.ResourceManager.GetString(
                                                                locStr.ResourceNamespace,
                                                                locStr.Id,
                                                                locStr.Uuid,
                                                                locStr.DefaultText,
                                                                null);
                                }
                                else if (d.Value is CoDIA.Extension.EDDDataTypes.VariableType.IEnumeration)
                                {
                                    // Enumeration types are not float; only arithmetic types set
                                    // IsFloat to true, and any other value type leaves the entry
                                    // unchanged.
                                    parameterConditions.IsFloat = false;

                                    parameterConditions.Type = d.Value.GetType();
                                }
                                else if (d.Value is CoDIA.Extension.EDDDataTypes.VariableType.IArithmetic)
                                {
                                    parameterConditions.IsFloat = true;

                                    parameterConditions.Type = d.Value.GetType();
                                }
                                else if (d.Value is CoDIA.Extension.EDDDataTypes.VariableType.IString)
                                {
                                    parameterConditions.IsFloat = false;

                                    parameterConditions.Type = d.Value.GetType();
                                }
                            }
                        }
                    }
                }
            }

            // The table is complete only if every remaining entry reports IsComplete; the loop
            // stops at the first incomplete entry.
            foreach (ParameterConditions pc in _ParameterList.Values)
            {
                completed = completed && pc.IsComplete;

                if (!completed)
                    break;
            }

            _IsInitialized = completed;

            if (_IsInitialized)
            {
                // send internal message to control I/O with the property init

                _Proxy.SendMessage(_Proxy,
                                     (int)MessageType.UpdateProperties,
                                     CoDIAException.Success);
                // call processing for init presentation model (parameter sets)

                if (ParameterListFinishedEvent != null)
                {
                    // The finished event is not called directly but is passed as a RunMethod
                    // message, with this model as sender and empty event args.
                    this._Proxy.SendMessage(this._Proxy, (int)MessageType.RunMethod, CoDIAException.Success,
                                            ParameterListFinishedEvent,
                                            this,
                                            new EventArgs());
                }

            }
        }

        /// <summary>
        /// Caller's callback from the last GetEnumerations call; it is run after an enumeration
        /// list has been loaded.
        /// </summary>
        private EventHandler _Callback = null;

        /// <summary>
        /// callback for reading the values bund below the metho boool-switch enumerationlist etc.
        /// this method will be called on receiption of the content.
        /// </summary>
        /// <param name="requestId"></param>
        /// <param name="result"></param>
        /// <param name="data"></param>
        /// <param name="args"></param>
        private void OnUpdateParameterList
                        (int requestId,
                        CoDIAException result,
                        CoDIA.BasicDataTypes.CoDIAValue data,
                        params string[] args)
        {
            #region stop processing when dialog is closing

            if (!_PresentationDialog.IsRunning)
            {
                _Proxy.ServiceEvents.RemoveDeviceModelEvent(requestId);
                return;
            }
            #endregion

            // Finds the tag whose hash code equals the request id; if two tags share a hash code,
            // the first one met in the table is used.
            foreach (string tag in _ParameterList.Keys)
            {
                if (tag.GetHashCode() == requestId)
                {
                    _Proxy.ServiceEvents.RemoveDeviceModelEvent(requestId);

                    // A failed or empty reply still removes the pending event but leaves the entry
                    // unchanged.
                    if (result.IsSuccess() && data != null)
                    {
                        ParameterConditions pc =
                                    _ParameterList[tag] as ParameterConditions;

                        if (pc != null)
                        {
                            // An enumeration list reply sets the entry's type and items; any other
                            // non-null value becomes the entry's ValueType.
                            if (data is CoDIA.Extension.EDDDataTypes.List.IEnumItemsList)
                            {
                                pc.Type = data.GetType();

                                CoDIA.Extension.EDDDataTypes.List.IEnumItemsList enumItemList =
                                            data as CoDIA.Extension.EDDDataTypes.List.IEnumItemsList;

                                if (enumItemList == null)
                                    break;

                                foreach (CoDIA.Extension.EDDDataTypes.ListItem.IEnumListItem enumItem in enumItemList)
                                {
                                    // Each item is added together with the proxy.
                                    pc.AddEnum(enumItem, _Proxy);
                                }

                                if (_Callback != null)
                                {
                                    // The stored callback is invoked through a RunMethod message
                                    // with this model as sender and null event args.
                                    this._Proxy.SendMessage(this._Proxy, (int)MessageType.RunMethod, CoDIAException.Success,
                                                            _Callback,
                                                            this,
                                                            null);
                                }

                                // After the list is loaded, the tag's own path is read under the
                                // same request id; that reply comes back here and, if it is not a
                                // list, is stored as ValueType.
                                _Proxy.SendMessage(null, (int)MessageType.ReadValue, CoDIAException.Success,
                                    tag.GetHashCode(),
                                    new CoDIAValueReaderCallback(OnUpdateParameterList),
                                    new CoDIA.BasicDataTypes.DataObjectReferenceValue(tag).Value);
                            }
                            else
                                pc.ValueType = data;
                        }
                    }

                    // Only one tag is handled per reply.
                    break;
                }
            }
        }

        #endregion callbacks

        #region IPresentationModelBase Members

        /// <summary>
        /// fill the parameter list with the parameters of the bo
        /// 
        /// e.g. send request to retrieve their properties
        /// </summary>
        /// <param name="args"></param>
        public void FillParameterList(CustomParametersEventArgs args)
        {
            // On a failed read or a missing id set, no request is sent; only an UpdateProperties
            // message is posted and the table keeps its old contents.
            if (args.Result.IsSuccess() &&
                args.ParameterIdSet != null)
            {
                PrireLin.DataTypes.EC.Interfaces.IBoParameterIdSetValue parameterIdSet = args.ParameterIdSet;

                if (parameterIdSet != null)
                {
                    // Clearing first means a repeated call rebuilds the table from the new id set
                    // only.
                    _ParameterList.Clear();

                    #region create function list

                    foreach (string tag in parameterIdSet.Value.ParameterIds)
                    {
                        if (!_ParameterList.ContainsKey(tag))
                        {
                            // A duplicate id is logged and skipped, so each tag has exactly one
                            // entry.
                            _ParameterList.Add(tag, new ParameterConditions());
                        }
                        else
                        {
                            CoDIA.Infrastructure.Logging.Log.Error(this, "Parameter is already exist: " + tag);
                        }
                    }


                    int i = 0;
                    string path = null;
                    // Three paths per unique tag, filled in the order Validity, Label, Type; e.g.
                    // tags "A" and "B" give "A.Validity", "A.Label", "A.Type", "B.Validity",
                    // "B.Label", "B.Type".
                    string[] paths = new string[3 * _ParameterList.Count];

                    foreach (string tag in _ParameterList.Keys)
                    {
                        path = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", tag, "Validity");
                        paths[i++] = path;

                        path = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", tag, "Label");
                        paths[i++] = path;

                        path = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", tag, "Type");
                        paths[i++] = path;
                    }

                    // All paths go in one multi-read whose request id is this model's hash code,
                    // matching the check in the batched reply callback.
                    _Proxy.SendMessage(null, (int)MessageType.ReadValue, CoDIAException.Success,
                        GetHashCode(),
                        new CoDIAValueMultiReaderCallback(OnUpdateParameterList),
                        paths);
                }


                #endregion
            }
            else
            {
                _Proxy.SendMessage(_Proxy, (int)MessageType.UpdateProperties, CoDIAException.Success);
            }
        }

        /// <summary>
        /// Must be called after Owner is set; without a proxy nothing happens and the dialog is not
        /// stored.
        /// </summary>
        public void InitializeModel(PrireLin.BaseLib.GUI.Presentation.Interfaces.IPresentationBaseDialog presentationDialog)
        {
            if (_Proxy != null)
            {
                _PresentationDialog = presentationDialog;

                if (_PresentationDialog != null)
                {
                    // With a dialog present, a ResultMessage carrying the dialog closing level and
                    // the localized response error text is sent before the parameter read is
                    // requested.
                    _Proxy.SendMessage(_Proxy,(int)MessageType.ResultMessage,
                    CoDIAException.Success,
                    (int)CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationBaseModules.Constants.ClosingLevels.Dialog,
                    _Proxy.ResourceManager.GetString(
                        DorsaLix.GUI.EnvelopeCurveResources.Localization.MessageBoxes.Errors.ResponseError));
                }

                // Requests the business object's parameters; this message is sent whether or not a
                // dialog was given.
                _Proxy.SendMessage(null, (int)MessageType.ReadParameters, CoDIAException.Success);
            }
        }

        public void ChangeParameterDataType(IExpressionData expressionData)
        {
            // Rows without a parameter id are left unchanged.
            if (!GuiHelper.IsNullOrEmptyString(expressionData.ParameterID))
            {
                ParameterConditions pc =
                                _ParameterList[expressionData.ParameterID] as ParameterConditions;

                // Only a parameter still in the table and marked valid passes its stored type to
                // the row.
                if (pc != null &&
                    pc.IsValid)
                {
                    expressionData.ParameterDataType = pc.Type;

                    if (ParameterTypeChangedEvent != null)
                    {
                        // The type change event is raised through a RunMethod message with the
                        // changed expression data as sender rather than this model.
                        this._Proxy.SendMessage(this._Proxy, (int)MessageType.RunMethod, CoDIAException.Success,
                                                ParameterTypeChangedEvent,
                                                expressionData,
                                                new EventArgs());
                    }
                }
            }
        }
        #endregion
    }
}
