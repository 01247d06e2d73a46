using System;
using System.Collections;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
	/// <summary>
	/// Summary description for ContentModel.
	/// </summary>
	public class ContentModel
	{
		// event members
		public event ContentModelGlobalCurveAddedHandler GlobalCurveAdded;
		public event ContentModelGlobalCurvesClearedHandler GlobalCurvesCleared;
		// data members
		protected Hashtable _GlobalCurves;
		protected MarkerSetModel _MarkerSet;
		protected RecordSetModel _RecordSet;

		/// <summary>
		/// Holds the global curves keyed by their description, plus one marker set and one record
		/// set, and raises events so views can follow changes.
		/// </summary>
		public ContentModel()
		{
			_GlobalCurves = new Hashtable();
			_MarkerSet = new MarkerSetModel();
			_RecordSet = new RecordSetModel();
		}

		/// <summary>
		/// Gets a collection of the global curves.
		/// </summary>
		public ICollection GlobalCurves
		{
			get
			{
				return _GlobalCurves.Values;
			}
		}

		/// <summary>
		/// GetGlobalCurve
		/// </summary>
		/// <returns>
		/// requested Curve if available, otherwise null</returns>
		public CurveModel GetGlobalCurve(PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description.CurveDescriptionModel curveDesc)
		{
			if ( _GlobalCurves.ContainsKey(curveDesc) == true ) 
			{
				return (CurveModel)_GlobalCurves[curveDesc];
			}
			return null;
		}
		
		/// <summary>
		/// AddGlobalCurve
		/// </summary>
		/// <param name="curve"></param>
		public void AddGlobalCurve(CurveModel curve)
		{
			// A curve whose description is already a key replaces the old entry, and the added
			// event still fires.
			_GlobalCurves[curve.Description] = curve;

			// fire 'GlobalCurveAdded' event
			if ( GlobalCurveAdded != null ) 
			{
				GlobalCurveAdded(this, curve);
			}
		}
		
		/// <summary>
		/// ClearGlobalCurves
		/// </summary>
		public void ClearGlobalCurves()
		{
			// Clearing an empty table raises no event, so views only hear about real changes.
			if ( _GlobalCurves.Count == 0 )
			{
				return;
			}
			_GlobalCurves.Clear();

			// fire 'GlobalCurvesCleared' event
			if ( GlobalCurvesCleared != null ) 
			{
				GlobalCurvesCleared(this);
			}
		}

		/// <summary>
		/// Gets the marker data model.
		/// </summary>
		public MarkerSetModel MarkerSet
		{
			get
			{
				return _MarkerSet;
			}
		}

		/// <summary>
		/// Gets the record data model.
		/// </summary>
		public RecordSetModel RecordSet
		{
			get
			{
				return _RecordSet;
			}
		}

		// edit management - - - - - - - - - - - - - - - - - - - - - - - - - - -

		// event members
		public event ContentModelCurveEditingBegun CurveEditingBegun;
		public event ContentModelCurveEditingEnded CurveEditingEnded;

		/// <summary>
		/// BeginCurveEditing
		/// </summary>
		public void BeginCurveEditing(CurveModel curve)
		{
			if ( curve == null )
				throw new System.ArgumentNullException("curve");

			// BeginEdit throws for band curves or a curve already in edit, so the begun event
			// fires only after the curve really entered edit mode.
			curve.BeginEdit();
			
			// fire 'CurveEditingBegun' event
			if ( CurveEditingBegun != null ) 
			{
				CurveEditingBegun(this, curve);
			}
		}
	    
		/// <summary>
		/// EndCurveEditing
		/// </summary>
		public void EndCurveEditing(CurveModel curve)
		{
			if ( curve == null )
				throw new System.ArgumentNullException("curve");

			// EndEdit throws if the curve was not in edit, and then no ended event is raised.
			curve.EndEdit();

			// fire 'CurveEditingEnded' event
			if ( CurveEditingEnded != null ) 
			{
				CurveEditingEnded(this, curve);
			}
		}

	}
}
