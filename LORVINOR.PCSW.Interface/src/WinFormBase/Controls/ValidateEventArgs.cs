/*
 * Event arguments carrying an initial value given either as a double or as a string.
 */
using System;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls {
  public class ValidateEventArgs : EventArgs {
    private double _InitArg;
    private string _StrInitArg;

    /// <summary>
    /// Each constructor sets only its own field, so new ValidateEventArgs("1.5") leaves InitArg at
    /// 0.0, and new ValidateEventArgs(2.0) leaves StrInitArg null.
    /// </summary>
    public ValidateEventArgs(double arg) {
      _InitArg = arg;
    }
    public ValidateEventArgs(string arg)
    {
        _StrInitArg = arg;
    }

    public double InitArg {
      get { return _InitArg; }
    }

    public string StrInitArg
    {
        get { return _StrInitArg; }
    }
  }

}
