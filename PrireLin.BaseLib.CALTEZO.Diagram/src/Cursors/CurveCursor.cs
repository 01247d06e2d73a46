using System;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Cursors
{
    /// <summary>
    /// Cursor whose position is bound to a curve.
    /// </summary>
    public class CurveCursor : BaseCursor
    {
        #region Construction and destruction

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="uniqueId">See base class.</param>
        /// <param name="model">See base class.</param>
        /// <param name="scaleManager">See base class.</param>
        public CurveCursor(string uniqueId, ModelRoot model, ScaleManager scaleManager)
            // note: pre: model and scaleManager are valid instances
            // note: base constructor may fail
            : base (uniqueId, model, scaleManager, scaleManager.EchoScale, scaleManager.AmplitudeScale)
        {
            // assert
            System.Diagnostics.Debug.Assert(Model != null);
            // The calls below reach Model.Description and Model.Content, so a null model would
            // fail here first.
            System.Diagnostics.Debug.Assert(ScaleManager != null);

            // Get current association on curve.
            RethinkCurveAssociation();

            // Enforce integrity constraints.
            EnforceBindingConstraints();

            // Notes about the curve description being used may vanish; we have
            // to listen.
            Model.Description.CurveDescriptionRemoved +=
                new DescriptionModelCurveDescriptionRemovedHandler(HandleCurveDescriptionRemoved);

            // Notes about current record to be modified must be accounted for.
            Model.Content.RecordSet.CurrentRecordChanged +=
                new RecordSetModelCurrentRecordChangedHandler(HandleCurrentRecordChanged);
        }

        /// <summary>
        /// Constructor used for cloning.
        /// </summary>
        /// <param name="model">See base class.</param>
        /// <param name="scaleManager">See base class.</param>
        /// <param name="source">See base class.</param>
        public CurveCursor(ModelRoot model, ScaleManager scaleManager, CurveCursor source)
            // note: pre: model and scaleManager are valid instances
            // note: base constructor may fail
            : base (model, scaleManager, source)
        {
            // assert
            System.Diagnostics.Debug.Assert(Model != null);
            System.Diagnostics.Debug.Assert(ScaleManager != null);

            //
            // Bind (or not) to the source's curve description. Note that we are
            // looking the latter up first in objects owned by this. This may
            // fail.
            //
            if (source._CurveDescription != null)
            {
                // The clone must bind to the description owned by its own model, not to the
                // source's instance. Lookup is by UniqueId.
                _CurveDescription = Model.Description.LookupCurveDescription(source._CurveDescription.UniqueId);

                // A bound source must stay bound in the clone. Silently cloning it as a free
                // cursor is not allowed, so this throws instead.
                if (_CurveDescription == null)
                    throw new ApplicationException(
                        String.Format("Curve description {0} is not available.", source._CurveDescription.UniqueId));
            }

            // Get current association on curve.
            RethinkCurveAssociation();

            // Enforce integrity constraints.
            EnforceBindingConstraints();

            // Notes about the curve description being used may vanish; we have
            // to listen.
            Model.Description.CurveDescriptionRemoved +=
                new DescriptionModelCurveDescriptionRemovedHandler(HandleCurveDescriptionRemoved);

            // Notes about current record to be modified must be accounted for.
            Model.Content.RecordSet.CurrentRecordChanged +=
                new RecordSetModelCurrentRecordChangedHandler(HandleCurrentRecordChanged);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        /// <param name="disposing">See base class.</param>
        protected override void Dispose(bool disposing)
        {
            // Handlers are removed only on explicit disposal. Without this the model events keep
            // the cursor reachable and keep calling it.
            if (disposing)
            {
                if (Model != null)
                {
                    // Removing a newly created delegate works because delegate equality compares
                    // target and method.
                    Model.Description.CurveDescriptionRemoved -=
                        new DescriptionModelCurveDescriptionRemovedHandler(HandleCurveDescriptionRemoved);

                    Model.Content.RecordSet.CurrentRecordChanged -=
                        new RecordSetModelCurrentRecordChangedHandler(HandleCurrentRecordChanged);
                }

                if (_Curve != null)
                    _Curve.Changed -= new CurveModelChangedHandler(HandleCurveChanged);
            }

            // The base is disposed last, after the Model property has been used for unsubscribing.
            base.Dispose(disposing);
        }

        #endregion
        #region Public and protected properties

        /// <summary>
        /// Hides the base class and defines it as the derived class.
        /// </summary>
        protected new ModelRoot Model
        {
            get { return (ModelRoot)base.Model;  }
        }
        /// <summary>
        /// Hides the base class and defines it as the derived class.
        /// </summary>
        protected new ScaleManager ScaleManager
        {
            get { return (ScaleManager)base.ScaleManager;  }
        }
        /// <summary>
        /// Property.
        /// </summary>
        public CurveDescriptionModel CurveDescription
        {
            // Null while the cursor is free; see IsFree.
            get { return _CurveDescription;  }
        }
        /// <summary>
        /// Property.
        /// </summary>
        public bool IsFree
        {
            get { return _CurveDescription == null;  }
        }
        /// <summary>
        /// Property.
        /// </summary>
        protected CurveModel Curve
        {
            // Can be null even when bound: a non-global curve with no current record, or a record
            // lacking that curve.
            get { return _Curve;  }
        }

        #endregion
        #region Public properties

        /// <summary>
        /// Overriding base class property.
        /// </summary>
        public override PointF Position
        {
            get
            {
                return base.Position;
            }
            set
            {
                PointF adjustedPos;

                // Snap position to nearest curve point.
                if (Curve == null)    adjustedPos = value;
                else
                {
                    // Snapping is done in curve coordinates and then mapped back. If the position
                    // is set while Curve is null, the value is stored unsnapped.
                    PointF curveCurvePos = ScaleManager.EcPosWorldToCurve(value);

                    curveCurvePos = Curve.ComputeCurvePositionByDistanceValue(curveCurvePos);

                    adjustedPos = ScaleManager.EcPosCurveToWorld(curveCurvePos);
                }
                
                base.Position = adjustedPos;
            }
        }

        #endregion
        #region Public methods

        /// <summary>
        /// Binds to some curve.
        /// </summary>
        /// <param name="curveDesc">Curve to bind to.</param>
        public void Bind(CurveDescriptionModel curveDesc)
        {
            // Possibly a NOP.
            if (curveDesc == _CurveDescription)    return;

            // Configure association.
            _CurveDescription = curveDesc;
            // Must run before EnforceBindingConstraints, because snapping and colour depend on the
            // new _Curve and description.
            RethinkCurveAssociation();

            // Enforce integrity constraints. Note that we do not need to use Position property as
            // we do not modify the position.
            EnforceBindingConstraints();

            // Notify that the binding has changed
            OnBindingChanged();
        }
        /// <summary>
        /// Unbinds from its curve.
        /// </summary>
        public void Unbind()
        {
            // Possibly a NOP.
            if (_CurveDescription == null)    return;

            // Configure association.
            _CurveDescription = null;
            // Detaches the Changed handler from the old curve now that the cursor is free.
            RethinkCurveAssociation();

            // Enforce integrity constraints.
            EnforceBindingConstraints();

            // Notify that the binding has changed
            OnBindingChanged();
        }

        #endregion
        #region Protected methods

        /// <summary>
        /// Updates association to data curve, possibly modifying set of connected
        /// event handlers. After this has been called, possibly both, attribute
        /// member and associated curves have been recomputed.
        /// </summary>
        protected virtual void RethinkCurveAssociation()
        {
            // Global curves ignore the current record; other curves are taken from the current
            // record only.
            CurveModel newCurve;

            // Note: assert: curve description may remain fixed during cursor lifetime
            if (_CurveDescription == null)                              newCurve = null;
            else if (_CurveDescription.IsGlobal)                        newCurve = Model.Content.GetGlobalCurve(_CurveDescription);
            else
            {
                RecordModel     record = Model.Content.RecordSet.CurrentRecord;

                if (record == null)                                     newCurve = null;
                else                                                    newCurve = record.GetCurve(_CurveDescription);
            }

            // Possibly a NOP.
            if (newCurve == _Curve)    return;

            // Disconnect handler for old curve.
            if (_Curve != null)
                _Curve.Changed -= new CurveModelChangedHandler(HandleCurveChanged);

            // Reconfigure association.
            _Curve = newCurve;


            // Connect handler for new curve.
            if (_Curve != null)
                _Curve.Changed += new CurveModelChangedHandler(HandleCurveChanged);

            // Should not modify reference position. This will happen when we listen for changes in position.
        }
        /// <summary>
        /// Enforces integrity constraints, modifying attribute member. This should only give
        /// effect in case of curve bindning.
        /// </summary>
        protected virtual void EnforceBindingConstraints()
        {
            // Enforce constraint in case of curve binding by sliding along curve.
            if (! IsFree)    Position = Position;

            // Make color consistent with curvedescription.
            ColoredColor = (IsFree) ? FreeCursorColor : CurveDescription.Color;
        }
        /// <summary>
        /// Listener for curve desc removed. Acts depending on whether the curve description is
        /// the one supported by this, or not.
        /// </summary>
        /// <param name="sender">Source of event.</param>
        /// <param name="curveDesc">See base class.</param>
        protected virtual void HandleCurveDescriptionRemoved(DescriptionModel sender, CurveDescriptionModel curveDesc)
        {
            // Upon failure, this method is robust. It will simply cause the event not to
            // take effect.
            try
            {
                // Only the description this cursor is bound to triggers Unbind; removals of other
                // descriptions are ignored.
                if (curveDesc == _CurveDescription)    Unbind();
            }
            catch (Exception)
            {
                // Abort, hopefully preserving state.
            }
        }
        /// <summary>
        /// Listener for RecordSet's CurrentRecord. Acts by rethinking curve association and
        /// enforcing integrity constraints.
        /// </summary>
        /// <param name="sender">Source of event.</param>
        protected virtual void HandleCurrentRecordChanged(RecordSetModel sender)
        {
            // An exception here is swallowed so that the event source and its other listeners are
            // not disrupted. The cursor may then keep its previous curve.
            try
            {
                RethinkCurveAssociation();

                EnforceBindingConstraints();
            }
            catch (Exception)
            {
                // Abort, hopefully preserving state.
            }
        }
        /// <summary>
        /// Listener for CurveModel changed. Acts by enforcing binding constraints.
        /// </summary>
        /// <param name="sender">Source of event.</param>
        protected virtual void HandleCurveChanged(CurveModel sender)
        {
            // A late event from a curve that has already been detached is ignored by this identity
            // check.
            try
            {
                // Assert: if sender is not current curve, either we are already disjoined or event
                // is spurious because we disconnect from events once curve binding changes.
                if (sender == _Curve)
                {
                    EnforceBindingConstraints();
                }
            }
            catch (Exception)
            {
                // Abort, hopefully preserving state.
            }
        }

        #endregion
        #region Events

        /// <summary>
        /// Event upon change in curve binding.
        /// </summary>
        public event CursorBindingChangedHandler BindingChanged;

        /// <summary>
        /// Protected method for raising BindingChanged event.
        /// </summary>
        protected virtual void OnBindingChanged()
        {
            // Raised only by Bind and Unbind when the binding really changed. Record changes that
            // swap _Curve do not raise it.
            if (BindingChanged != null)    BindingChanged(this);
        }

        #endregion

        #region Protected members

        // Managed data.

        protected CurveDescriptionModel _CurveDescription = null;
        protected CurveModel _Curve = null;

        /// <summary>
        /// Shared by every free cursor and checked by EnforceBindingConstraints.
        /// </summary>
        protected static readonly Color FreeCursorColor = Color.Green;

        #endregion

        public override BaseCursor Clone(BaseModelRoot model, BaseScaleManager scaleManager)
        {
            // The casts throw InvalidCastException when given base types from another diagram
            // family.
            return new CurveCursor( (ModelRoot)model, (ScaleManager)scaleManager, this);
        }

    }
}
