namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Scales
{
	/// <summary>
	/// Contains information for scale changes
	/// which is raised when the Scale object's range, grid or unit changed
	/// </summary>
	public class ScaleChange
    {
        #region Atributes

        /// <summary>
        /// Each flag is set once in the constructor and has no setter, so an instance cannot change
        /// after it is created.
        /// </summary>
        protected bool _RangeChanged;
        protected bool _GridChanged;
        protected bool _UnitChanged;

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance of the ScaleChange
		/// </summary>
		public ScaleChange(bool rangeChanged, bool gridChanged, bool unitChanged)
        {
            // The flags are independent, so any combination is allowed, including all false.
            _RangeChanged = rangeChanged;
            _GridChanged = gridChanged;
            _UnitChanged = unitChanged;
        }

		#endregion

		#region Properties

        /// <summary>
        /// Returns true if the range was changed
        /// </summary>
        public bool IsRangeChanged { get { return _RangeChanged; } }

		/// <summary>
		/// Returns true if the grid was changed
		/// </summary>
        public bool IsGridChanged { get {return _GridChanged;}}

		/// <summary>
		/// Returns true if the units were changed
		/// </summary>
        public bool IsUnitChanged { get {return _UnitChanged;}}

        #endregion
   }

}
