/*
 * Connects a GUI state machine to an action layer that does the actual work. Each state entry
 * tells the action layer which GUI state is now active, and entering ReadingData also starts the
 * comparison sequence. Each signal handler unpacks the positional arguments of the incoming
 * SignalContainer, checks that the container is not null, and passes typed values on to the
 * matching action layer method. All behaviour therefore runs through the one action layer instance
 * created in the constructor.
 */
using System;
using System.IO;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.UserInterface;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.MainStateMachine
{
    class MainStateMachine : AbstractMainStateMachine
    {
        /// <summary>
        /// Set once in the constructor. Every entry action and signal handler below delegates to
        /// this object.
        /// </summary>
        private MainStateMachineActionLayer _ActionLayer = null;

        internal MainStateMachine(IComparisonGuiPanel guiPanel, DtmUserInterfacePort controlPort, IFunctionExecutionServer functionExecutionServer, FunctionExecutionClient functionExecutionClient)
        {
            // The action layer receives this machine as well, so it can refer back to the machine
            // that drives it.
            _ActionLayer = new MainStateMachineActionLayer(this, guiPanel, controlPort, functionExecutionServer, functionExecutionClient);
        }

        protected override void EntryIdle()
        {
            _ActionLayer.SignalNewState(EGuiState.Idle);
        }

        protected override void EntryInputSelection()
        {
            _ActionLayer.SignalNewState(EGuiState.InputSelection);
        }

        protected override void EntryReady()
        {
            _ActionLayer.SignalNewState(EGuiState.Ready);
        }

        protected override void EntryReadingData()
        {
            _ActionLayer.SignalNewState(EGuiState.ReadingData);
            // The ReadingData state is signalled before the comparison sequence starts, so the GUI
            // shows the reading state from the moment the work begins.
            _ActionLayer.Sequence_StartCompare(null);
        }

        protected override void ConfirmShutDown(object[] args)
        {
            _ActionLayer.ConfirmShutDown();
        }

        protected override void ProcessProgressNotification(object[] args)
        {
            // Arguments are read by position: the function handle at 0, the percentage at 1 and a
            // LocalizedStringValue status text at 2.
            SignalContainer parameterSignal = GetSignalContainer(args);
            DbC.RequireMemberNotNull(this, parameterSignal);
            FunctionInstanceHandle handle = parameterSignal.Arguments[0] as FunctionInstanceHandle;
            // Unboxing needs an exact UInt32; a boxed int or other numeric type throws
            // InvalidCastException.
            UInt32 percent                = (UInt32)parameterSignal.Arguments[1];
            string statusText             = (parameterSignal.Arguments[2] as LocalizedStringValue).Value.ToString();
            _ActionLayer.ProgressNotification(handle, percent, statusText);
        }

        protected override void ProcessInputSelectionChange(object[] args)
        {
            SignalContainer parameterSignal = GetSignalContainer(args);
            DbC.RequireMemberNotNull(this, parameterSignal);
            // The 'as' cast yields null if slot 0 does not hold an EDatasetSelectionType array,
            // and that null is passed on unchanged.
            EDatasetSelectionType[] selectionTypes = parameterSignal.Arguments[0] as EDatasetSelectionType[];
            _ActionLayer.ProcessInputModeSelectionChange(selectionTypes);
        }

        protected override void ProcessConnectionStateChangeForward(object[] args)
        {
            SignalContainer parameterSignal = GetSignalContainer(args);
            DbC.RequireMemberNotNull(this, parameterSignal);
            // Only the container's presence is checked here; none of its arguments are used.
            _ActionLayer.ProcessConnectionStateChangedForward();
        }

        protected override void ProcessConnectionStateChangeBackward(object[] args)
        {
            SignalContainer parameterSignal = GetSignalContainer(args);
            DbC.RequireMemberNotNull(this, parameterSignal);
            _ActionLayer.ProcessConnectionStateChangedBackward();
        }

        protected override void ProcessFileSelectionChange(object[] args)
        {
            SignalContainer parameterSignal = GetSignalContainer(args);
            DbC.RequireMemberNotNull(this, parameterSignal);
            // Slot 0 must be a boxed int, and slot 1 is read as a FileInfo, or null if it holds
            // another type.
            int offset          = (int)parameterSignal.Arguments[0];
            FileInfo folderInfo = parameterSignal.Arguments[1] as FileInfo;
            _ActionLayer.ProcessFileSelectionChange(offset, folderInfo);
        }

        protected override void ShutDownWhileReadingData(object[] args)
        {
            _ActionLayer.Sequence_ShutDownWhileReadingData(null);
        }

        protected override void ProcessCancelAction(object[] args)
        {
            _ActionLayer.Sequence_ProcessCancelButtonPressed(null);
        }

        protected override void ProcessComparisonFinished(object[] args)
        {
            SignalContainer parameterSignal = GetSignalContainer(args);
            DbC.RequireMemberNotNull(this, parameterSignal);
            // The slots are read in the order exception, handle, comparison tree. Each 'as' cast
            // yields null for an empty slot or a different type, so the action layer can receive a
            // null exception alongside a tree.
            CoDIAException exception                        = parameterSignal.Arguments[0] as CoDIAException;
            FunctionInstanceHandle handle                   = parameterSignal.Arguments[1] as FunctionInstanceHandle;
            ComparisonTreeContainer resultingComparisonTree = parameterSignal.Arguments[2] as ComparisonTreeContainer;
            _ActionLayer.ProcessComparisonFinished(exception, handle, resultingComparisonTree);
        }

        /// <summary>Gets the current state of this sequence.</summary>
        internal override string GetCurrentState()
        {
            // CurrentStateID is cast to the StateID enum. ToString returns the member name, or the
            // plain number if the value matches no defined member.
            StateID state = (StateID)CurrentStateID;
            return state.ToString();
        }
    }
}
