namespace DorsaLix.GUI.Presentation
{
   using System;
   using System.Globalization;
   using System.IO;
   using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
   using CoDIA.Infrastructure.Exceptions;
   using CoDIA.Infrastructure.Logging;
   using CoDIA.Services.Application.UserInteraction;
   using PrireLin.BaseLib.CALTEZO.Interfaces;
   using PrireLin.BaseLib.GUI.CompositeControls.DataLayer;
   using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;
   using PrireLin.BaseLib.GUI.Core.Interfaces;
   using PrireLin.BaseLib.GUI.Forms;
   using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
   using DorsaLix.GUI.Core.Interfaces;
   using DorsaLix.GUI.Presentation.Interfaces;
   using DorsaLix.GUI.PresentationModel.Interfaces;
   using PrireLin.DataTypes.EC;
   using PrireLin.DataTypes.EC.Implementations;
   using PrireLin.DataTypes.EC.Enumerations;
   using InputDialogButton = CoDIA.Services.Application.UserInteraction.MessagingService.InputDialogButton;

   #region EnvelopeCurveFormLabeling

   /// <summary>
   /// Form displaying the envelope curves
   /// </summary>
   public partial class EnvelopeCurveFormLabeling : PrireLinBaseForm, IEnvelopCurvePresentation
   {
      #region Methods

      #region Reading

      /// <summary>
      /// Called when a reading sequence for curves has been cancelled
      /// </summary>
      /// <remarks>
      /// The reading sequence includes the gathering of the user
      /// input, i.e. the cancelling by the user in one of the
      /// message boxes also invokes this method. The reading was
      /// cancelled either if the user pressed the cancel button or
      /// if the data transfer layer has returned an error or timeout
      /// response
      /// </remarks>
      /// <param name="actionId">identifier representing the message </param>
      /// <param name="cancel">indicates whether previously the user or the <see cref="IEchoModel"/> has cancelled the reading</param>
      private void CancelReadingSequence(int actionId, bool cancel)
      {
         // cancel is true when the user or the model broke off the sequence; only then is the
         // display's edit mode switched back via PredefinedEditMode.
         if (cancel)
         {
            this.envelopeCurveDisplay.PredefinedEditMode(cancel);
         }

         // The user operation and both status bar items are reset on every cancel, before any
         // follow-up action is started, so that a follow-up can begin its own user operation on a
         // clean state.
         EndUserOperation();
         // A progress value of -1 is passed here and elsewhere when a sequence ends, while 0 is
         // passed when one starts.
         StatusBar.UpdateOperationProgressBarItem(-1);
         StatusBar.UpdateCommunicationInProgressBarItem(false);

         IEcUserInteractionProxy proxy = this.UserInteractionProxy as IEcUserInteractionProxy;

         // The deferred action only runs when the sequence did not complete and no read/write
         // sequence is still running; otherwise the request that led to the cancel is dropped.
         if (proxy != null && !proxy.IsReadingWritingSequenceOk && !proxy.IsReadWriteSequenceRunning)
         {
            // Each case resumes the action that had to stop the curve transfer first, identified
            // by the message id that was passed along with the cancel request.
            switch (actionId)
            {
               case EcMessageIds.ReadingDataSetAfterStop:
                  BeginUserOperation(UserOperations.MessageBoxResult);
                  ExecuteNewDataSet();
                  break;
               case EcMessageIds.ReadingDataSetAfterWarning:
                  BeginUserOperation(UserOperations.MessageBoxResult);
                  ExecuteOpenDataSet(proxy.CurrentFilePath);
                  break;
               case EcMessageIds.SavingDataSetAfterWarning:
                  BeginUserOperation(UserOperations.MessageBoxResult);
                  ExecuteSaveDataSet();
                  break;
               case EcMessageIds.SaveDataSetAsAfterStop:
                  BeginUserOperation(UserOperations.MessageBoxResult);
                  ExecuteSaveAsDataSet(proxy.CurrentFilePath, proxy.IsAppendToFile);
                  break;
               case EcMessageIds.ExportingDataSetAfterStop:
                  BeginUserOperation(UserOperations.MessageBoxResult);
                  Exporting(null);
                  break;
               case EcMessageIds.ExtractingDataSetAfterStop:
                  BeginUserOperation(UserOperations.MessageBoxResult);
                  Extracting();
                  break;
               case EcMessageIds.EditMapAfterWarning:
                  BeginUserOperation(UserOperations.MessageBoxResult);
                  EditMap();
                  break;
               // This case continues closing the device application after the running transfer has
               // been cancelled by ExecuteDeactivateServices.
               case EcMessageIds.CloseServiceAfterStop :
                  BeginUserOperation(UserOperations.MessageBoxResult);
                  ExecuteDeactivateServices();
                  break;
               // This is the only case that does not begin a MessageBoxResult user operation
               // before resuming.
               case EcMessageIds.DataSetSaveAs:
                  SaveDataSetAs();
                  break;
            }
         }
      }

