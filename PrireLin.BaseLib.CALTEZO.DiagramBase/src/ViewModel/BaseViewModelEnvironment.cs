using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel
{
	/// <summary>
	/// This class provides the environment for a view model.
	/// </summary>
	public class BaseViewModelEnvironment
	{
		public BaseViewModelEnvironment(BaseModelRoot model, BaseScaleManager scaleManager, BaseCursorManager cursorManager, BaseSettingsRoot settings)
		{
			// The model is kept by reference, and Clone passes it on unchanged, so every clone
			// shares this model.
			_Model              = model;
			_ScaleManager		= scaleManager;
			_CursorManager		= cursorManager;
			_Settings			= settings;
		}

		#region Protected copy constructor
		/// <summary>
		/// Protected copy constructor.
		/// </summary>
		/// <param name="source">The source view model environment to copy.</param>
		protected BaseViewModelEnvironment(BaseViewModelEnvironment source)
		{
			// Set model (supports sharing):
			_Model = source._Model;

			// Cursor manager and scale manager do only support cloning:
			_ScaleManager  = source._ScaleManager.Clone(_Model);
			// The scale manager must be cloned first, so that the cloned cursor manager binds to
			// the new scales rather than to those of the source.
			_CursorManager = source._CursorManager.Clone(_Model, _ScaleManager);
			// Settings are cloned last because they take both cloned managers.
			_Settings	   = source._Settings.Clone(_Model, _ScaleManager, _CursorManager);
		}
		#endregion

		~BaseViewModelEnvironment() 
		{
			// From the finalizer no references are released, since the managed objects they point
			// to may already be finalized.
			Dispose(false);
		}
	
		public void Dispose() 
		{
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing) 
		{
			if (disposing) 
			{
				// Release references to the model, the scale manager and
				// the cursor manager as they do no longer have any
				// function within the application.
				_Model         = null;
				_ScaleManager  = null;
				_CursorManager = null;
			}
		}

		#region Cloning support

		/// <summary>
		/// Clones the view model environment.
		/// </summary>
		/// <returns>A cloned instance of the view model environment.</returns>
		public virtual BaseViewModelEnvironment Clone()
		{
			// This always builds a BaseViewModelEnvironment, so a derived environment must
			// override Clone to keep its own type.
			return new BaseViewModelEnvironment(this);
		}

		#endregion

		#region Public properties

		/// <summary>
		/// The data model behind the view model.
		/// </summary>
		public BaseModelRoot Model
		{
			get
			{
				return _Model;
			}
		}

		/// <summary>
		/// Provides access to the scale manager.
		/// </summary>
		public BaseScaleManager ScaleManager
		{
			get
			{
				return _ScaleManager;
			}
		}

		/// <summary>
		/// Provides access to the cursor manager.
		/// </summary>
		public BaseCursorManager CursorManager
		{
			get
			{
				return _CursorManager;
			}
		}

		/// <summary>
		/// Provides access to the settings context.
		/// </summary>
		public BaseSettingsRoot Settings
		{
			get
			{
				return _Settings;
			}
		}
		#endregion

		#region Protected fields
		/// <summary>
		/// Contains the data model.
		/// </summary>
		protected BaseModelRoot _Model;

		/// <summary>
		/// Contains the scale manager.
		/// </summary>
		protected BaseScaleManager _ScaleManager;

		/// <summary>
		/// Contains the cursor manager.
		/// </summary>
		protected BaseCursorManager _CursorManager;

		/// <summary>
		/// Contains the current settings context.
		/// </summary>
		protected BaseSettingsRoot _Settings;
		#endregion
	}

}
