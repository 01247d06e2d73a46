using System;
using DorsaLix.BO.DescriptionServices;
using CoDIA.BasicDataTypes;

namespace DorsaLix.BO.OperationControl.Provider
{
    /// <summary>
    /// Encapsulation of the state of the reference curve
    /// </summary>
    public class ReferenceCurveState
    {
        #region members
        
        //is set to service role class
        private ushort userLevelValue;
        private const ushort UserLevelService = 33064;


        //variables marked with PrireLin:ReadOutState = "Available"
        private string refCurveRecordTimeStamp;

        private const string RefCurveRecordTimeStampOnDeactivated = "00d00h00m00s";

        private uint swOptionValue;
        private uint swOptionMaskOfReferenceCurveAvailable = 0;
        private const string SWOptionMaskOfReferenceCurveAvailableParameterName = "BO.RefCurveValue";

        private ReasonOfNoRefCurveAvailable reasonOfNoRefCurveAvailable;
        private bool areConditionsSufficient;
        #endregion

        #region constructor and initialize

        /// <summary>
        /// Constructor
        /// </summary>
        public ReferenceCurveState()
        {
            // Starts as "no data" with a deactivated stamp, so the curve is not usable until all
            // inputs have been set.
            reasonOfNoRefCurveAvailable = ReasonOfNoRefCurveAvailable.NoDataAvailable;
            areConditionsSufficient = false;
            userLevelValue = 0;
            refCurveRecordTimeStamp = RefCurveRecordTimeStampOnDeactivated;
            swOptionValue = 0;
        }

        /// <summary>
        /// Extracts the value for the SW Option mask of
        /// reference curve avilable param out of the given arguments.
        /// </summary>
        /// <param name="arguments">the method's acknowledge arguments</param>
        public void SetSoftwareMaskOfReferenceCurveAvailable(
            ArgumentDesc[] arguments)
        {
            try
            {
                foreach (ArgumentDesc arg in arguments)
                {
                    if (arg.Name == null)
                    {
                        continue;
                    }
                    switch (arg.Name)
                    {
                        case SWOptionMaskOfReferenceCurveAvailableParameterName:
                            {
                                CoDIAValue value = arg.Literal.TypedValue;
                                // The unboxing cast only succeeds for a boxed uint; any other type
                                // throws and is logged, leaving the mask unchanged.
                                swOptionMaskOfReferenceCurveAvailable =
                                    (uint)value.BoxedValue;
                                // Only the first argument with the mask name is used; later
                                // duplicates are ignored.
                                return;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                PrireLin.Trace.CatchedException(this, ex);
                CoDIA.Infrastructure.Logging.Log.Error(this, ex.Message, ex);
            }
        }
        #endregion

        #region methods

        /// <summary>
        /// Decides wether reference curve is available
        /// </summary>
        /// <returns>true if ref curve is available</returns>
        private bool IsSWSufficient()
        {
            // Any bit shared by option and mask counts; while the mask is still 0 this is never
            // true, so only the service level can enable an existing curve.
            return ((swOptionValue & swOptionMaskOfReferenceCurveAvailable) != 0);
        }

        /// <summary>
        /// Decides wether reference curve is available
        /// </summary>
        /// <returns>true if ref curve is available</returns>
        public bool AreConditionsSufficient()
        {

            // A stamp equal to the deactivated value, or one without a "d", means no curve was
            // recorded; the software option is then only used to pick the more specific reason.
            if (refCurveRecordTimeStamp.Equals(RefCurveRecordTimeStampOnDeactivated) ||
                refCurveRecordTimeStamp.IndexOf("d") == -1)
            {
                reasonOfNoRefCurveAvailable =
                                ReasonOfNoRefCurveAvailable.NoRefCurveExist;
                if (! IsSWSufficient())
                {
                    reasonOfNoRefCurveAvailable =
                        ReasonOfNoRefCurveAvailable.SWOptionTooLowAndNoRefCurveExist;
                }
            }
            else
            {
                // With a recorded curve, the service user level makes the curve usable even when
                // the software option bit is not set.
                if (IsSWSufficient() || userLevelValue == UserLevelService)
                {
                    reasonOfNoRefCurveAvailable =
                        ReasonOfNoRefCurveAvailable.None;
                }
                else
                {
                    reasonOfNoRefCurveAvailable =
                        ReasonOfNoRefCurveAvailable.SWOptionTooLow;
                }
            }

            // Cached so the flag matches the reason that was just computed.
            areConditionsSufficient = (
                reasonOfNoRefCurveAvailable ==
                ReasonOfNoRefCurveAvailable.None);

            return areConditionsSufficient;
        }

        /// <summary>
        /// Gets the cause of no available reference curve as string. 
        /// </summary>
        public string ReasonOfNoRefCurveAvailableString
        {
            get
            {
                return reasonOfNoRefCurveAvailable.ToString();
            }
        }
        #endregion

        #region service methods
        /// <summary>
        /// Sets the level role to this state 
        /// </summary>
        /// <param name="value">level which contains service role enumeration</param>
        public void SetLevelRole(CoDIAValue value)
        {
            if (value == null ||
                value.BoxedValue == null || !(value.BoxedValue is System.ValueType))
            {
                return;
            }
            try
            {
                // Unboxing needs exactly a boxed ushort; other value types throw, are traced and
                // leave the previous level in place.
                userLevelValue =
                    (ushort)value.BoxedValue;
            }
            catch (Exception ex)
            {
                PrireLin.Trace.CatchedException(this, ex);
                return;
            }
        }

        /// <summary>
        /// Sets the time stamp of the reference curve.
        /// </summary>
        /// <param name="value">
        /// a CoDIAValue containing a value of PropertyTypeUnsigned8Array
        /// mapped from a string
        /// </param>
        public void SetReferenceCurveTSString(CoDIAValue value)
        {
            // Unlike the other setters there is no null check; a null value throws here and a null
            // stamp makes the next availability check throw.
            refCurveRecordTimeStamp = (string)value.BoxedValue;
        }

        /// <summary>
        /// Sets the software option value
        /// </summary>
        /// <param name="value">a CoDIAValue containnig a unsigned32
        /// value</param>
        public void SetSoftwareOption(CoDIAValue value)
        {
            if (value == null ||
                value.BoxedValue == null || !(value.BoxedValue is System.ValueType))
            {
                return;
            }
            try
            {
                // Unboxing needs exactly a boxed uint; other value types throw, are traced and
                // leave the previous option in place.
                swOptionValue =
                    (uint)value.BoxedValue;
            }
            catch (Exception ex)
            {
                PrireLin.Trace.CatchedException(this, ex);
                return;
            }
        }
        #endregion
    }
}