      #endregion

      #region Writing

      /// <summary>
      /// Called when a writing sequence for an Eddi curve has been started
      /// </summary>
      /// <remarks>
      /// This method updates the status bar to reflect that a writing operation is in progress
      /// </remarks>
      private void StartWritingSequence()
      {
         BeginUserOperation(UserOperations.Writing);         
         StatusBar.UpdateOperationProgressBarItem(0);         
         StatusBar.UpdateCommunicationInProgressBarItem(true);          
      }

      /// <summary>
      /// Called when a writing sequence for an Eddi curve is in progress
      /// </summary>
      /// <remarks>
      /// This method updates the status bar to reflect the writing progress state
      /// </remarks>
      /// <param name="info">Information about the current state of the writing sequence</param>
      private void ExecutingWritingSequence(BoCurveCycleStateInfo info)
      {         
         // Progress is only updated for executing cycle infos; other state infos that reach here
         // are ignored.
         if (info is BoCurveCycleExecutingInfo)
         {
            BoCurveCycleExecutingInfo executingCycleInfo = info as BoCurveCycleExecutingInfo;

            // A FinalProgress of zero is skipped to avoid a division by zero.
            if (executingCycleInfo != null && executingCycleInfo.FinalProgress != 0)
            {
               // The calculation is unsigned integer arithmetic and truncates, e.g. 37 of 120
               // steps gives 3700 / 120 = 30 percent. CurrentProgress times 100 must stay within
               // the uint range.
               uint progressValue = executingCycleInfo.CurrentProgress * 100 / executingCycleInfo.FinalProgress;
              
               StatusBar.UpdateCommunicationInProgressBarItem(true);
               StatusBar.UpdateOperationProgressBarItem((int)progressValue);
            }
         }         
      }

      /// <summary>
      /// Called when a writing sequence for an Eddi curve has been completed
      /// </summary>
      /// <remarks>
      /// This method cancels the writing sequence if it failed, otherwise it ends the
      /// user operation and resets the status bar
      /// </remarks>
      /// <param name="completionInfo">Information about the completed writing sequence</param>
      private void CompleteWritingSequence(BoWriteCurvesCompletionInfo completionInfo)
      {
         // With no proxy the status bar is left unchanged, even when the write has completed.
         if (UserInteractionProxy != null)
         {
            if (completionInfo.Failed)
            {
               // A failed write goes through the normal cancel path, so the status bar is reset
               // the same way as for a user cancel.
               CancelWritingSequence(EcMessageIds.WritingCurveWarning, true);
            }
            else
            {
               EndUserOperation();
               StatusBar.UpdateOperationProgressBarItem(-1);
               StatusBar.UpdateCommunicationInProgressBarItem(false); 
            }  
         }         
      }

      /// <summary>
      /// Called when the writing readiness state has been changed
      /// </summary>
      /// <remarks>
      /// This method updates the ribbon manager to reflect the new command or property setup
      /// </remarks>
      /// <param name="available">whether writing is available</param>
      private void OnWritingAvailableChanged(bool available)
      {
         UICommandManager.UpdateCommands();
      }

      /// <summary>
      /// Called when a writing sequence for an eddi curve has been cancelled
      /// </summary>
      /// <remarks>
      /// The writing sequence includes the gathering of the user
      /// input, i.e. the cancelling by the user in one of the
      /// message boxes also invokes this method. The writing was
      /// cancelled either if the user pressed the cancel button or
      /// if the data transfer layer has returned an error or timeout
      /// response
      /// </remarks>
      /// <param name="actionId">identifier representing the message</param>
      /// <param name="cancel">indicates whether previously the user or the <see cref="IEchoModel"/> has cancelled the writing</param>
      private void CancelWritingSequence(int actionId, bool cancel)
      {          
         EndUserOperation();
         StatusBar.UpdateOperationProgressBarItem(-1);
         StatusBar.UpdateCommunicationInProgressBarItem(false);         
      }
      #endregion

