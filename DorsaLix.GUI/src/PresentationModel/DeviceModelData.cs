/*
 * Passes device-model requests between a presentation model and its user interaction proxy.
 * GetDeviceModelMenuTree registers a caller's callback and starts a data-path read.
 * TranslateDeviceState caches the device state on the proxy. When that state changes, it starts a
 * chain of parameter reads answered by OnPerformStateUpdate: first the condition's type, then, for
 * an enumeration, its enumeration list, which is then sent to the UI. The Initially* properties
 * are plain stored values that this class itself never reads.
 */
using System;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.BaseLib.GUI.Core;
using PrireLin.BaseLib.GUI.Core.Interfaces;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using DorsaLix.GUI.Core.Interfaces;
using DorsaLix.GUI.PresentationModel.Interfaces;
using System.Globalization;

namespace DorsaLix.GUI.PresentationModel
{
    public class DeviceModelData
    {
        private string _InitiallyXUnit;
        private bool _IsReadRangeInitialized;
        private double _InitiallyReadRangeLower;
        private double _InitiallyReadRangeUpper;
        private PrireLin.BaseLib.GUI.PresentationModel.ControlPortBase _PresentationModel;

        public DeviceModelData(PrireLin.BaseLib.GUI.PresentationModel.ControlPortBase presentationModel)
        {
            _PresentationModel = presentationModel;
        }

        public String InitiallyXUnit
        {
            get { return _InitiallyXUnit; }
            set { _InitiallyXUnit = value; }
        }

        public double InitiallyReadRangeLower
        {
            get { return _InitiallyReadRangeLower; }
            set { _InitiallyReadRangeLower = value; }
        }
        public double InitiallyReadRangeUpper
        {
            get { return _InitiallyReadRangeUpper; }
            set { _InitiallyReadRangeUpper = value; }
        }
        public bool IsReadRangeInitialized
        {
            get { return _IsReadRangeInitialized; }
            set { _IsReadRangeInitialized = value; }
        }

        public void Reset()
        {
            // Only an IEcUserInteractionProxy holds a device state; with any other proxy Reset
            // does nothing.
            var ecProxy = _PresentationModel.UserInteractionProxy as IEcUserInteractionProxy;
            if (ecProxy != null)
            {
                ecProxy.DeviceStateValue = string.Empty;
            }
        }

        public void GetDeviceModelMenuTree(int requestId,
                                           CoDIAValueReaderCallback callback,
                                           params String[] args)
        {
            // The callback is registered under requestId before the read is issued with that same
            // id.
            _PresentationModel.ServiceEvents.AddDeviceModelEvent(requestId, callback);
            // Caller-given paths are read as given; with none, or a null array, the read falls
            // back to the single path "OnlineDeviceMenu".
            if (args != null && args.Length > 0)
            {
                _PresentationModel.ReadDataAccess(requestId, typeof(IDataPath), args);
            }
            else
            {
                _PresentationModel.ReadDataAccess(requestId, typeof(IDataPath), "OnlineDeviceMenu");
            }
        }

        public void TranslateDeviceState(string state)
        {
            var ecProxy = _PresentationModel.UserInteractionProxy as IEcUserInteractionProxy;
            if (ecProxy != null)
            {
                // An empty state clears the cache and sends the UI an update with no list and zero
                // as its second argument, without starting any read.
                if (GuiHelper.IsNullOrEmptyString(state))
                {
                    ecProxy.DeviceStateValue = string.Empty;
                    _PresentationModel.UserInteractionProxy.SendUpdateUIMessage(_PresentationModel, new UpdateDeviceStateEventArgs(null, 0, String.Empty));
                    return;
                }
                // An unchanged state ends here. The cache is updated before the read starts, so a
                // repeat call with the same text while the read is pending also starts none.
                if (!state.Equals(ecProxy.DeviceStateValue))
                {
                    ecProxy.DeviceStateValue = state;

                    // For a union value of "Cond1" this yields the path "Cond1.Type".
                    var typeValuePath =
                        string.Format(CultureInfo.InvariantCulture, "{0}.{1}",
                                      ecProxy.CurrentSysConditionUnion, "Type");   // KnownValueName.CURVE_TYPE
                    // The object's own hash code is the request id, which OnPerformStateUpdate
                    // compares so that it acts only on answers to its own requests.
                    _PresentationModel.GetDeviceModelParameter(GetHashCode(), OnPerformStateUpdate,
                                                               new DataObjectReferenceValue(typeValuePath).Value);
                }
            }
        }

        private void OnPerformStateUpdate(int requestId, CoDIAException result, CoDIAValue data, params String[] args)
        {
            // Answers carrying any other id are ignored entirely, and their registration is left
            // in place.
            if (requestId == GetHashCode())
            {
                var ecProxy = _PresentationModel.UserInteractionProxy as IEcUserInteractionProxy;
                if (ecProxy != null)
                {
                    // The registration for this id is removed before the result is examined,
                    // whatever that result is.
                    _PresentationModel.ServiceEvents.RemoveDeviceModelEvent(requestId);
                    if (result.IsSuccess() && data != null)
                    {
                        // An enumeration answer is only the first step: a second read of
                        // "<union>.EDDEnumerationlist" follows with the same id and callback, and
                        // its list answer then takes the other branch.
                        if (data is CoDIA.Extension.EDDDataTypes.VariableType.IEnumeration)
                        {
                            var valueListEnumValuePath =
                                string.Format(CultureInfo.InvariantCulture, "{0}.{1}",
                                              ecProxy.CurrentSysConditionUnion, "EDDEnumerationlist"); // KnownValueName.CURVE_ENUMLIST
                            _PresentationModel.GetDeviceModelParameter(GetHashCode(), OnPerformStateUpdate,
                                                                       new DataObjectReferenceValue(valueListEnumValuePath).Value);
                        }
                        else
                        {
                            // Data of any other kind is dropped; a list is sent to the UI with -1
                            // as its second argument.
                            if (data is IEnumItemsList)
                            {
                                _PresentationModel.UserInteractionProxy.SendUpdateUIMessage(_PresentationModel, 
                                    new UpdateDeviceStateEventArgs(data as IEnumItemsList, -1, String.Empty));
                            }
                        }
                    }
                }
            }
        }
    }
}
