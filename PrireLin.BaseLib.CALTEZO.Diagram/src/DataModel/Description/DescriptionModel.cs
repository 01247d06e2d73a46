/*
 * Keeps the curve, marker and target descriptions of a diagram in three hashtables keyed by each
 * description's unique ID, and reports every addition and removal through events. LoadInformation
 * replaces all three sets from a ContentInformation in the order curves, markers, targets. Each
 * set is first emptied, raising a removed event per old entry. Then each incoming information
 * object is normalized, wrapped in its description model and added, raising an added event.
 * Lookups and the list properties read the tables without changing them.
 */
namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description
{
	using System;
	using System.Collections;
	
	using PrireLin.BaseLib.CALTEZO.Diagram.Common;
	
	public class DescriptionModel
	{
		//Ereignisse
		public event DescriptionModelCurveDescriptionAddedHandler CurveDescriptionAdded;
		public event DescriptionModelCurveDescriptionRemovedHandler CurveDescriptionRemoved;
		public event DescriptionModelMarkerDescriptionAddedHandler MarkerDescriptionAdded;
		public event DescriptionModelMarkerDescriptionRemovedHandler MarkerDescriptionRemoved;
		public event DescriptionModelTargetDescriptionAddedHandler TargetDescriptionAdded;
		public event DescriptionModelTargetDescriptionRemovedHandler TargetDescriptionRemoved;
        
		// Attribute
		protected Hashtable _CurveDescriptions = null;
		protected Hashtable _MarkerDescriptions = null;
		protected Hashtable _TargetDescriptions = null;
		// Konstruktoren
		public DescriptionModel()
		{
			_CurveDescriptions = new Hashtable();
			_MarkerDescriptions = new Hashtable();
			_TargetDescriptions = new Hashtable();
			}
		// Zugriffspunkte...
		public virtual void LoadInformation(ContentInformation contentInfo)
		{
			// If loading curves throws, for example on a duplicate ID, markers and targets are not
			// reloaded and keep their previous descriptions.
			LoadCurveInformation(contentInfo.CurveInfos);
			LoadMarkerInformation(contentInfo.MarkerInfos);
			LoadTargetInformation(contentInfo.TargetInfos);
			}

		public ArrayList CurveDescriptions
		{
			// Returns a new list built from the current values, so callers may change it without
			// affecting the table. The order follows the hashtable, not the order in which entries
			// were added.
			get { return (new ArrayList(_CurveDescriptions.Values)); }
		}

		protected virtual void LoadCurveInformation(CurveInformation[] curveInfos)
		{
			RemoveAllCurveDescriptions();
			CurveDescriptionModel v_CurveDescription;
			foreach (CurveInformation v_curveInfo in curveInfos)
			{
				// Each description is added as soon as it is built, so a duplicate ID in the input
				// throws only after the earlier curves are already in the table and announced.
				v_curveInfo.Normalize();
			    v_CurveDescription = new CurveDescriptionModel(v_curveInfo);
			    AddCurveDescription(v_CurveDescription);
			}
		}

		/// <summary>
		/// Returns the stored description, or null when the ID is unknown. A null ID throws
		/// ArgumentNullException and an empty ID throws ArgumentException instead of returning
		/// null.
		/// </summary>
		public CurveDescriptionModel LookupCurveDescription(string curveId)
		{
			if (curveId == null)
			{
				throw (new ArgumentNullException("curveId"));
				}
			if (curveId.Length == 0)
			{
				throw (new ArgumentException("Invalid empty curve ID.", "curveId"));
				}
			if (_CurveDescriptions.ContainsKey(curveId) == true)
			{
				return ((CurveDescriptionModel)_CurveDescriptions[curveId]);
				}
			return (null);
			}

		public void AddCurveDescription(CurveDescriptionModel curveDesc)
		{
			// Duplicate IDs are refused with an ArgumentException before anything is stored, so no
			// event fires for a rejected description.
			if (_CurveDescriptions.ContainsKey(curveDesc.UniqueId) == true)
			{
				throw (new ArgumentException(String.Format("Curve description already added for curve ID {0}.", curveDesc.UniqueId),
					"curveDesc"));
				}
			_CurveDescriptions.Add(curveDesc.UniqueId, curveDesc);
            // The event fires after insertion, so a handler can already find the new description
            // through LookupCurveDescription.
            if (CurveDescriptionAdded != null)
            {
                CurveDescriptionAdded(this, curveDesc);
            }
		}

		public void RemoveAllCurveDescriptions()
		{
			// Values are copied out before Clear, so the loop does not iterate a table that is
			// being cleared, and handlers see an already empty table. With no subscribers the copy
			// is still made, but nothing else happens.
			ArrayList v_removedCurveDescriptions = new ArrayList(this._CurveDescriptions.Values);
			this._CurveDescriptions.Clear();
            foreach (CurveDescriptionModel v_curveDesc in v_removedCurveDescriptions)
            {
                if (CurveDescriptionRemoved != null)
                {
                    CurveDescriptionRemoved(this, v_curveDesc);
                }
		        }
			}

		public ArrayList MarkerDescriptions
		{
			get { return (new ArrayList(_MarkerDescriptions.Values)); }
		}

		protected virtual void LoadMarkerInformation(MarkerInformation[] markerInfos)
		{
			RemoveAllMarkerDescriptions();
			MarkerDescriptionModel v_MarkerDescription;
			foreach (MarkerInformation v_markerInfo in markerInfos)
			{
				// Normalize runs before the MarkerDescriptionModel constructor, which throws on a
				// null or empty unique ID and on a null label, tooltip text or target ID.
				v_markerInfo.Normalize();
			    v_MarkerDescription = new MarkerDescriptionModel(v_markerInfo);
			    AddMarkerDescription(v_MarkerDescription);
		        }
		    }

		public MarkerDescriptionModel LookupMarkerDescription(string markerId)
		{
			if (markerId == null)
			{
				throw (new ArgumentNullException("markerId"));
				}
			if (markerId.Length == 0)
			{
				throw (new ArgumentException("Invalid empty marker ID.", "markerId"));
				}
			if (_MarkerDescriptions.ContainsKey(markerId) == true)
			{
				return ((MarkerDescriptionModel)_MarkerDescriptions[markerId]);
				}
			return (null);
			}

		public void AddMarkerDescription(MarkerDescriptionModel markerDesc)
		{
			if (_MarkerDescriptions.ContainsKey(markerDesc.UniqueId) == true)
			{
				throw (new ArgumentException(String.Format("Marker information already added for marker ID {0}.", markerDesc.UniqueId),
					"markerDesc"));
				}
			_MarkerDescriptions.Add(markerDesc.UniqueId, markerDesc);
            if (MarkerDescriptionAdded != null)
            {
                MarkerDescriptionAdded(this, markerDesc);
            }
			}

		public void RemoveAllMarkerDescriptions()
		{
			ArrayList v_removedMarkerDescriptions = new ArrayList(this._MarkerDescriptions.Values);
			this._MarkerDescriptions.Clear();
			foreach (MarkerDescriptionModel v_markerDesc in v_removedMarkerDescriptions)
			{
				if (MarkerDescriptionRemoved != null)
				{
					MarkerDescriptionRemoved(this, v_markerDesc);
				}
		        }
			}

		public ArrayList TargetDescriptions
		{
			get { return (new ArrayList(_TargetDescriptions.Values)); }
		}

		protected virtual void LoadTargetInformation(TargetInformation[] targetInfos)
		{
			RemoveAllTargetDescriptions();
			// Unlike the curve and marker arrays, a null target array is accepted and simply
			// leaves the target table empty after the removal above.
			if (targetInfos != null)
			{
				TargetDescriptionModel v_TargetDescription;
				foreach (TargetInformation v_targetInfo in targetInfos)
				{
				    v_targetInfo.Normalize();
				    v_TargetDescription = new TargetDescriptionModel(v_targetInfo);
				    AddTargetDescription(v_TargetDescription);
		            }
		        }
			}

		public TargetDescriptionModel LookupTargetDescription(string targetId)
		{
			if (targetId == null)
			{
				throw (new ArgumentNullException("targetId"));
				}
			if (targetId.Length == 0)
			{
				throw (new ArgumentException("Invalid empty target ID.", "targetId"));
				}
			if (_TargetDescriptions.ContainsKey(targetId) == true)
			{
				return ((TargetDescriptionModel)_TargetDescriptions[targetId]);
				}
			return (null);
			}

		public void AddTargetDescription(TargetDescriptionModel targetDesc)
		{
			if (_TargetDescriptions.ContainsKey(targetDesc.UniqueId) == true)
			{
				throw (new ArgumentException(String.Format("Target information already added for target ID {0}.", targetDesc.UniqueId),
					"targetDesc"));
				}
			_TargetDescriptions.Add(targetDesc.UniqueId, targetDesc);
            if (TargetDescriptionAdded != null)
            {
                TargetDescriptionAdded(this, targetDesc);
            }
			}

		public void RemoveAllTargetDescriptions()
		{
			ArrayList v_removedTargetDescriptions = new ArrayList(this._TargetDescriptions.Values);
			this._TargetDescriptions.Clear();
	       foreach (TargetDescriptionModel v_targetDesc in v_removedTargetDescriptions)
		        {
				if (TargetDescriptionRemoved != null)
				{
					TargetDescriptionRemoved(this, v_targetDesc);
				}
		        }
			}

		}
	}
