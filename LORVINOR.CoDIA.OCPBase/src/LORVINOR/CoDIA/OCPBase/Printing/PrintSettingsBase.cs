/*
 * Holds a job's colour and orientation choices, both false by default (monochrome and portrait),
 * and offers a hook through which deriving settings can read a display configuration.
 */
namespace LORVINOR.CoDIA.OCPBase.Printing {

	using LORVINOR.CoDIA.OCPBase.Interface.Printing;

    /// <summary>
    /// PrintSettingsBase
    /// </summary>
    public class PrintSettingsBase : IPrintSettingsBase
    {
        #region declarations
        protected bool _Colored;
        protected bool _Landscape;
        #endregion

        #region constructors and destructors

        public PrintSettingsBase()
            {
            _Colored = false;
            _Landscape = false;
            }

        public PrintSettingsBase(bool colored, bool landscape)
            : this()
            {
            _Colored = colored;
            _Landscape = landscape;
            }

		/// <summary>
		/// OnSetDisplayConfiguration is virtual and called from this constructor, so an override
		/// runs before the deriving class's constructor body; the configuration is not stored here.
		/// </summary>
		public PrintSettingsBase(bool colored, bool landscape, IDisplayConfigurationBase displayConfig)
		{
			_Colored = colored;
			_Landscape = landscape;
			OnSetDisplayConfiguration(displayConfig);
		}
        #endregion

		/// <summary>
		/// Default hook ignores the configuration.
		/// </summary>
		protected virtual void OnSetDisplayConfiguration(IDisplayConfigurationBase displayConfig)
		{
		}

		#region public interface
        public bool Colored
        {
		get 
			{
				return  _Colored;
	        }
	        set 
			{
				_Colored = value;
	        }
			}

        public bool Landscape
        {
		get 
			{
				return  _Landscape;
	        }
	        set 
			{
				_Landscape = value;
	        }
			}
		
		#endregion

        #region protected methods
        #endregion

        #region private methods
        #endregion
    }
}
