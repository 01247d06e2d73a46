/*
 * Holds one display marker's identifier, position (XValue, YValue) and gate size as plain settable
 * values, each written to XML as an attribute. The constructors chain so any field not given
 * starts at zero, with an empty identifier, and the copy constructor takes over all five fields
 * from the source.
 */
using System;
using System.Xml.Serialization;
using PrireLin.ResultTypes.Interfaces;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Class represents a data for display marker
	/// </summary>
	[Serializable]
	public class BoMarker : IMarker
	{
		#region Members
		
		protected String _UniqueId;
		protected float _XValue;
		protected float _YValue;
		protected float _GateWidth;
		protected float _GateHeight;

		#endregion Members


		#region Construction, Initialization
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="uniqueId">the marker unique id</param>
		public BoMarker(string uniqueId) : this()
		{
			// Runs after the parameterless constructor through this(), so only the identifier
			// differs from the zero defaults.
			_UniqueId = uniqueId;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BoMarker()
		{
			_UniqueId = "";
			_XValue = 0;
			_YValue = 0;		
			_GateWidth = 0;
			_GateHeight = 0;
		}

        /// <summary>
        /// Copy-Constructor
        /// </summary>
        /// <param name="source">Object to clone</param>
        public BoMarker(BoMarker source)
        {
            // Only a string and floats are copied, so later changes to either marker don't show in
            // the other.
            _UniqueId = source._UniqueId;
            _XValue = source._XValue;
			_YValue = source._YValue;		
			_GateWidth = source._GateWidth;
			_GateHeight = source._GateHeight;
		}

		#endregion Construction, Initialization

		#region Properties

		/// <summary>
		/// In XML the identifier appears under the attribute name Id, not UniqueId.
		/// </summary>
		[XmlAttribute("Id")]
		public String UniqueId
		{
			get { return _UniqueId; }
			set { _UniqueId = value; }
		}

		[XmlAttribute]
		public float XValue 
		{
			get { return _XValue; }
			set { _XValue = value; }
		}
        
		[XmlAttribute]
		public float YValue 
		{
			get { return _YValue; }
			set { _YValue = value; }
		}

		[XmlAttribute]
		public float GateWidth
		{
			get { return _GateWidth; }
			set { _GateWidth = value; }
		}

		[XmlAttribute]
		public float GateHeight 
		{
			get { return _GateHeight; }
			set { _GateHeight = value; }
		}
		#endregion Properties
	}
}
