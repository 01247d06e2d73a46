using System;
using System.Collections;

using CoDIA.BasicDataTypes;

using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;

namespace PrireLin.DataTypes.EC
{
	/// <summary>
	/// Global info of a data set wrapped as a CoDIA value, so that it can be passed through the data access
	/// service.
	/// </summary>
	[Serializable]
	public class BoGlobalInfoValue : CoDIA.BasicDataTypes.ValueType, IBoGlobalInfoValue
	{
		protected BoGlobalInfo _Value;

		public BoGlobalInfoValue(BoGlobalInfo value)
		{
			_Value = value;
		}

		public BoGlobalInfo Value
		{
			get { return _Value; }
		}

		public override object BoxedValue
		{
			get { return _Value; }
		}

		public override object Clone()
		{
			return new BoGlobalInfoValue(_Value == null ? null : _Value.Clone());
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
			customHashFields.Add(_Value);
		}
	}

	/// <summary>
	/// Cyclic read settings wrapped as a CoDIA value, so that they can be passed through the data access service.
	/// </summary>
	[Serializable]
	public class BoCyclicReadSettingsValue : CoDIA.BasicDataTypes.ValueType, IBoCyclicReadSettingsValue
	{
		protected BoCyclicReadSettings _Value;

		public BoCyclicReadSettingsValue(BoCyclicReadSettings value)
		{
			_Value = value;
		}

		public BoCyclicReadSettings Value
		{
			get { return _Value; }
		}

		public override object BoxedValue
		{
			get { return _Value; }
		}

		public override object Clone()
		{
			return new BoCyclicReadSettingsValue(_Value == null ? null : _Value.Clone());
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
			customHashFields.Add(_Value);
		}
	}

	/// <summary>
	/// Read settings wrapped as a CoDIA value, so that they can be passed through the data access service.
	/// </summary>
	[Serializable]
	public class BoReadSettingsValue : CoDIA.BasicDataTypes.ValueType, IBoReadSettingsValue
	{
		protected BoReadSettings _Value;

		public BoReadSettingsValue(BoReadSettings value)
		{
			_Value = value;
		}

		public BoReadSettings Value
		{
			get { return _Value; }
		}

		public override object BoxedValue
		{
			get { return _Value; }
		}

		public override object Clone()
		{
			return new BoReadSettingsValue(_Value == null ? null : _Value.Clone());
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
			customHashFields.Add(_Value);
		}
	}

	/// <summary>
	/// Set of custom parameter ids wrapped as a CoDIA value, so that it can be passed through the data access
	/// service.
	/// </summary>
	[Serializable]
	public class BoParameterIdSetValue : CoDIA.BasicDataTypes.ValueType, IBoParameterIdSetValue
	{
		protected BoParameterIdSet _Value;

		public BoParameterIdSetValue(BoParameterIdSet value)
		{
			_Value = value;
		}

		public BoParameterIdSet Value
		{
			get { return _Value; }
		}

		public override object BoxedValue
		{
			get { return _Value; }
		}

		public override object Clone()
		{
			return new BoParameterIdSetValue(_Value);
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
			customHashFields.Add(_Value);
		}
	}

	/// <summary>
	/// Record (sequential or special) wrapped as a CoDIA value, so that it can be passed through the data access
	/// service.
	/// </summary>
	[Serializable]
	public class BoRecordValue : CoDIA.BasicDataTypes.ValueType, IBoRecordValue
	{
		protected BoRecord _Value;

		public BoRecordValue(BoRecord value)
		{
			_Value = value;
		}

		public BoRecord Value
		{
			get { return _Value; }
		}

		public override object BoxedValue
		{
			get { return _Value; }
		}

		public override object Clone()
		{
			return new BoRecordValue(_Value);
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
			customHashFields.Add(_Value);
		}
	}

	/// <summary>
	/// Description of a curve set wrapped as a CoDIA value, so that it can be passed through the data access
	/// service.
	/// </summary>
	[Serializable]
	public class BoCurveSetDescDataValue : CoDIA.BasicDataTypes.ValueType, IBoCurveSetDescDataValue
	{
		protected BoCurveSetDescData _Value;

		public BoCurveSetDescDataValue(BoCurveSetDescData value)
		{
			_Value = value;
		}

		public BoCurveSetDescData Value
		{
			get { return _Value; }
		}

		public override object BoxedValue
		{
			get { return _Value; }
		}

		public override object Clone()
		{
			return new BoCurveSetDescDataValue(_Value);
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
			customHashFields.Add(_Value);
		}
	}

	/// <summary>
	/// Ids of the curve sets wrapped as a CoDIA value, so that they can be passed through the data access service.
	/// </summary>
	[Serializable]
	public class BoCurveSetIdListValue : CoDIA.BasicDataTypes.ValueType, IBoCurveSetIdListValue
	{
		protected BoCurveSetIdList _Value;

		public BoCurveSetIdListValue(BoCurveSetIdList value)
		{
			_Value = value;
		}

		public BoCurveSetIdList Value
		{
			get { return _Value; }
		}

		public override object BoxedValue
		{
			get { return _Value; }
		}

		public override object Clone()
		{
			return new BoCurveSetIdListValue(_Value);
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
			customHashFields.Add(_Value);
		}
	}
}
