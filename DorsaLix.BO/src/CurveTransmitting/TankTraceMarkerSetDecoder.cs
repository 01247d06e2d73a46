/*
 * Fills the five gate-window and marker parameter slots of a business tank trace set. The
 * parameters table is looked up with the keys that the source traces object supplies, and each
 * value is stored as a BoParameter.
 */
#region Using directives

using System.Collections;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes;
using CoDIA.Frameworks;
using CoDIA.Frameworks.BasicDataObjects;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;

#endregion

namespace DorsaLix.BO.CurveTransmitting
{
	/// <summary>
	/// Class for BO decoding purpose
	/// </summary>
	public class TankTraceMarkerSetDecoder
	{			
		#region Public Methods
		static public void Execute(BoTankTraceSet tankTraceSet, CaTankTraces caTankTraces, System.Collections.Hashtable parameters)
		{
			object obj;
			// A key absent from the Hashtable yields null, which casts to a null BoParameter. A
			// value of another type throws InvalidCastException, and the slots assigned before
			// that keep their new values.
			obj = parameters[caTankTraces.ParameterPathAmplitudeGateWindowSize];
			tankTraceSet.AmplitudeGateWindowSize = (BoParameter)obj;
			obj = parameters[caTankTraces.ParameterPathPositionGateWindowSize];
			tankTraceSet.PositionGateWindowSize = (BoParameter)obj;
			obj = parameters[caTankTraces.ParameterPathBottomMrk];
			tankTraceSet.ParameterBottomMrk = (BoParameter)obj;
			obj = parameters[caTankTraces.ParameterPathLevelMrk];
			tankTraceSet.ParameterLevelMrk = (BoParameter)obj;
			obj = parameters[caTankTraces.ParameterPathTTStatus];
			tankTraceSet.ParameterTTStatus = (BoParameter)obj;

		}
		#endregion


	}
}
