/*
 * Names its language property and changes its localized strings to a given culture.
 */
using System.Globalization;

namespace LORVINOR.PCSW.Interface.WinFormBase {
  public interface ISupportLanguage {
    string LanguageProperty
    {
        get;
    }
    void ChangeLocalizedStrings(CultureInfo cultureInfo);
  }

}