      /// <summary>
      /// Operation State result
      /// </summary>
      /// <param name="requestId">The identifier of the original operation</param>
      /// <param name="result">Result of service operation</param>
      /// <param name="args">Arguments resulting from the operation</param>
      private void OnGetOperationState(int requestId, CoDIAException result, params string[] args)
      {
         if (EcMessageIds.GetOperationState == requestId)
         {
            // The form counts as initialized as soon as the operation state answer arrives,
            // whether or not it succeeded.
            _Initialized = true;
            // The result handler is removed on the first answer, so later GetOperationState
            // results do not reach this method again.
            UserInteractionProxy.ServiceEvents.RemoveResultEvent(requestId);      

            if (result.IsSuccess())
            {               
               // Just after the connection the display is reset: it asks the port for the curve sets
               // (UpdateJustAfterConnect), whose description initialises it (message 1015), once the
               // form's messages are served again.
               BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate { ResetDisplay(true); }));
               //log error messages
               IEcUserInteractionProxy proxy = this.UserInteractionProxy as IEcUserInteractionProxy;

               if (proxy != null)
               {
                  switch (proxy.OperationState)
                  {
                     case BoOperationState.Busy:
                     case BoOperationState.Failed :
                        envelopeCurveDisplay.AddIncidentsToList(proxy.IncidentList);
                        break;
                     // A stopped product is started automatically instead of having its incidents
                     // listed.
                     case BoOperationState.Stopped:
                        //Product is stopped, start it
                        UserInteractionProxy.SendMessage(this, EcMessageIds.StartProduct, CoDIAException.Success);
                        break;
                     default:                        
                        envelopeCurveDisplay.AddIncidentsToList(proxy.IncidentList);
                        break;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Called upon reception of the internally processed message GetCurveReadWriteAvailable
      /// </summary>
      /// <remarks>
      /// Calls OnReadingAvailableChanged, so that view model elements can be updated state dependant
      /// </remarks>
      /// <param name="requestId">The identifier of the original operation</param>
      /// <param name="result">Result of service operation</param>
      /// <param name="args">Arguments resulting from the operation</param>
      private void OnGetCurveReadWriteAvailable(int requestId, CoDIAException result, params string[] args)
      {
         IEcUserInteractionProxy proxy = this.UserInteractionProxy as IEcUserInteractionProxy;

         if (proxy != null)
         {
            OnReadingAvailableChanged(proxy.IsReadingWritingAvailable);
         }
      }

      /// <summary>
      /// Called when the initialization of desc data was done
      /// </summary>
      /// <remarks>
      /// This method initializes the curve display, registers its event handlers
      /// and hides the ideal echo curve and the map vector curve.
      /// </remarks>
      /// <param name="args">the event arguments containing the BoInitializationState</param>
      private void OnBoCurveSetDescDataInitialization(CurveDescDataEventArgs args)
      {
         if (args.Result.IsSuccess())
         {
            InitDynamicCursorMenu();
            this.envelopeCurveDisplay.Initialize();
            this.envelopeCurveDisplay.RegisterCurveEditing();
            this.envelopeCurveDisplay.RegisterCurrentCursorChanged(null);
            this.envelopeCurveDisplay.RegisterGridChanged(new EventHandler(OnGridChanged));
            this.envelopeCurveDisplay.RegisterZoomChanged(new EventHandler(OnZoomChanged));
            this.envelopeCurveDisplay.RegisterCurveMoving(new CurveMovingEventHandler(OnCurveMoving));
            this.envelopeCurveDisplay.RegisterZoomRectChanged(new ZoomRectEventHandler(OnZoomRectChanged));
            this.envelopeCurveDisplay.RegisterChangeAppearanceCursor(new EventHandler(OnCursorAppearanceChanged));

            IEcUserInteractionProxy proxy = this.UserInteractionProxy as IEcUserInteractionProxy;

            if (proxy != null)
            {
               // The ideal echo curve and the map vector curve are hidden after every successful
               // initialization.
               this.envelopeCurveDisplay.SetCurveItemVisibility(proxy.GetIdealEchoCurveId().UniqueId, false);
               this.envelopeCurveDisplay.AdaptDisplayCurves(false, proxy.GetIdealEchoCurveId().UniqueId);
               this.envelopeCurveDisplay.SetCurveItemVisibility(proxy.GetMapVectorCurveId().UniqueId, false);
               this.envelopeCurveDisplay.AdaptDisplayCurves(false, proxy.GetMapVectorCurveId().UniqueId);
            }

            // The user operation is only ended on success; on failure it stays active.
            EndUserOperation();
         }
      }

      /// <summary>
      /// Starts the transmitting of the curve descriptions
      /// </summary>
      /// <param name="requestId">The identifier of the original request</param>
      /// <param name="result">Result of service operation</param>
      /// <param name="args">Arguments resulting from the operation</param>
      private void StartCurveTransmittingProcedure(int requestId, CoDIAException result, params string[] args)
      {
         // Sending an empty string clears the error shown earlier once the request succeeds.
         envelopeCurveDisplay.UpdateEnvelopeCurveError(result.IsSuccess() ? string.Empty : result.Message);

         // Only a failed start ends the operation here; on success the transfer keeps the status
         // bar in its busy state.
         if (!result.IsSuccess())
         {
            EndUserOperation();
            StatusBar.UpdateOperationProgressBarItem(-1);
            StatusBar.UpdateCommunicationInProgressBarItem(false);  
         }
      }

      /// <summary>
      /// Cancel Reading Writing result
      /// </summary>
      /// <param name="requestId">The identifier of the original request</param>
      /// <param name="result">Result of service operation</param>
      /// <param name="args">Arguments resulting from the operation</param>
      private void OnCancelReadingWritingCurves(int requestId, CoDIAException result, params string[] args)
      {        
         envelopeCurveDisplay.UpdateEnvelopeCurveError(result.IsSuccess() ? string.Empty : result.Message);
      }

      /// <summary>
      /// Resets the display
      /// </summary>
      /// <param name="full">whether the display is reset completely</param>
      private void ResetDisplay(bool full)
      {
        // The display data is reset before the display itself.
        _DisplayData.Reset();
        envelopeCurveDisplay.Reset(full);
      }

      /// <summary>
      /// Handles the EDDC after stopping 
      /// </summary>
      /// <param name="requestId">The identifier of the original request</param>
      /// <param name="result">Result of service operation</param>
      /// <param name="args">Arguments resulting from the operation</param>
      private void OnContinueAfterStop(int requestId, CoDIAException result, params string[] args)
      {
         // Each request id names the action that was put off until the running transfer or record
         // reading had stopped; ids that are not listed are ignored.
         switch (requestId)
         {
            case EcMessageIds.TransmitCurvesAfterStop:
               ReadCurve();
               break;
            case EcMessageIds.TransmitRecordsAfterStop :
               ReadCurveCyclic();
               break;
            case EcMessageIds.EditMapHeaderAfterWarning:
               EditMap();
               break;
            case EcMessageIds.EditRemarksAfterWarning:
               EditRemarks();
               break;
            case EcMessageIds.NewEchoCurveAfterWarning:
               NewDataSet();
               break;
            case EcMessageIds.OpenEchoCurveAfterWarning:
               OpenDataSet();
               break;
            case EcMessageIds.SaveEchoCurveAfterWarning:
               SaveDataSet();
               break;
            case EcMessageIds.SaveEchoCurveAsAfterWarning:
               SaveDataSetAs();
               break;
            case EcMessageIds.ExportingAfterStop:
               Exporting(null);
               break;
            case EcMessageIds.ExtractingAfterStop :
               Extracting();
               break;            
            case EcMessageIds.MoveToFirstCurves:
               ToggleToFirstCurves();
               break;
            case EcMessageIds.MoveToNextCurves:
               ToggleToNextCurves();
               break;
            case EcMessageIds.MoveToPreviousCurves:
               ToggleToPreviousCurves();
               break;
            case EcMessageIds.MoveToLastCurves:
               ToggleToLastCurves();
               break;
            case EcMessageIds.CloseServiceAfterStop :
               ExecuteDeactivateServices();
               break;
         }
      }

      /// <summary>
      /// Closes the Device Application before closing the services
      /// </summary>
      private void ExecuteDeactivateServices()
      {
         Log.Notice(this, "MethodEnter: ExecuteDeactivateServices");
         IEcUserInteractionProxy proxy = this.UserInteractionProxy as IEcUserInteractionProxy;

         if (proxy != null)
         {
            // Map editing is discarded before anything else, so closing never keeps unsaved map
            // edits.
            if (proxy.IsEditingMode)
            {
               DiscardMapEditing();
            }

            // A running read or write is cancelled first. CloseServiceAfterStop is passed along so
            // that CancelReadingSequence later calls this method again; returning here keeps the
            // close from going on while the transfer is still active.
            if (proxy.IsReadingMode)
            {
               if (proxy.IsReadingWritingSequenceOk || proxy.IsReadWriteSequenceRunning)
               {
                  //Cancel Reading
                  UserInteractionProxy.SendMessage(this, EcMessageIds.CancelTransmitCurves, CoDIAException.Success, new Object[] { null, EcMessageIds.CloseServiceAfterStop }); 
                  return;
               }
            }

            if (proxy.IsWritingMode)
            {
               if (proxy.IsReadingWritingSequenceOk || proxy.IsReadWriteSequenceRunning)
               {
                  //Cancel Writing
                  UserInteractionProxy.SendMessage(this, EcMessageIds.CancelWriteCurve, CoDIAException.Success, new Object[] { null, EcMessageIds.CloseServiceAfterStop }); 
                  return;
               }
            }

            // Stepped record reading is stopped before closing. OnContinueAfterStop then calls
            // this method again with CloseServiceAfterStop.
            if (CanRecordStepped())
            {
               //reading of records
               UserInteractionProxy.SendMessage(this, (int)BoPresentationEventIds.PEI_StopRecordSteppedBeforeClose, CoDIAException.Success,
                  new ResultEventHandler(OnContinueAfterStop), EcMessageIds.CloseServiceAfterStop);
            }
            else
            {
               //Continue closing device application
               UserInteractionProxy.SendMessage(this, EcMessageIds.CloseDeviceApplicationAfterService, CoDIAException.Success);
            }            
         }
         else
         {
            //Continue closing device application
            UserInteractionProxy.SendMessage(this, EcMessageIds.CloseDeviceApplicationAfterService, CoDIAException.Success);
         }
      }

      /// <summary>
      /// Called when data modified state has been changed
      /// </summary>
      /// <remarks>
      /// This method updates the ribbon manager to reflect the new command or property setup
      /// </remarks>
      /// <param name="modified">whether the data has been modified</param>
      private void OnSaveDataModifiedStateChangedEvent(bool modified)
      {
         UICommandManager.UpdateCommands();  
      }

      /// <summary>
      /// Called when reference curve has been changed
      /// </summary>
      /// <remarks>
      /// This method updates the ribbon manager to reflect the new command or property setup
      /// </remarks>
      /// <param name="available">whether the reference curve is available</param>
      /// <param name="reason">reason of the change</param>
      private void OnReferenceCurveChangedEvent(bool available, string reason)
      {
         UICommandManager.UpdateCommands();  
      }

      /// <summary>
      /// Called when a persistence error raised
      /// </summary>
      /// <param name="error">Error info. including open, save, new and export</param>
      private void OnPersistenceFailedEvent(BoPersistenceError error)
      {         
         // Only the status bar is reset; the user operation is not ended here.
         BoPersistenceOperation operation = error.Operation;
         StatusBar.UpdateOperationProgressBarItem(-1);
         StatusBar.UpdateCommunicationInProgressBarItem(false);  
      }

      /// <summary>
      /// Called when a new eddc is create
      /// </summary>
      /// <param name="requestId">The identifier of the original request</param>
      /// <param name="result">Result of service operation</param>
      /// <param name="args">Arguments resulting from the open operation</param>
      private void OnNewDataSet(int requestId, CoDIAException result, params string[] args)
      {
         switch (requestId)
         {
            // 2000 is the answer to the new data set message box; only YES creates the data set,
            // and every other answer ends the operation.
            case 2000:
               UserInteractionProxy.ServiceEvents.RemoveResultEvent(requestId);
               // An empty args array is treated like a refusal.
               if (args.Length > 0
                  && args[0].Equals(InputDialogButton.YES.ToString(CultureInfo.InvariantCulture)))
               {
                  ExecuteNewDataSet();
               }
               else
               {
                  EndUserOperation();
               }
               break;
            case EcMessageIds.NewEchoCurve:
               if (!result.IsSuccess())
               {
                  envelopeCurveDisplay.UpdateEnvelopeCurveError(result.Message);
               }
               else
               {
                  // Only a successful new data set clears the display; on failure the old curves
                  // stay visible next to the error. The model starts the new data set first (no
                  // records, no file), so that the display shows it.
                  UserInteractionProxy.SendMessage(this, EcMessageIds.ResetModel, CoDIAException.Success);
                  ResetDisplay(true);
               }

               EndUserOperation();
               break;
         }
      }

      /// <summary>
      /// Called when an existing eddc is open
      /// </summary>
      /// <param name="requestId">The identifier of the original operation</param>
      /// <param name="result">Result of service operation</param>
      /// <param name="args">Arguments resulting from the operation</param>
      private void OnOpenDataSet(int requestId, CoDIAException result, params string[] args)
      {          
         IEcUserInteractionProxy proxy = this.UserInteractionProxy as IEcUserInteractionProxy;
 
         if (proxy != null)
         {
            switch (requestId)
            {
               // 2001 is the answer to the open data set message box; the file path comes from the
               // first message box argument that the proxy kept.
               case 2001:
                  UserInteractionProxy.ServiceEvents.RemoveResultEvent(requestId);
                  if (args.Length > 0
                     && args[0].Equals(InputDialogButton.YES.ToString(CultureInfo.InvariantCulture)))
                  {                  
                     ExecuteOpenDataSet(proxy.MsgBoxArgs[0] as string);
                  }
                  else
                  {
                     EndUserOperation();
                  }
                  break;
               case EcMessageIds.OpenEchoCurve:
                  if (!result.IsSuccess())
                  {
                     envelopeCurveDisplay.UpdateEnvelopeCurveError(result.Message);
                  }
                  else
                  {
                     // On success the user operation stays open until the sequential record count
                     // callback runs, with 1 as the initial record number.
                     UserInteractionProxy.SendMessage(this, EcMessageIds.UpdateInitialSequentialRecordCount, CoDIAException.Success,
                        new CoDIAValueReaderCallback(UpdateInitialSequentialRecordCount), 1);      
                  }

                  // On failure the display is cleared completely and the operation ends.
                  if (!result.IsSuccess())
                  {
                     ResetDisplay(true);
                     EndUserOperation();
                  }
                  break;
            }
         }          
      }

      /// <summary>
      /// Called when an existing eddc is saved or saved as.
      /// </summary>
      /// <param name="requestId">The identifier of the original operation</param>
      /// <param name="result">Result of service operation</param>
      /// <param name="args">Arguments resulting from the operation</param>
      private void OnSaveDataSet(int requestId, CoDIAException result, params string[] args)
      {
         Log.Notice(this, "MethodEnter: OnSaveDataSet");
         IEcUserInteractionProxy proxy = this.UserInteractionProxy as IEcUserInteractionProxy;
         if (proxy != null)
         {
            switch (requestId)
            {               
               // 2002 is the answer to the save message box. YES saves to the chosen file and
               // appends when the file already exists; NO saves again with append off.
               case 2002:
                  UserInteractionProxy.ServiceEvents.RemoveResultEvent(requestId);
                  // If there are no answer args or no saved message box arguments, nothing happens
                  // and the user operation stays open.
                  if (args.Length > 0)
                  {
                     if (proxy.MsgBoxArgs.Length > 0)
                     {
                        string fileName = proxy.MsgBoxArgs[0] as string; 

                        if (args[0].Equals(InputDialogButton.YES.ToString(CultureInfo.InvariantCulture)))
                        {
                           //override existing file or append to existing file
                           UserInteractionProxy.SendMessage(this, EcMessageIds.SaveDataSetAs, CoDIAException.Success,
                           new ResultEventHandler(OnSaveDataSet), fileName, File.Exists(fileName));
                        }
                        else if (args[0].Equals(InputDialogButton.NO.ToString(CultureInfo.InvariantCulture)))
                        {
                           //select another file
                           UserInteractionProxy.SendMessage(this, EcMessageIds.SaveDataSetAs, CoDIAException.Success,
                           new ResultEventHandler(OnSaveDataSet), fileName, false);
                        }
                        else if (_ServiceActivated)
                        {
                           EndUserOperation();
                        }
                        else if (result.IsSuccess())
                        {
                           ExecuteDeactivateServices();
                        }
                        else
                        {
                           SaveDataSet();
                        }
                     }
                  }
                  break;
               case EcMessageIds.SaveBeforeClose:
                  UserInteractionProxy.ServiceEvents.RemoveResultEvent(requestId);
                  if (args.Length > 0)
                  {
                     // YES saves first. Any other answer closes the services without saving.
                     if (args[0].Equals(InputDialogButton.YES.ToString(CultureInfo.InvariantCulture)))
                     {
                        SaveDataSet();
                     }
                     else
                     {
                        ExecuteDeactivateServices();
                     }
                  }
                  break;
               case EcMessageIds.SaveEchoCurveAs:
               case EcMessageIds.SaveEchoCurve:
                  if (!result.IsSuccess())
                  {
                     envelopeCurveDisplay.UpdateEnvelopeCurveError(result.Message);
                     EndUserOperation();
                  }
                  else
                  {
                     // When the service is activated, the operation stays open until the record
                     // count is updated with the current record number. Convert.ToInt32 throws if
                     // that number is not numeric.
                     if (_ServiceActivated)
                     {
                        UserInteractionProxy.SendMessage(this, EcMessageIds.UpdateSequentialRecordCount, CoDIAException.Success,
                           new CoDIAValueReaderCallback(UpdateSequentialRecordCount), Convert.ToInt32(proxy.GetCurrentRecordNumber(), CultureInfo.InvariantCulture));      
                     }
                     else
                     {
                        EndUserOperation();
                     }
                  }
                  break;
            }
         }        
      }

      /// <summary>
      /// Called when the ideal echo curve is loaded
      /// </summary>
      /// <param name="requestId">The identifier of the original operation</param>
      /// <param name="result">Result of service operation</param>
      /// <param name="args">Arguments resulting from the operation</param>
      private void OnLoadIdealEchoCurve(int requestId, CoDIAException result, params string[] args)
      {
         if (result.IsSuccess())
         {
            IEcUserInteractionProxy proxy = this.UserInteractionProxy as IEcUserInteractionProxy;
 
            if (proxy != null)
            {
               UserInteractionProxy.SendMessage(this, EcMessageIds.UpdateIdealEchoCurve, CoDIAException.Success,
                  new object[] { proxy.GetIdealEchoCurveId().UniqueId }); 
            }
         }
         else
         {
            EndUserOperation();
         }
      }

      /// <summary>
      /// Called when the write special record was done
      /// </summary>
      /// <param name="requestId">The identifier of the original request</param>
      /// <param name="result">Result of service operation</param>
      /// <param name="args">Arguments resulting from the open operation</param>
      private void OnWriteSpecialRecord(int requestId, CoDIAException result, params string[] args)
      {
         IEcUserInteractionProxy proxy = this.UserInteractionProxy as IEcUserInteractionProxy;
 
         if (proxy != null)
         {
            // A remote map edit is followed by writing the map vector curve, with this same method
            // as the handler for that reply.
            if (EcMessageIds.RemoteEditMap == requestId)
            {
               BeginUserOperation(UserOperations.MessageBoxResult);
               UserInteractionProxy.SendMessage(this, EcMessageIds.WriteMapCurve, CoDIAException.Success,
               new ResultEventHandler(OnWriteSpecialRecord), proxy.GetMapVectorCurveId().UniqueId);
            }
            else
            {
               // For the follow-up write only a failure is handled here; success leaves the
               // operation running.
               if (!result.IsSuccess())
               {
                  EndUserOperation();
                  StatusBar.UpdateOperationProgressBarItem(-1);
                  StatusBar.UpdateCommunicationInProgressBarItem(false);
                  UserInteractionProxy.SendMessage(this, EcMessageIds.ExceptionOutput, CoDIAException.Success, result);
               }
            }
         }                  
      }

      /// <summary>
      /// Called whenever the operation state changes
      /// </summary>
      /// <param name="stateChange">State change information</param>
      private void OperationStateChangedEvent(BoOperationStateChange stateChange)
      {       
         IEcUserInteractionProxy proxy = this.UserInteractionProxy as IEcUserInteractionProxy;

         if (proxy != null)
         {
            switch (proxy.OperationState)
            {
               case BoOperationState.Failed  :
                  // Only the first persistence failure incident is looked at. The loop stops at
                  // it, and an active curve transaction is cancelled.
                  foreach (BoIncident incident in stateChange.RaisedIncidents.Incidents)
                  {
                     if (BoIncidentKind.PersistenceFailed == incident.Kind)
                     {
                        if (proxy.IsReadingWritingSequenceOk || proxy.IsReadWriteSequenceRunning)
                        {
                           CancelCurveTransaction();
                        }
                        break;
                     }
                  }
                  break;
               case BoOperationState.Busy:               
                  break;
               case BoOperationState.Stopped :
                  break;
               case BoOperationState.Error :
                  break;
               case BoOperationState.Started:   
                  break;
            }

            // Incidents are listed for every state, including a failed one.
            envelopeCurveDisplay.AddIncidentsToList(stateChange.RaisedIncidents);
         }
      }

      /// <summary>
      /// Called when the device information was got
      /// </summary>
      /// <param name="args">the event arguments containing the device information</param>
      private void OnGetGlobalInfo(GlobalInfoEventArgs args)
      {
         if (args.Result.IsSuccess() && (args.Info != null))
         {
            // Device tag, name, state and serial number are cleared rather than filled from
            // args.Info.
            this.envelopeCurveDisplay.UpdateDeviceTag(0, string.Empty);
            this.envelopeCurveDisplay.UpdateDeviceName(0, string.Empty);
            this.envelopeCurveDisplay.UpdateDeviceState(0, string.Empty);
            this.envelopeCurveDisplay.UpdateSerialNumber(0, string.Empty);
            // The operation state is only requested after a successful device information read.
            UserInteractionProxy.SendMessage(this, EcMessageIds.GetOperationStateRequest, CoDIAException.Success);
         }
      }

      /// <summary>
      /// Result of exporting operation
      /// </summary>
      /// <param name="requestId">The identifier of the original request</param>
      /// <param name="result">Result of service operation</param>
      /// <param name="args">Arguments resulting from the operation</param>
      private void OnExportResult(int requestId, CoDIAException result, params string[] args)
      {
         if (result.IsSuccess())
         {
            switch (requestId)
            {
               case EcMessageIds.ExportDataSet:
               case EcMessageIds.AppendDataSet:
               case EcMessageIds.OverwriteExportDataSet:
                  StatusBar.UpdateOperationProgressBarItem(0);
                  StatusBar.UpdateCommunicationInProgressBarItem(true);          
                  break;            
               // A successful overwrite after a warning leaves the status bar as it is.
               case EcMessageIds.OverwriteExportDataSetAfterWarning :
                  break;
            }
         }
         else
         {
            EndUserOperation();
            UserInteractionProxy.SendMessage(this, EcMessageIds.ExceptionOutput, CoDIAException.Success, result);
         }
      }

      /// <summary>
      /// Called whenever export has been finished
      /// </summary>
      /// <param name="error">Error produced by the export process or DataTypes.CoDIAException.Success</param>
      private void OnExportCompleted(CoDIAException error)
      {
         EndUserOperation();
         StatusBar.UpdateOperationProgressBarItem(-1);
         StatusBar.UpdateCommunicationInProgressBarItem(false);        
      }

      /// <summary>
      /// Result of extracting operation
      /// </summary>
      /// <param name="requestId">The identifier of the original request</param>
      /// <param name="result">Result of service operation</param>
      /// <param name="args">Arguments resulting from the operation</param>
      private void OnExtractResult(int requestId, CoDIAException result, params string[] args)
      {
         if (result.IsSuccess())
         {
            switch (requestId)
            {
               case EcMessageIds.ExtractDataSet:
               case EcMessageIds.OverwriteExtractDataSet:
                  StatusBar.UpdateOperationProgressBarItem(0);
                  StatusBar.UpdateCommunicationInProgressBarItem(true);          
                  break;            
            }
         }
         else
         {
            EndUserOperation();
            UserInteractionProxy.SendMessage(this, EcMessageIds.ExceptionOutput, CoDIAException.Success, result);
         }
      }

      /// <summary>
      /// Called whenever extracting has been finished
      /// </summary>
      /// <param name="error">Error produced by the export process or DataTypes.CoDIAException.Success</param>
      private void OnExtractCompleted(CoDIAException error)
      {         
         StatusBar.UpdateOperationProgressBarItem(-1);
         StatusBar.UpdateCommunicationInProgressBarItem(false);
         // On success the operation stays open until the record count update with record 1 ends
         // it.
         if (error.IsSuccess())
         {
            UserInteractionProxy.SendMessage(this, EcMessageIds.UpdateSequentialRecordCount, error,
                           new CoDIAValueReaderCallback(UpdateSequentialRecordCount), 1);
         }
         else
         {
            EndUserOperation();
         }
      }
      #endregion
   }
   #endregion
}
