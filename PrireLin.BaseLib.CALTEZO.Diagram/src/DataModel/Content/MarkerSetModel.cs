using System.Collections;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
	/// <summary>
	/// Summary description for MarkerSetModel.
	/// </summary>
	public class MarkerSetModel
	{
		// event members
		public event MarkerSetModelMarkersChangedHandler MarkersChanged;
		// data members
		protected Hashtable _Markers;

		public MarkerSetModel()
		{
			_Markers = new Hashtable();
		}

		/// <summary>
		/// Gets a collection of the markers.
		/// </summary>
		public ICollection Markers
		{
			get
			{
				return _Markers.Values;
			}
		}

		/// <summary>
		/// GetMarker
		/// </summary>
		/// <returns>Marker if exists, otherwise null.</returns>
		public MarkerModel GetMarker(PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description.MarkerDescriptionModel markerDesc)
		{
			if ( _Markers.ContainsKey(markerDesc) == true ) 
			{
				return (MarkerModel)_Markers[markerDesc];
			}
			return null;
		}
		
		/// <summary>
		/// RemoveAllMarkers
		/// </summary>
		public void RemoveAllMarkers()
		{
			if ( _Markers.Count == 0 )
			{
				return;
			}
			_Markers.Clear();

			// fire 'MarkersChanged' event
			if ( MarkersChanged != null ) 
			{
				MarkersChanged(this);
			}
		}

		/// <summary>
		/// AddMarker
		/// </summary>
		public void AddMarker(MarkerModel marker)
		{
			// A marker that is already stored under its description makes no change and raises no
			// event. A different marker with the same description replaces the old one.
			if ( (marker == GetMarker(marker.Description)) )
			{
				return;
			}
			_Markers[marker.Description] = marker;

			// fire 'MarkersChanged' event
			if ( MarkersChanged != null ) 
			{
				MarkersChanged(this);
			}
		}
	}
}
