using System;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA;
using LORVINOR.CoDIA.Base.Common.Data.Types.Implementation;
using LORVINOR.CoDIA.HistoROM.BO;

namespace LORVINOR.CoDIA.HistoROM.BO.Data.Builder {
  /// <summary>
  /// This base class implements all methods needed to fill wrapper to be bound to the GUI.
  /// </summary>
  public abstract class GuiDataElementBuilder : IDisposable {
    /// <summary>
    /// This is the configuration element filled by a builder
    /// </summary>
    protected BoDeviceDataElement deviceChannelElement;
    /// <summary>
    /// This is the client reference
    /// </summary>
    protected int clientReference;
    /// <summary>
    /// This is the resource manager for localization purpose.
    /// </summary>
    protected IResourceManager resourceManager;
    /// <summary>
    /// This is the parameter.
    /// </summary>
    protected string parameter;

    /// <summary>
    /// This method is called if the device builder provides the list of enumerations.
    /// </summary>
    /// <param name="clientRef">Specifies the client reference</param>
    /// <param name="result">Indication about the successful execution</param>
    /// <param name="data">A list of allowed enumeration values for the channel</param>
    public abstract void ReceiveListOfEnumerations(int clientRef, CoDIAException result, CoDIAValue data);

    /// <summary>
    /// This method is called if the device builder provides the valid range.
    /// </summary>
    /// <param name="clientRef">Specifies the client reference</param>
    /// <param name="result">Indication about the successful execution</param>
    /// <param name="data">The valid range for the channel</param>
    public abstract void ReceiveValidRange(int clientRef, CoDIAException result, CoDIAValue data);

    /// <summary>
    /// This method is called if the device builder provides the display format.
    /// </summary>
    /// <param name="clientRef">Specifies the client reference</param>
    /// <param name="result">Indication about the successful execution</param>
    /// <param name="data">The display string for the channel</param>
    public abstract void ReceiveDisplayFormat(int clientRef, CoDIAException result, CoDIAValue data);

    public abstract void ReceiveSelectedItem(int clientRef, CoDIAException result, CoDIAValue data);

    public abstract void SetSubscribedData(object data);

    /// <summary>
    /// This property provides the client reference.
    /// </summary>
    public int ClientReference {
      get { return clientReference; }
      set { clientReference = value; }
    }

    /// <summary>
    /// This property provides the channel.
    /// </summary>
    public string ParameterAlias {
      get { return deviceChannelElement.ParameterAlias; }
      set { deviceChannelElement.ParameterAlias = value; }
    }

    /// <summary>
    /// This property provides the channel.
    /// </summary>
    public string Parameter {
      get { return parameter; }
      set { parameter = value; }
    }

    /// <summary>
    /// This property provides access to the channel configuration element filled by the builder.
    /// </summary>
    public BoDeviceDataElement BuildElement {
      get { return deviceChannelElement; }
    }

    /// <summary>
    /// This is the constructor.
    /// </summary>
    /// <param name="boResourceManager">This parameter specifies the resource manager for localization.</param>
    public GuiDataElementBuilder(IResourceManager boResourceManager) {
      // Every builder starts with its own empty element and client reference 0 until the caller
      // sets one.
      Log.Notice(this, "MethodEnter: GuiDataElementBuilder");

      deviceChannelElement = new BoDeviceDataElement();
      clientReference = 0;
      this.resourceManager = boResourceManager;
      parameter = string.Empty;
    }

    /// <summary>
    /// This is the destructor.
    /// </summary>
    ~GuiDataElementBuilder() {
      Log.Notice(this, "MethodEnter: ~GuiDataElementBuilder");

      Dispose(false);
    }

    public void Dispose() {
      Log.Notice(this, "MethodEnter: Dispose");

      Dispose(true);
      // After an explicit Dispose the finalizer is not needed and is skipped.
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// This method cleans up all resources hold by this class instance.
    /// </summary>
    /// <param name="disposing">FALSE if the object is dispose by the destructor.</param>
    protected virtual void Dispose(bool disposing) {
      Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");

      // Only an explicit Dispose frees the element; the finalizer must not touch other managed
      // objects.
      if (disposing) {
        // Free the element and it's content if not transfered to the builder.
        if (deviceChannelElement != null) {
          deviceChannelElement.Dispose();
          // BuildElement returns null after disposal, so callers must take the element before
          // disposing.
          deviceChannelElement = null;
        }
        resourceManager = null;
      }
    }

    /// <summary>
    /// This method is called if the device builder provides information about the configuration label.
    /// </summary>
    /// <param name="clientRef">This parameter specifies the client reference.</param>
    /// <param name="result">This parameter provides an error code if an error (parameter "result") occurs.</param>
    /// <param name="data">This parameter provides the channel configuration label.</param>
    public void ReceiveConfigurationLabel(int clientRef, CoDIAException result, CoDIAValue data) {
      Log.Notice(this, "MethodEnter: ReceiveConfigurationLabel");
      // Fails fast if the builder has already been disposed.
      DbC.RequireMemberNotNull(this, deviceChannelElement, "deviceChannelElement not set in DeviceChannelElementBuilder");
      
      // Replies for another client reference or with an error leave the label unchanged.
      if ((clientRef == clientReference) && (result.IsSuccess())) {
        // A localized label is translated with the resource manager; a plain string is used as
        // given.
        if (data.BoxedValue is LocalizedString) {          
          deviceChannelElement.Label = resourceManager.GetString(data.BoxedValue as LocalizedString);
        }
        else if (data.BoxedValue is string) {
          deviceChannelElement.Label = data.BoxedValue as string;
        }
        else {
          Log.Warn(this, "Channel label received from device model has wrong type.");
        }
      }
      else {
        Log.Warn(this, "It was not possible to receive the channel configuration label from the device model.");
      }

      // Continue sequential execution.
      CoRoutine.ContinueSequence(clientRef);
    }

    /// <summary>
    /// This method is called if the device builder provides information about the communication status.
    /// </summary>
    /// <param name="clientRef">This parameter specifies the client reference.</param>
    /// <param name="result">This parameter provides an error code if an error (parameter "result") occurs.</param>
    /// <param name="data">This parameter provides the communication status.</param>
    public void ReceiveCommStatus(int clientRef, CoDIAException result, CoDIAValue data) {
      Log.Notice(this, "MethodEnter: ReceiveCommStatus");
      DbC.RequireMemberNotNull(this, deviceChannelElement, "deviceChannelElement not set in DeviceChannelElementBuilder");

      if ((clientRef == clientReference) && (result.IsSuccess())) {
        deviceChannelElement.State = data.BoxedValue;
      }
      else {
        Log.Warn(this, "It was not possible to receive the communication status from the device model.");
      }

      // Continue sequential execution.
      CoRoutine.ContinueSequence(clientRef);
    }

    /// <summary>
    /// Stores the state without checking a client reference, for pushed updates rather than
    /// replies.
    /// </summary>
    public virtual void SetCommStateData(object data) {
      Log.Notice(this, "MethodEnter: SetCommStateData");

      DbC.RequireMemberNotNull(this, deviceChannelElement, "deviceChannelElement not set in DeviceChannelElementBuilder");
      deviceChannelElement.State = data;
    }
  }
}
