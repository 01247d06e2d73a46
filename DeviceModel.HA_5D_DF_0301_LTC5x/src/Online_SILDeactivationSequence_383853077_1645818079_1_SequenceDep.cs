/*
 * Drives a two-page wizard sequence. It reads a 32-bit bit-enumerated status and two 8-bit
 * enumerated arguments, sets the validity of items 0 and 1, then sets the Previous, Next and Abort
 * buttons and page jumps for the current page. OnCurrentPageChanged gives all three buttons their
 * icons and labels once, on a first call with old and new page both 0, and leaves them disabled
 * until DoCalculate enables them. DoCalculate calls RestoreDefaults and returns unless status bit
 * value 16 or 8 is set and the SIL mode equals 2. Page 0 only moves forward; page 1 can go back,
 * and both Next with Start and Abort end on page 0.
 */
using System;
using System.Diagnostics;
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Localization;
using CoDIA.Extension.Frameworks.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    ///   <para>EDD Dependency SequenceDep for menu Online_SILDeactivationSequence_383853077_1645818079_1.</para>
    /// </summary>
    public class Online_SILDeactivationSequence_383853077_1645818079_1_SequenceDep: SequenceRule
    {
        #region Protected Methods

        /// <summary>
        /// if oldNumber is 0 and newNumber is 0, initialization of buttons is done
        ///(in fact, the initialization is done by the first calculation of the rule
        ///because predetermined initialization (at the declaration of the labels and icons)
        ///is not supported by the HostSystem). The first calculation is made in the method
        ///OnCurrentPageChanged.
        /// </summary>
        protected override void OnCurrentPageChanged(int oldNumber, int newNumber)
        {
            // The flag makes this block run once per instance, even if a 0-to-0 page change is
            // reported again.
            if (oldNumber == 0 && newNumber == 0 && (_IsInitializationOfButtonsDone == false))
            {
                Abort.SetIcon(new LocalizedImage("ImageResources", "FMCS_failure.gif"));
                Abort.SetLabel(new LocalizedString("DeviceModelResources","Cancel", "a5ac99a2-d9c6-9590-7191-a0c2adad5254", "Cancel", "-", new object[0]));
                
                Previous.SetIcon(new LocalizedImage("ImageResources", "Previous.gif"));
                Previous.SetLabel(new LocalizedString("DeviceModelResources","Previous", "a5ac99a2-d9c6-9590-7ea2-97d5b1b0c7c7", "Previous", "-", new object[0]));
                
                Next.SetIcon(new LocalizedImage("ImageResources", "Next.gif"));
                Next.SetLabel(new LocalizedString("DeviceModelResources","Next", "a5ac99a2-d9c6-9590-7c95-aad348415254", "Next", "-", new object[0]));

				// All three buttons start disabled, and DoCalculate enables the ones the current
				// page allows.
				Previous.Disable();
				Next.Disable();
                Abort.Disable();

				// Setting the flag here is what keeps the block from running a second time.
				_IsInitializationOfButtonsDone = true;
            }
            // The base handler runs on every page change, after the one-time setup.
            base.OnCurrentPageChanged(oldNumber, newNumber);
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// _IsInitializationOfButtonsDone is false as long as the buttons are not initialized
        /// </summary>
        private bool _IsInitializationOfButtonsDone = false;

        #endregion

        #region Public Methods

        /// <summary>
        ///   <para>This method calculates the result of the dependency</para>
        /// </summary>
		/// <param name="sender">sender of the calculate event: can be null</param>
		/// <param name="reason">Publishing reason of the calculate event: can be null</param>
		/// <param name="button">button that was pressed: can be null</param>
        public override void DoCalculate(object sender, IPublishingReasons reason, ButtonControl button)
        {
            //cast arguments in their right place
            EDDBitEnumerated32DataObject LDND_0096_DeviceStatus = _arguments[0] as EDDBitEnumerated32DataObject;
            // Arguments are taken by position: slot 0 is the status, slot 1 the SIL mode and slot
            // 2 the deactivation value. An as cast gives null on a type mismatch.
            EDDEnumerated8DataObject LDND_0096_SILMode = _arguments[1] as EDDEnumerated8DataObject;
            EDDEnumerated8DataObject LDND_0096_SILWHGDeactivation = _arguments[2] as EDDEnumerated8DataObject;

            Log.Debug(this,
                      "Menu Item Visibility Dependencies of menu SILDeactivationSequence");

            calcInfo.CheckArgument(LDND_0096_DeviceStatus);calcInfo.CheckArgument(LDND_0096_SILMode);calcInfo.CheckArgument(LDND_0096_SILWHGDeactivation);
            // Because && binds tighter than ||, this reads as: neither bit 16 nor bit 8 is set, or
            // the mode is not 2. For example, status 24 with mode 2 continues. Status 4 with mode
            // 2, or status 16 with mode 1, leaves here.
            if ((LDND_0096_DeviceStatus.Value & 16) != 16 && (LDND_0096_DeviceStatus.Value & 8) != 8 ||
                 LDND_0096_SILMode.Value != 2)
            {
                // On this path the items and buttons below are not touched for this calculation.
                RestoreDefaults();
                return;
            }

            Log.Debug(this, "Dependency:IsSILWHGStateActive started to change menu item visibility from Online_SILDeactivationSequence_383853077_1645818079_1");                    
            // Past the early return, the status and mode tests hold, so this sets item 0 valid.
            // The same test repeats below for item 1.
            if ((LDND_0096_DeviceStatus.Value & 16) == 16 || (LDND_0096_DeviceStatus.Value & 8) == 8)
            {
                if (LDND_0096_SILMode.Value == 2)
                {
                    SetItemValidity(0, true);
                }
                else
                {
                    SetItemValidity(0, false);
                }
            }
            else
            {
                SetItemValidity(0, false);
            }
            Log.Debug(this, "Dependency:IsSILWHGStateActive started to change menu item visibility from Online_SILDeactivationSequence_383853077_1645818079_1");                    
            if ((LDND_0096_DeviceStatus.Value & 16) == 16 || (LDND_0096_DeviceStatus.Value & 8) == 8)
            {
                if (LDND_0096_SILMode.Value == 2)
                {
                    SetItemValidity(1, true);
                }
                else
                {
                    SetItemValidity(1, false);
                }
            }
            else
            {
                SetItemValidity(1, false);
            }

            // Button states and page jumps are applied only when calcInfo reports available. The
            // item validity above is set either way.
            if (!calcInfo.available)
            {
                return;
            }

            // Abort is disabled on page 0 and enabled on every other page.
            Abort.Enable((CurrentPage != (ushort)0));
            // Only pages 0 and 1 have cases, so any other page number gets just the Abort update.
            switch (CurrentPage)
            {
                case 0: //WHGDeactivation

                    Previous.Disable();
                    Next.SetIcon(new LocalizedImage("ImageResources", "Next.gif"));
                    Next.SetLabel(new LocalizedString("DeviceModelResources","Next", "a5ac99a2-d9c6-9590-7c95-aad348415254", "Next", "-", new object[0]));
                    Next.Enable();

                    // With no pressed button, the page's button states are still set, but no jump
                    // happens.
                    if (button != null)
                    switch (button.Type)
                    {
                        case EButtonType.NEXT:
                            if (button.Start == true)
                            {
                                // Next moves forward only when button.Start is true. A Next event
                                // with Start false does nothing.
                                JumpToNext();
                            }
                            break;
                        case EButtonType.ABORT:
                            // Abort jumps to page 0, which is already the current page here.
                            JumpTo((ushort) 0);
							break;
                    }
                    break;
             
                case 1: //confirm_SILSWDeactivation

                    // Page 1 enables Previous, unlike page 0, so stepping back is possible.
                    Previous.Enable();
                    Next.SetIcon(new LocalizedImage("ImageResources", "Next.gif"));
                    Next.SetLabel(new LocalizedString("DeviceModelResources","Next", "a5ac99a2-d9c6-9590-7c95-aad348415254", "Next", "-", new object[0]));
                    Next.Enable();

                    if (button != null)
                    switch (button.Type)
                    {
                        case EButtonType.NEXT:
							if (button.Start == true)
							{
							   // If the deactivation value is 0 and the status and mode tests
							   // still hold, the jump to page 0 happens here. The break then
							   // leaves the button switch and skips the jump below.
							   if (LDND_0096_SILWHGDeactivation.Value == 0)
								{
									if ((LDND_0096_DeviceStatus.Value & 16) == 16 || (LDND_0096_DeviceStatus.Value & 8) == 8)
									{
										if (LDND_0096_SILMode.Value == 2)
										{
											JumpTo((ushort) 0);
											break;
										}
									}
								}
							    // This is reached for any other deactivation value, so Next with
							    // Start ends on page 0 in both paths.
							    JumpTo((ushort) 0);
							}
							break;
                        case EButtonType.ABORT:
							JumpTo((ushort) 0);
							break;
                        // Previous is handled only on page 1, through JumpToPrevious.
                        case EButtonType.PREVIOUS:
                            JumpToPrevious();
							break;
                    }
                break;       
            }
        }

        #endregion

    }
}
