/*
 * Base for view models that share one environment holding the model, scale manager, cursor manager
 * and settings. A root instance gets the environment directly, and child instances take it from
 * their parent. Each constructor subscribes the instance to the environment settings'
 * monochrome-changed event. Only Dispose() removes that subscription, so the settings keep every
 * undisposed instance reachable.
 */
using System;
using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel {
    public abstract class ViewModelBase {
        #region Attributes
        protected ViewModelBase _Parent;
        protected BaseViewModelEnvironment _Env;
        #endregion

        #region IClonable Members
        public abstract ViewModelBase Clone(ViewModelBase parent);
        #endregion

        #region Construction
        protected ViewModelBase(ViewModelBase parent) {

            // Check arguments
            if (parent == null) {
                throw new ArgumentNullException("parent");
            }

            _Parent = parent;
            // Children share the parent's environment object itself, so changes made through any
            // view model in the chain are seen by all of them.
            _Env = _Parent._Env;
            _Env.Settings.MonochromeChanged += new SettingsMonochromeChangedHandler(HandleMonochromeChanged);
        }

        protected ViewModelBase(BaseViewModelEnvironment env) {

            // Check arguments
            if (env == null) {
                throw new ArgumentNullException("env");
            }

            _Env = env;
            _Env.Settings.MonochromeChanged += new SettingsMonochromeChangedHandler(HandleMonochromeChanged);
        }

        protected ViewModelBase(ViewModelBase parent, ViewModelBase source) {

            // Check arguments
            if (source == null) {
                throw new ArgumentNullException("source");
            }

            _Parent = parent;

            if (_Parent == null) {
                // A copy with no parent gets its own cloned environment, so it is independent of
                // the source's environment; a copy with a parent shares that parent's environment.
                _Env = source._Env.Clone();
            } else {
                _Env = _Parent._Env;
            }
            _Env.Settings.MonochromeChanged += new SettingsMonochromeChangedHandler(HandleMonochromeChanged);
        }

        ~ViewModelBase() {
            // The finalizer passes false, which does nothing here.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                _Parent = null;
                if (_Env != null) {
                    // A new delegate with the same target and method compares equal, so this
                    // removes the handler added in the constructor.
                    _Env.Settings.MonochromeChanged -= new SettingsMonochromeChangedHandler(HandleMonochromeChanged);
                    _Env = null;
                }
            }
        }
        #endregion

        #region Properties
        public ViewModelBase Parent {
            get { return _Parent; }
        }

        public BaseViewModelEnvironment Env {
            get { return _Env; }
        }

        public BaseModelRoot Model {
            get { return _Env.Model; }
        }

        public BaseScaleManager ScaleManager {
            get { return _Env.ScaleManager; }
        }

        public BaseCursorManager CursorManager {
            get { return _Env.CursorManager; }
        }

        public BaseSettingsRoot Settings {
            get { return _Env.Settings; }
        }
        #endregion


        #region Virtual methods
        /// <summary>
        /// Event handler may be overridden by derived classes.
        /// </summary>
        protected virtual void HandleMonochromeChanged(BaseSettingsRoot sender) {
            // Exceptions from AdaptToMonochrome are swallowed so they do not reach the code that
            // raised the settings event.
            try {
			    AdaptToMonochrome();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Virtual default stub method to react to changed monochrome settings.
        /// </summary>
        protected virtual void AdaptToMonochrome () {}

        #endregion
    }
}
