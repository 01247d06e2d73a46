/*
 * Extends the controller state manager base with a static mapping from EStatus values to
 * GenericState flags, always adding the visibility flag.
 */
using System.Collections;
using LORVINOR.PCSW.ComponentLayer.Generic.Management.Behavior;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.Data.Enumerations;
using CoDIA.Extension.DataTypes;

namespace LORVINOR.CoDIA.Base.GUI.Generic.Management.Behavior
{
    /// <summary>
    /// The CoDIA state manager, which handles visibility, activation and state of controls.
    /// </summary>
    public class CoDIAStateManager : ControllerStateManagerBase
    {
        /// <summary>
        /// The resource table is only handed on to the base class.
        /// </summary>
        public CoDIAStateManager(IDictionary resourceTable)
            : base(resourceTable)
        {
        }

        /// <summary>
        /// Maps each listed EStatus to one GenericState; any EStatus not listed stays Undefined.
        /// </summary>
        public static GenericState ConvertToGenericState(EStatus state)
        {
            GenericState cState = GenericState.Undefined;

            switch (state)
            {
                case EStatus.Error:
                    cState = GenericState.Error;
                    break;
                case EStatus.Not_Configured:
                    cState = GenericState.NotConfigured;
                    break;
                case EStatus.Enabled:
                    cState = GenericState.EnabledInactive;
                    break;
                case EStatus.Activated:
                    cState = GenericState.Active;
                    break;
                case EStatus.Performing:
                    cState = GenericState.PerformingInstantAction;
                    break;
                case EStatus.Taking:
                    cState = GenericState.TakingData;
                    break;
                default:
                    break;
            }

            // The OR sets VisibilityState on every result; for example, Activated gives Active |
            // VisibilityState, and an unlisted status gives Undefined | VisibilityState.
            cState |= GenericState.VisibilityState;

            return cState;
        }
        
        public override void Validation(IValidator validator)
        {
        }
    }
}
