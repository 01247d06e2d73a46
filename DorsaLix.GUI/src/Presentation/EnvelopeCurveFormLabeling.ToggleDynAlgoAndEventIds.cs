namespace DorsaLix.GUI.Presentation
{
    using DevExpress.XtraBars;
    using CoDIA.Infrastructure.Exceptions;
    using PrireLin.BaseLib.GUI.Forms;
    using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
    using PrireLin.DataTypes.EC;
    using PrireLin.DataTypes.EC.Implementations;
    using DorsaLix.GUI.Presentation.Interfaces;
    using DorsaLix.GUI.PresentationModel.Interfaces;

    public partial class EnvelopeCurveFormLabeling : PrireLinBaseForm, IEnvelopCurvePresentation
    {
        #region ToggleDynAlgo

        /// <summary>
        /// The check state of the "dynamic algorithm" tool item chooses whether the curves are read
        /// and shown with the tank traces. When the item differs from the read settings, the
        /// settings are written with the new flag (SetBoReadSettingsValue) and OnToggleDynAlgoView
        /// switches the view once the port answers; when they agree, only the view is switched.
        /// </summary>
        private void ToggleDynAlgo(BarItem item)
        {
            BarCheckItem checkItem = item as BarCheckItem;
            IEcUserInteractionProxy proxy = UserInteractionProxy as IEcUserInteractionProxy;
            if (checkItem == null || proxy == null || proxy.BoReadSettingsValue == null || proxy.BoReadSettingsValue.Value == null)
            {
                return;
            }

            BeginUserOperation(UserOperations.ToggleDynAlgo);
            BoReadSettings settings = new BoReadSettings(proxy.BoReadSettingsValue.Value);
            if (settings.TankTraces != checkItem.Checked)
            {
                settings.TankTraces = checkItem.Checked;
                UserInteractionProxy.SendMessage(this, (int)EnvelopeCurveGUIActionIds.SetBoReadSettingsValue, CoDIAException.Success,
                    new ResultEventHandler(OnToggleDynAlgoView), new BoReadSettingsValue(settings));
            }
            else
            {
                OnToggleDynAlgoView(-1, CoDIAException.Success);
            }
        }

        #endregion
    }

    /// <summary>Requests of the envelope curve window to the control port's record stepper.</summary>
    public enum BoPresentationEventIds
    {
        /// <summary>Stops the record stepping before the window closes; args: ResultEventHandler, continuation id.</summary>
        PEI_StopRecordSteppedBeforeClose = EnvelopeCurveGUIActionIds.StopRecordStepping
    }
}
