using CoDIA;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;

namespace LORVINOR.CoDIA.HistoROM.BO.Data.Builder {
  /// <summary>
  /// This class implements the filling of a wrapper required for a label.
  /// </summary>
  public class GuiLabelElementBuilder : GuiDataElementBuilder {
    public GuiLabelElementBuilder(IResourceManager boResourceManager, LocalizedString locString)
      : base(boResourceManager) {
      // The label is fixed here from the localized string, so no device reply changes it.
      Log.Notice(this, "MethodEnter: DeviceChannelElementBuilder");

      // The string's id serves as the parameter alias of the label.
      deviceChannelElement.ParameterAlias = locString.Id;
      deviceChannelElement.Label = this.resourceManager.GetString(locString);      
    }

    /// <summary>
    /// This method is called if the device builder provides the list of enumerations.
    /// </summary>
    /// <param name="clientRef">Specifies the client reference</param>
    /// <param name="result">Indication about the successful execution</param>
    /// <param name="data">A list of allowed enumeration values for the channel</param>
    public override void ReceiveListOfEnumerations(int clientRef, CoDIAException result, CoDIAValue data) {
      Log.Notice(this, "MethodEnter: ReceiveListOfEnumerations");

      // A label needs no list, range, format or selection, but each reply must still resume the
      // sequence.
      CoRoutine.ContinueSequence(clientRef);
    }

    /// <summary>
    /// This method is called if the device builder provides the valid range.
    /// </summary>
    /// <param name="clientRef">Specifies the client reference</param>
    /// <param name="result">Indication about the successful execution</param>
    /// <param name="data">The valid range for the channel</param>
    public override void ReceiveValidRange(int clientRef, CoDIAException result, CoDIAValue data) {
      Log.Notice(this, "MethodEnter: ReceiveValidRange");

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

    public override void ReceiveSelectedItem(int clientRef, CoDIAException result, CoDIAValue data) {
      Log.Notice(this, "MethodEnter: ReceiveSelectedItem");

      CoRoutine.ContinueSequence(clientRef);
    }

    /// <summary>
    /// A label does not take pushed values, so subscribed data is ignored.
    /// </summary>
    public override void SetSubscribedData(object data) {
    }
  }
}
