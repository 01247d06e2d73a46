using System.Collections;
using CoDIA;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA;
using LORVINOR.CoDIA.HistoROM.BO;

namespace LORVINOR.CoDIA.HistoROM.BO.Data.Builder {
  /// <summary>
  /// This class implements the filling of a wrapper required for any combobox.
  /// </summary>
  public class GuiComboBoxDataElementBuilder : GuiDataElementBuilder {
    /// <summary>
    /// Constructor of GuiComboBoxDataElementBuilder
    /// </summary>
    /// <param name="boResourceManager"></param>
    public GuiComboBoxDataElementBuilder(IResourceManager boResourceManager)
      : base(boResourceManager) {
      Log.Notice(this, "MethodEnter: GuiComboBoxDataElementBuilder");
    }

    /// <summary>
    /// This method is called if the device builder provides the valid range.
    /// </summary>
    /// <param name="clientRef">Specifies the client reference</param>
    /// <param name="result">Indication about the successful execution</param>
    /// <param name="data">The valid range for the channel</param>
    public override void ReceiveValidRange(int clientRef, CoDIAException result, CoDIAValue data) {
      Log.Notice(this, "MethodEnter: ReceiveValidRange");

      // Range is not used by a combo box, but the sequence must still be resumed.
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
      DbC.RequireMemberNotNull(this, deviceChannelElement, "deviceChannelElement not set in DeviceChannelElementBuilder");
      DbC.RequireMemberNotNull(this, deviceChannelElement.ListedAttributes, "deviceChannelElement.ListedAttributes not set in DeviceChannelElementBuilder"); 
      
      if ((clientRef == clientReference) && (result.IsSuccess())) {
        // A reply of any other type keeps the old list.
        if (data.BoxedValue is object[]) {
          if (deviceChannelElement.ListedAttributes.Count > 0) {
            // The old entries are removed first so a repeated reply does not duplicate the list.
            deviceChannelElement.ListedAttributes.Clear();
          }
          object[] items = data.BoxedValue as object[];
          for (int i = 0; i < items.Length; i++) {
            // Each entry must be an EnumListItem, or the cast throws and the list stays half
            // filled.
            EnumListItem item = (EnumListItem)items[i];
            // Stores the raw value as key and its translated description as the shown text.
            deviceChannelElement.ListedAttributes.Add(new DictionaryEntry(item.Value, resourceManager.GetString(item.Description))); 
          }
        }
        else {
          Log.Warn(this, "Channel configuration received from device model has wrong type.");
        }
      }
      else {
        Log.Warn(this, "It was not possible to receive the channel configuration from the device model.");
      }

      // Continue sequential execution.
      CoRoutine.ContinueSequence(clientRef);
    }

    public override void ReceiveSelectedItem(int clientRef, CoDIAException result, CoDIAValue data) {
      Log.Notice(this, "MethodEnter: ReceiveSelectedItem");
      DbC.RequireMemberNotNull(this, deviceChannelElement, "deviceChannelElement not set in DeviceChannelElementBuilder");
            
      if ((clientRef == clientReference) && (result.IsSuccess())) {
        // The value type is kept so later selections can be converted to the same type; a null
        // value throws here.
        deviceChannelElement.ValueTypeInfo = data.BoxedValue.GetType();
        deviceChannelElement.SelectedKey = data.BoxedValue;
      }
      else {
        Log.Warn(this, "It was not possible to receive the communication status from the device model.");
      }

      // Continue sequential execution.
      CoRoutine.ContinueSequence(clientRef);
    }

    public override void SetSubscribedData(object data) {
      Log.Notice(this, "MethodEnter: SetSubscribedData");

      DbC.RequireParameterNotNull(this, data);
      DbC.RequireMemberNotNull(this, deviceChannelElement, "deviceChannelElement not set in DeviceChannelElementBuilder");

      // A subscribed update replaces the selection directly, with no client reference check.
      deviceChannelElement.SelectedKey = data;
    }
  }
}
