using System;
using CoDIA;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.DataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA;
using LORVINOR.CoDIA.HistoROM.BO;

namespace LORVINOR.CoDIA.HistoROM.BO.Data.Builder {
  /// <summary>
  /// This class implements the filling of a wrapper required for any textbox.
  /// </summary>
  public class GuiTextBoxElementBuilder : GuiDataElementBuilder {

    public GuiTextBoxElementBuilder(IResourceManager boResourceManager)
      : base(boResourceManager) {
      Log.Notice(this, "MethodEnter: DeviceChannelElementBuilder");
    }

    /// <summary>
    /// This method is called if the device builder provides the valid range.
    /// </summary>
    /// <param name="clientRef">Specifies the client reference</param>
    /// <param name="result">Indication about the successful execution</param>
    /// <param name="data">The valid range for the channel</param>
    public override void ReceiveValidRange(int clientRef, CoDIAException result, CoDIAValue data) {
      Log.Notice(this, "MethodEnter: ReceiveValidRange");
      DbC.RequireMemberNotNull(this, deviceChannelElement, "deviceChannelElement not set in DeviceChannelElementBuilder");
      DbC.RequireMemberNotNull(this, deviceChannelElement.HashedAttributes, "deviceChannelElement.Attributes not set in DeviceChannelElementBuilder");
        
      if ((clientRef == clientReference) && (result.IsSuccess())) {
        // Only the first range of the array is used; an empty or wrong typed reply keeps the old
        // range.
        if (data.BoxedValue is Array && (data.BoxedValue as Array).Length > 0) {
          NumericRange range = (data.BoxedValue as Array).GetValue(0) as NumericRange;
          if (range != null) {
            // Stored as two objects, minimum first and maximum second.
            object[] minMax = {range.Min.BoxedValue, range.Max.BoxedValue};
            deviceChannelElement.ValidMinMaxRange = (object[])minMax.Clone();
          }
        }
      }
      else {
        Log.Warn(this, "It was not possible to receive the valid value range trend interval from the device model.");
      }

      // Continue sequential execution.
      CoRoutine.ContinueSequence(clientRef);
    }

    /// <summary>
    /// This method is called if the device builder provides the display format.
    /// </summary>
    /// <param name="clientRef">Specifies the client reference</param>
    /// <param name="result">Indication about the successful execution</param>
    /// <param name="data">The display string for the channel</param>
    public override void ReceiveDisplayFormat(int clientRef, CoDIAException result, CoDIAValue data) {
      Log.Notice(this, "MethodEnter: ReceiveDisplayFormat");
      DbC.RequireMemberNotNull(this, deviceChannelElement, "deviceChannelElement not set in DeviceChannelElementBuilder");
      DbC.RequireMemberNotNull(this, deviceChannelElement.HashedAttributes, "deviceChannelElement.Attributes not set in DeviceChannelElementBuilder");
        
      if ((clientRef == clientReference) && (result.IsSuccess())) {
        // A non string reply sets the display format to null.
        deviceChannelElement.DisplayFormat = data.BoxedValue as string;
      }
      else {
        Log.Warn(this, "It was not possible to receive the display format for the trend interval from the device model.");
      }

      // Continue sequential execution.
      CoRoutine.ContinueSequence(clientRef);
    }

    /// <summary>
    /// This method is called if the device builder provides the list of enumerations.
    /// </summary>
    /// <param name="clientRef">This parameter specifies the client reference.</param>
    /// <param name="result">This parameter provides an error code if an error (parameter "result") occurs.</param>
    /// <param name="data">This parameter provides the list of enumerations.</param>
    public override void ReceiveListOfEnumerations(int clientRef, CoDIAException result, CoDIAValue data) {
      Log.Notice(this, "MethodEnter: ReceiveListOfEnumerations");

      // A text box has no list, but the sequence must still be resumed.
      CoRoutine.ContinueSequence(clientRef);
    }
    public override void ReceiveSelectedItem(int clientRef, CoDIAException result, CoDIAValue data) {
      Log.Notice(this, "MethodEnter: ReceiveSelectedItem");
      DbC.RequireMemberNotNull(this, deviceChannelElement, "deviceChannelElement not set in DeviceChannelElementBuilder");
      DbC.RequireMemberNotNull(this, deviceChannelElement.HashedAttributes, "deviceChannelElement.Attributes not set in DeviceChannelElementBuilder");

      if ((clientRef == clientReference) && (result.IsSuccess())) {
        // The hashed attributes hold only the current value, stored as a key with a null entry.
        if (deviceChannelElement.HashedAttributes.Count > 0) {
          deviceChannelElement.HashedAttributes.Clear();
        }
        // The value type is kept for later conversion; a null value throws here.
        deviceChannelElement.ValueTypeInfo = data.BoxedValue.GetType();
        deviceChannelElement.HashedAttributes.Add(data.BoxedValue, null); 
      }
      else {
        Log.Warn(this, "It was not possible to receive the trend interval from the device model.");
      }

      // Continue sequential execution.
      CoRoutine.ContinueSequence(clientRef);
    }

    public override void SetSubscribedData(object data) {
      Log.Notice(this, "MethodEnter: SetSubscribedData");

      DbC.RequireParameterNotNull(this, data);
      DbC.RequireMemberNotNull(this, deviceChannelElement, "deviceChannelElement not set in DeviceChannelElementBuilder");

      // Replaces the current value with the pushed one, keeping a single entry.
      if (deviceChannelElement.HashedAttributes.Count > 0) {
        deviceChannelElement.HashedAttributes.Clear();
      }
      deviceChannelElement.HashedAttributes.Add(data, null);
    }
  }
}
