/*
 * Declares a contract for finding, raising and clearing business-object incidents, one at a time
 * or in batches, with untyped ArrayList collections carrying the incidents.
 */
using System.Collections;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.Common
{
  public interface IIncidentReporting
  {
    ArrayList FindIncidents( BoIncidentKind kind );
    ArrayList FindIncidents( BoIncidentKind[] kinds );
    void RaiseIncident( BoIncident incident );
    void RaiseIncidents( ArrayList incidents );
    void ClearIncident( BoIncident incident );
    void ClearIncidents( ArrayList incidents );
    void ChangeIncidents( ArrayList incidentsToRaise, ArrayList incidentsToClear );
  }
}
