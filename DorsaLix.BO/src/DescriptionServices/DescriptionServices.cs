/*
 * Declares enumerations for description settings: bus protocol, code language, curve display mode
 * and curve store mode. It also declares a loader that returns a text file's content by name.
 */
using CoDIA.Infrastructure.Logging;

namespace DorsaLix.BO.DescriptionServices
{
  public enum BusProtocolDesc { Dvp1, Ff, Hart, };
  public enum CodeLanguageDesc { Csharp, };
  public enum CurveDisplayModeDesc { Never, ByDefault, OnDemand, };
  public enum CurveStoreModeDesc { Global, GlobalReplicate, GlobalTransient, Record, RecordAndGlobal, Local, NotSet, };

  public interface IDescriptionSatelliteLoader
  {
    string LoadTextFile( string fileName );
  }
}
