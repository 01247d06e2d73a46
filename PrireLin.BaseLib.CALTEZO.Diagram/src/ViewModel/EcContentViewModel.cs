/*
 * Keeps the layer list of a diagram content area in step with the curve descriptions of its model.
 * It first adds a grid, a marker and a cursor layer, then one curve layer for each curve
 * description already present. After that it listens to the description model's added and removed
 * events to create or dispose curve layers. Each curve layer is inserted before the first marker
 * or cursor layer, or before the first curve layer whose z-order key is equal or higher. This
 * keeps curve layers sorted by ascending key between the grid and the marker layer.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;
using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	public class EcContentViewModel : ContentViewModel
	{
        /// <summary>
        /// Identifier under which BuildInitialLayers adds the cursor layer and under which
        /// CursorLayer looks it up again.
        /// </summary>
        public const string CursorLayerId = ".Cursors";

		public EcContentViewModel(EcSectionViewModel parent)
            : base(parent)
		{
            // These subscriptions let curve layers follow later additions and removals of
            // descriptions; Dispose detaches both.
            Model.Description.CurveDescriptionAdded += new DescriptionModelCurveDescriptionAddedHandler(HandleCurveDescriptionAdded);
            Model.Description.CurveDescriptionRemoved += new DescriptionModelCurveDescriptionRemovedHandler(HandleCurveDescriptionRemoved);
		}

        /// <summary>
        /// Copy constructor used by Clone; it needs the same two subscriptions, made on this
        /// instance's own model.
        /// </summary>
        public EcContentViewModel(EcSectionViewModel parent, EcContentViewModel source)
            : base(parent, source)
        {
            Model.Description.CurveDescriptionAdded += new DescriptionModelCurveDescriptionAddedHandler(HandleCurveDescriptionAdded);
            Model.Description.CurveDescriptionRemoved += new DescriptionModelCurveDescriptionRemovedHandler(HandleCurveDescriptionRemoved);
		}

        protected override void Dispose(bool disposing)
        {
            // A new delegate built from the same target and method compares equal, so it detaches
            // the handler added in the constructor.
            if (disposing && Model != null)
            {
                Model.Description.CurveDescriptionAdded -= new DescriptionModelCurveDescriptionAddedHandler(HandleCurveDescriptionAdded);
                Model.Description.CurveDescriptionRemoved -= new DescriptionModelCurveDescriptionRemovedHandler(HandleCurveDescriptionRemoved);
            }

            base.Dispose(disposing);
        }

        public override ViewModelBase Clone(ViewModelBase parent)
        {
            return new EcContentViewModel((EcSectionViewModel)parent, this);
        }

        /// <summary>
        /// Builds a fresh list on every call, in layer order. FindCurveLayer therefore walks a
        /// snapshot rather than _Layers itself.
        /// </summary>
        public IList CurveLayers
        {
            get
            {
                ArrayList list = new ArrayList();
                foreach (BaseLayerViewModel layer in _Layers)
                    if (layer is EcCurveLayerViewModel)
                        list.Add(layer);
                return list;
            }
        }

        public EcMarkerLayerViewModel MarkerLayer
        {
            get
            {
                return (EcMarkerLayerViewModel)LookupLayer(EcMarkerLayerViewModel.LayerId);
            }
        }

        public BaseCursorLayerViewModel CursorLayer
        {
            get
            {
                return (BaseCursorLayerViewModel)LookupLayer(CursorLayerId);
            }
        }

		protected override void BuildInitialLayers()
		{
            // The fixed layers take positions 0, 1 and 2. Curve layers are inserted ahead of the
            // marker, so the final order is grid, curves, marker, cursor.
            EcGridLayerViewModel grid = new EcGridLayerViewModel(this);
            grid.IsVisible = true;
			AddLayer(0, grid);

			EcMarkerLayerViewModel marker = new EcMarkerLayerViewModel(this);
            marker.IsVisible = true;
            AddLayer(1, marker);

			BaseCursorLayerViewModel cursor = new BaseCursorLayerViewModel(CursorLayerId, this);
            cursor.IsVisible = true;
            AddLayer(2, cursor);

            foreach (CurveDescriptionModel curveDesc in Model.Description.CurveDescriptions)
                BuildCurveLayer(curveDesc);
		}

        protected virtual void BuildCurveLayer(CurveDescriptionModel curveDesc)
        {
            EcCurveLayerViewModel curveLayer = new EcCurveLayerViewModel(this, curveDesc);
            // Curve layers start hidden, unlike the three fixed layers.
            curveLayer.IsVisible = false;
            int position = FindCurveLayerPosition(curveLayer);
            AddLayer(position, curveLayer);
        }

        /// <summary>
        /// Returns the index of the first marker layer, cursor layer, or curve layer with an equal
        /// or higher ZOrder. With layers [grid, curve Z3, marker, cursor], a curve with Z5 skips
        /// index 1 (5 &gt; 3) and stops at the marker, returning 2. A curve with Z3 returns 1, so
        /// with equal keys the later layer goes first.
        /// </summary>
        protected virtual int FindCurveLayerPosition(EcCurveLayerViewModel curveLayer)
        {
            for (int i = 0; i < _Layers.Count; ++i)
            {
                if (_Layers[i] is EcMarkerLayerViewModel)
                    return i;
                if (_Layers[i] is BaseCursorLayerViewModel)
                    return i;
                if (_Layers[i] is EcCurveLayerViewModel && curveLayer.ZOrder <= ((EcCurveLayerViewModel)_Layers[i]).ZOrder)
                    return i;
            }
            return _Layers.Count;
        }

		/// <summary>
		/// Does nothing when no curve layer belongs to the description; otherwise it takes the
		/// layer out of the list before disposing it.
		/// </summary>
		protected virtual void DisposeCurveLayer(CurveDescriptionModel curveDesc)
		{
			EcCurveLayerViewModel curveLayer = FindCurveLayer(curveDesc);
            if (curveLayer == null)
				return;
            RemoveLayer(curveLayer);
            curveLayer.Dispose();
		}

		public EcCurveLayerViewModel FindCurveLayer(CurveDescriptionModel curveDesc)
		{
			foreach (EcCurveLayerViewModel curveLayer in CurveLayers)
				if (curveDesc == curveLayer.CurveDescription)
					return curveLayer;
			return null;
		}

        protected virtual void HandleCurveDescriptionAdded(DescriptionModel sender, CurveDescriptionModel curveDesc)
        {
            // Exceptions are swallowed, so a failed build leaves the description without a layer
            // and nothing reaches the event raiser.
            try
            {
                BuildCurveLayer(curveDesc);
            }
            catch (Exception)
            {
            }
        }

        protected virtual void HandleCurveDescriptionRemoved(DescriptionModel sender, CurveDescriptionModel curveDesc)
        {
            try
            {
                DisposeCurveLayer(curveDesc);
            }
            catch (Exception)
            {
            }
        }
	}
}
