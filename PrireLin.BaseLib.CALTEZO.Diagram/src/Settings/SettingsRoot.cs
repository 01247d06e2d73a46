/*
 * Keeps diagram display settings on top of the base settings root: a display configuration, a
 * custom-grid switch, the custom grid settings and an overlapping flag. The grid switch, grid
 * settings and overlapping flag share one pattern: the setter returns early when the new value
 * equals the stored one, and otherwise stores it and calls a protected virtual raiser that fires
 * the matching event with this instance as the sender. Clone builds a new instance through the
 * copying constructor, which takes all four values from the source.
 */
using System;
using PrireLin.BaseLib.CALTEZO.Diagram.Common;
using PrireLin.BaseLib.CALTEZO.Diagram.Cursors;
using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.PresentationLayer;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using System.Windows.Forms;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;
using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Settings
{
    public class SettingsRoot : BaseSettingsRoot
    {
        /// <summary>
        /// The copying constructor overwrites this default from its source.
        /// </summary>
        protected DisplayConfiguration _DisplayConfiguration = DisplayConfiguration.EcOnly;

        public SettingsRoot(ModelRoot model, ScaleManager scaleManager, BaseCursorManager cursorManager)
            :
            base(model, scaleManager, cursorManager)
        {
            // The grid starts disabled and not overlapping, and the custom grid settings stay null
            // until assigned.
            _CustomGridEnabled = false;
            _IsOverlapping = false;
        }

        public SettingsRoot(BaseModelRoot model, BaseScaleManager scaleManager, BaseCursorManager cursorManager, SettingsRoot source)
            :
            base(model, scaleManager, cursorManager, source)
        {
            // The base constructor has already received source by the time this check runs.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Fields are assigned directly rather than through the properties, so copying raises
            // no change events.
            _DisplayConfiguration = source._DisplayConfiguration;
            _CustomGridEnabled = source._CustomGridEnabled;
            _CustomGridSettings = source._CustomGridSettings;
            _IsOverlapping = source._IsOverlapping;
        }

        /// <summary>
        /// Only forwards to the base implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public override BaseSettingsRoot Clone(BaseModelRoot model, BaseScaleManager scaleManager, BaseCursorManager cursorManager)
        {
            // Passing this as the source gives the new instance the same display, grid and
            // overlapping values.
            return new SettingsRoot(model, scaleManager, cursorManager, this);
        }

        /// <summary>
        /// Unlike the other settings, changing this raises no event.
        /// </summary>
        public DisplayConfiguration DisplayConfiguration
        {
            get
            {
                return _DisplayConfiguration;
            }
            set
            {
                _DisplayConfiguration = value;
            }
        }

        public event SettingsRootCustomGridEnabledChangedHandler CustomGridEnabledChanged;

        public event SettingsRootCustomGridSettingsChangedHandler CustomGridSettingsChanged;

        protected bool _CustomGridEnabled;
        public bool CustomGridEnabled
        {
            get
            {
                return _CustomGridEnabled;
            }
            set
            {
                if (value == _CustomGridEnabled)
                {
                    return;
                }

                _CustomGridEnabled = value;

                OnCustomGridEnabledChanged();

            }
        }

        protected DiagramGridSettings _CustomGridSettings;
        public DiagramGridSettings CustomGridSettings
        {
            get
            {
                return _CustomGridSettings;
            }
            set
            {
                // Assigning a value equal by == to the current one, including null when already
                // null, raises no event.
                if (value == _CustomGridSettings)
                {
                    return;
                }

                _CustomGridSettings = value;

                OnCustomGridSettingsChanged();
            }
        }

        protected virtual void OnCustomGridEnabledChanged()
        {
            // When no handler is attached nothing is raised; handlers get only the sender and read
            // the new value back from the property.
            if (CustomGridEnabledChanged != null)
            {
                CustomGridEnabledChanged(this);
            }
        }

        protected virtual void OnCustomGridSettingsChanged()
        {
            if (CustomGridSettingsChanged != null)
            {
                CustomGridSettingsChanged(this);
            }
        }

        public event SettingsRootOverlappingChangedHandler OverlappingChanged;

        protected bool _IsOverlapping;
        public bool IsOverlapping
        {
            get
            {
                return _IsOverlapping;
            }
            set
            {
                if (value == _IsOverlapping)
                {
                    return;
                }

                _IsOverlapping = value;

                // The event fires after the field is updated, so handlers reading IsOverlapping
                // see the new value.
                OnOverlappingChanged();
            }
        }

        protected virtual void OnOverlappingChanged()
        {
            if (OverlappingChanged != null)
            {
                OverlappingChanged(this);
            }
        }

    }
}
