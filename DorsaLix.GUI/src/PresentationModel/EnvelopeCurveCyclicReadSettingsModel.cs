/*
 * Keeps the cycle time and conditional cycle time of a cyclic read both as entered text and as an
 * internal number scaled by 1000, and exchanges them with the service through the Owner proxy.
 * InitializeModel turns stored numbers back into display text by dividing by 1000 and subtracting
 * one. It then routes that text through the setters, which parse it, add one and multiply by 1000
 * again. CanClose sends the numbers as an update request whose result comes back to
 * OnWriteParameters, which keeps the exception and forwards OnWriteParametersEvent.
 */
using System;
using System.Globalization;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.BaseLib.GUI.Core.Interfaces;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using DorsaLix.GUI.Core.Interfaces;
using DorsaLix.GUI.PresentationModel.Interfaces;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.GUI.PresentationModel
{
    public class EnvelopeCurveCyclicReadSettingsModel : IEnvelopeCurveCyclicReadSettingsModel
    {
        #region Privater Member

        /// <summary>
        /// Same field as Owner; OnWriteParameters reaches the proxy through it directly.
        /// </summary>
        private IGUIUserInteractionProxy _Proxy;

        private string _CycleTime;
        private string _ConditionalCycleTime;
        private BoExpression _Expression;

        private bool _CycleTimeChecked;
        private bool _ConditionalCycleTimeChecked;

        /// <summary>
        /// Scaled values, e.g. text "5" becomes 6000 here; these are the numbers CanClose sends.
        /// </summary>
        private uint _uCycleTime;
        private uint _uConditionalCycleTime;

        /// <summary>
        /// Result of the most recent write, null until OnWriteParameters first runs.
        /// </summary>
        private CoDIAException _Exception;

        public event EventHandler CyclicReadSettingsFinishedEvent;

        #endregion

        #region IEnvelopeCurveCyclicReadSettingsModel Member

        public CoDIAException Exception
        {
            get { return _Exception; } 
        }

        #region IGUIDevicePresentationModel

        public IGUIUserInteractionProxy Owner
        {
            get { return _Proxy; }
            set { _Proxy = value; }
        }

        public BoExpression Expression
        {
            get { return _Expression; }
            set { _Expression = value; }
        }

        #region GUI-Wrapper

        /// <summary>
        /// True only when the last text given to CycleTime parsed and passed the parser's range
        /// check.
        /// </summary>
        public bool CycleTimeChecked
        {
            get { return _CycleTimeChecked; }
        }

        public bool ConditionalCycleTimeChecked
        {
            get { return _ConditionalCycleTimeChecked; }
        }

        public string CycleTime
        {
            get { return _CycleTime; }
            set
            {
                // The parser already adds one, so text "5" is stored as (5 + 1) * 1000 = 6000; a
                // failed parse leaves the previous number in place, which is not multiplied again.
                _CycleTimeChecked = ParseValueObjectFromType(value, ref _uCycleTime);
                if (_CycleTimeChecked) _uCycleTime = (_uCycleTime * 1000u);
                // The text is stored whether or not it parsed; CycleTimeChecked tells which.
                _CycleTime = value;
            }
        }

        public string ConditionalCycleTime
        {
            get { return _ConditionalCycleTime; }
            set
            {
                // Same parse-and-scale rule as CycleTime: text "2" becomes (2 + 1) * 1000 = 3000.
                _ConditionalCycleTimeChecked = 
                            ParseValueObjectFromType(value, ref _uConditionalCycleTime);
                if (_ConditionalCycleTimeChecked) _uConditionalCycleTime *= 1000u;
                _ConditionalCycleTime = value;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// handels the outcome of the Service-Call on writing.
        /// </summary>
        /// <param name="requestId"> Service-ID </param>
        /// <param name="result"> Exception from read service (OPC) </param>
        /// <param name="args"> callBackArgs from Service </param>
        private void OnWriteParameters(int requestId, CoDIAException result, params string[] args)
        {
            // The service's result is stored before notifying, so handlers of
            // OnWriteParametersEvent can read it from Exception.
            _Exception = result;
            // With no subscriber the result is only stored; otherwise the event is raised through
            // the proxy's SendMessage with Success as the message status, whatever the write
            // result was.
            if (OnWriteParametersEvent != null)
            {
                _Proxy.SendMessage(
                    _Proxy, 
                    (int) EnvelopeCurveServiceContract.UpdateCyclicReadSettingsEvent,
                    CoDIAException.Success,
                    OnWriteParametersEvent,
                    this, 
                    EventArgs.Empty);
            }
        }

        #endregion

        #region IEnvelopeCurveCyclicReadSettingsModel Member

        public event EventHandler OnWriteParametersEvent;

        #endregion

        #region Internal Method

        private static bool ParseValueObjectFromType(string val, ref uint value)
        {
            // Surrounding blanks are ignored, and blank text fails without touching value.
            val = val.Trim();
            if (val.Length != 0)
            {
                try
                {
                    // These Int64 steps act as a range check. UInt32.Parse throws when (n + 1) *
                    // 1000 exceeds UInt32.MaxValue: "4294967" gives 4294968000 and is rejected,
                    // while "4294966" gives 4294967000 and passes. This keeps the caller's later
                    // multiplication by 1000 from wrapping. Negative text fails at one of the
                    // UInt32 parses.
                    Int64 big;
                    big = Int64.Parse(val);
                    big = (big + 1)*1000;
                    string s = big.ToString();
                    uint x = UInt32.Parse(s);
                    // value is written only after every parse has succeeded, so any failure leaves
                    // the caller's number as it was.
                    value = UInt32.Parse(val);
                    value += 1; // one is to be added to present the right value, 
                                // this value will be substracted on presenting the value 
                                // at the UI
                    return true;
                }  
                catch (InvalidCastException)
                {
                    return false;
                }
                catch (FormatException)
                {
                    return false;
                }
                catch (OverflowException)
                {
                    return false;
                }
            }
            return false;
        }

        #endregion

        #region handle coresponding Event

        public void InitializeModel(CyclicReadSettingsEventArgs args)
        {
            // A null argument only tells the owner, if there is one, that the settings are
            // invalid; the stored values stay as they are.
            if (args == null)
            {
                if (Owner != null)
                {
                    Owner.SendMessage(
                        null,
                        (int) EnvelopeCurveServiceContract.SetInavlidCyclicReadSettings,
                        CoDIAException.Success,
                        new object[] {});
                }
            }
            else
            {
                // A failed read or missing settings changes nothing and raises no event.
                if (args.Result.IsSuccess())
                {
                    BoCyclicReadSettings currCyclicReadSettings = args.CyclicReadSettings.Value;
                    if (currCyclicReadSettings != null)
                    {
                        _uCycleTime = currCyclicReadSettings.CycleTime;
                        // the CycleTime should be dispalyed at the UI by subtracting by one
                        _uCycleTime /= 1000;
                        // The check keeps 0 from wrapping to UInt32.MaxValue when one is
                        // subtracted.
                        if (_uCycleTime != 0)
                        {
                            _uCycleTime -= 1;
                        }
                        // Assigning through the property rather than the field re-scales
                        // _uCycleTime and sets CycleTimeChecked.
                        this.CycleTime = _uCycleTime.ToString(CultureInfo.InvariantCulture);

                        _uConditionalCycleTime = currCyclicReadSettings.ConditionalCycleTime;
                        _uConditionalCycleTime /= 1000;
                        if (_uConditionalCycleTime != 0)
                        {
                            _uConditionalCycleTime -= 1;
                        }
                        this.ConditionalCycleTime = _uConditionalCycleTime.ToString(CultureInfo.InvariantCulture);

                        // The finished notification goes through Owner.SendMessage, and only when
                        // a handler is subscribed.
                        if (this.CyclicReadSettingsFinishedEvent != null)
                        {
                            Owner.SendMessage(
                                Owner,
                                (int) EnvelopeCurveServiceContract.UpdateCyclicReadSettingsEvent,
                                CoDIAException.Success,
                                CyclicReadSettingsFinishedEvent,
                                this,
                                EventArgs.Empty);
                        }
                    }
                }
            }
        }

        /// <param name="cycleTimeChecked"> specifies whether the home cycle time is checked </param>
        public void CanClose(bool cycleTimeChecked)
        {
            // Without an owner nothing is sent, and OnWriteParameters never runs.
            if (Owner != null)
            {
                // When checked, both times and the expression are sent; otherwise only the cycle
                // time is sent. Either way OnWriteParameters receives the result.
                if (cycleTimeChecked)
                {
                    Owner.SendMessage(
                        null,
                        (int) EnvelopeCurveServiceContract.UpdateCyclicReadSettings,
                        CoDIAException.Success,
                        new ResultEventHandler(OnWriteParameters), 
                        new BoCyclicReadSettingsValue(
                            new BoCyclicReadSettings(
                                _uCycleTime, 
                                _uConditionalCycleTime, 
                                _Expression))
                                );
                }
                else
                {
                    Owner.SendMessage(
                        null,
                        (int) EnvelopeCurveServiceContract.UpdateCyclicReadSettings,
                        CoDIAException.Success,
                        new ResultEventHandler(OnWriteParameters),
                        new BoCyclicReadSettingsValue(
                            new BoCyclicReadSettings(_uCycleTime)));
                }
            }
        }

        #endregion
    }
}
