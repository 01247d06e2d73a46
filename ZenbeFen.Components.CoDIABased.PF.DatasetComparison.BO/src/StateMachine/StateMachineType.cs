/*
 * Selects which state machine SendSignalToStateMachine forwards a signal container to.
 */
namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine
{
	enum StateMachineType
	{
		InitializationStateMachine,
		PrintStateMachine
	}
}
