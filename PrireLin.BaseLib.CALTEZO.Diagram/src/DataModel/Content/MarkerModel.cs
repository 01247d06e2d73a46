using System;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
	/// <summary>
	/// Summary description for MarkerModel.
	/// </summary>
	public class MarkerModel
	{
		// data members
		protected MarkerDescriptionModel _Description;
		protected PointF _Value;
		protected float _GateWidth;
		protected float _GateHeight;

		/// <summary>
		/// Constructor.
		/// </summary>
		public MarkerModel(MarkerDescriptionModel markerDesc, PointF markerValue,
			float gateWidth, float gateHeight)
		{
			if ( markerDesc == null )
			{
				throw new ArgumentNullException("markerDesc");
			}

			_Description = markerDesc;
			_Value = markerValue;
			_GateHeight = gateHeight;
			_GateWidth = gateWidth;
		}

		/// <summary>
		/// Gets marker description.
		/// </summary>
		public MarkerDescriptionModel Description
		{
			get
			{
				return _Description;
			}
		}

		/// <summary>
		/// Gets marker value.
		/// </summary>
		public PointF Value
		{
			get
			{
				return _Value;
			}
		}

		/// <summary>
		/// Gets marker gate width.
		/// </summary>
		public float GateWidth
		{
			get
			{
				return _GateWidth;
			}
		}

		/// <summary>
		/// Gets marker gate height.
		/// </summary>
		public float GateHeight
		{
			get
			{
				return _GateHeight;
			}
		}
	}
}
