using System;
using System.Collections;

using CoDIA.BasicDataTypes;

using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.DataTypes.EC
{
	/// <summary>
	/// Display configuration wrapped as a CoDIA value, so that it can be passed through the
	/// print configuration service.
	/// </summary>
	[Serializable]
	public class BoDisplayConfigValue : CoDIA.BasicDataTypes.ValueType
	{
		protected BoDisplayConfig _Value;

		public BoDisplayConfigValue(BoDisplayConfig value)
		{
			_Value = value;
		}

		/// <summary>
		/// The wrapped configuration (shared, not copied).
		/// </summary>
		public BoDisplayConfig Value
		{
			get { return _Value; }
		}

		public override object BoxedValue
		{
			get { return _Value; }
		}

		public override object Clone()
		{
			return new BoDisplayConfigValue(_Value);
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
			customHashFields.Add(_Value);
		}
	}
}
