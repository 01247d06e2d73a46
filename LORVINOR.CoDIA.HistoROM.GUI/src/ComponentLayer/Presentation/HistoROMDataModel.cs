/*
 * Acts as the HistoROM data model: it holds the transported HistoROM data container, builds the
 * culture-specific online help name, and filters update events before they reach clients. Each
 * update first goes through the base handler. The client reference ID is then read as a
 * HistoROMModuleActionsId, and only UpdateHistoROMData is handled. Only a successful
 * CoDIAResultEventArgs is passed on through SendNotification.
 */
using System.Globalization;
using LORVINOR.PCSW.ComponentLayer.Data.Presentation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using System.Reflection;
using CoDIA.BasicDataTypes;
using LORVINOR.CoDIA.Interface.Data;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.HistoROM.Common.Enumerations;
using LORVINOR.CoDIA.Base.GUI.Presentation;
using CoDIA.Infrastructure.Exceptions;
using LORVINOR.CoDIA.Base.Common.Data.Arguments;

namespace LORVINOR.CoDIA.HistoROM.GUI.ComponentLayer.Presentation
{
  /// <summary>
  /// Define the Data model class of the HistoROM GUI Module.
  /// </summary>
  public class HistoROMDataModel : DataModel
  {
    public HistoROMDataModel()
    {
    }

    LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport.BoHistoROMDataContainer container;
    public LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport.BoHistoROMDataContainer Container
    {
      get { return container; }
      set { container = value; }
    }

    /// <summary>
    /// The field is static, so every instance shares the most recent name built; for the culture
    /// de-DE the name becomes HistoROMHelpLabel_de-DE.
    /// </summary>
    internal static string onlineHelpFilename = string.Empty;
    const string onlineHelpPrefix = "HistoROMHelpLabel";
    protected override void OnCreateOnlineHelpfile(CultureInfo info)
    {
      onlineHelpFilename = string.Format("{0}_{1}", onlineHelpPrefix, info.Name);
    }

    protected override void OnUpdateHandler(object sender, ICoDIAEventArgs args)
    {
      Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
      base.OnUpdateHandler(sender, args);

      if (args != null)
      {
        ICoDIAEventArgs modelToClientArgs = null;
        // Any other action ID leaves modelToClientArgs null, so no notification is sent.
        HistoROMModuleActionsId result = (HistoROMModuleActionsId)args.ClientReferenceId;

        switch (result)
        {
          case HistoROMModuleActionsId.UpdateHistoROMData:
            modelToClientArgs = SetHistoROMUpdate(args);
            break;
        }

        if (modelToClientArgs != null)
        {
          SendNotification(sender, modelToClientArgs);
        }
      }
    }

    protected override void OnSetLanguageTextData(string modelRefId, string locString)
    {
    }

    private ICoDIAEventArgs SetHistoROMUpdate(ICoDIAEventArgs args)
    {
      Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
      ICoDIAEventArgs retVal = null;
      DbC.RequireMemberNotNull(this, args);

      // Failed results and arguments of any other type return null, while a match is forwarded as
      // the same object rather than a copy.
      if (args.Result.IsSuccess() && args is CoDIAResultEventArgs)
      {
        retVal = args;
      }
      return retVal;
    }
  }
}
