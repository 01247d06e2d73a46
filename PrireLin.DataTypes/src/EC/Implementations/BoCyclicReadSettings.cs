using System;

namespace PrireLin.DataTypes.EC.Implementations
{
    /// <summary>
    /// Settings of the cyclic curve read: the time between two reads in milliseconds and, when the
    /// conditional reading is enabled, a shorter (or longer) cycle time used while the condition holds.
    /// </summary>
    [Serializable()]
    public class BoCyclicReadSettings
    {
        #region Members

        protected uint _CycleTime;
        protected uint _ConditionalCycleTime;
        protected bool _ConditionalEnabled;
        protected BoExpression _Condition;

        #endregion // Members

        #region Constructors

        /// <summary>
        /// Unconditional cyclic reading every <paramref name="cycleTime"/> milliseconds.
        /// </summary>
        public BoCyclicReadSettings(uint cycleTime)
        {
            _CycleTime = cycleTime;
            _ConditionalCycleTime = cycleTime;
            _ConditionalEnabled = false;
            _Condition = null;
        }

        /// <summary>
        /// Conditional cyclic reading: every <paramref name="conditionalCycleTime"/> milliseconds while
        /// <paramref name="condition"/> holds, else every <paramref name="cycleTime"/> milliseconds.
        /// </summary>
        public BoCyclicReadSettings(uint cycleTime, uint conditionalCycleTime, BoExpression condition)
        {
            _CycleTime = cycleTime;
            _ConditionalCycleTime = conditionalCycleTime;
            _ConditionalEnabled = true;
            _Condition = condition;
        }

        public BoCyclicReadSettings(BoCyclicReadSettings source)
        {
            _CycleTime = source._CycleTime;
            _ConditionalCycleTime = source._ConditionalCycleTime;
            _ConditionalEnabled = source._ConditionalEnabled;
            // The condition tree is not changed after construction, so it is shared.
            _Condition = source._Condition;
        }

        #endregion // Constructors

        #region Properties

        public uint CycleTime
        {
            get { return _CycleTime; }
            set { _CycleTime = value; }
        }

        public uint ConditionalCycleTime
        {
            get { return _ConditionalCycleTime; }
            set { _ConditionalCycleTime = value; }
        }

        public bool ConditionalEnabled
        {
            get { return _ConditionalEnabled; }
            set { _ConditionalEnabled = value; }
        }

        public BoExpression Condition
        {
            get { return _Condition; }
            set { _Condition = value; }
        }

        #endregion // Properties

        #region Public methods

        public virtual BoCyclicReadSettings Clone()
        {
            return new BoCyclicReadSettings(this);
        }

        #endregion // Public methods
    }
}
