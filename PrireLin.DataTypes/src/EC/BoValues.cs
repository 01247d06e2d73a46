using System;
using System.Collections;

using CoDIA.BasicDataTypes;

using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;

namespace PrireLin.DataTypes.EC
{
	/// <summary>
	/// A data set part wrapped as a CoDIA value, so that it can be passed through the data access service;
	/// each wrapper below names its part and says how it is cloned.
	/// </summary>
	[Serializable]
	public abstract class BoValue<T> : CoDIA.BasicDataTypes.ValueType
	{
		protected T _Value;

		protected BoValue(T value)
		{
			_Value = value;
		}

		public T Value
		{
			get { return _Value; }
		}

		public override object BoxedValue
		{
			get { return _Value; }
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
			customHashFields.Add(_Value);
		}
	}

	/// <summary>
	/// Global info of a data set wrapped as a CoDIA value, so that it can be passed through the data access
	/// service.
	/// </summary>
	[Serializable]
	public class BoGlobalInfoValue : BoValue<BoGlobalInfo>, IBoGlobalInfoValue
	{
		public BoGlobalInfoValue(BoGlobalInfo value) : base(value)
		{
		}

		public override object Clone()
		{
			return new BoGlobalInfoValue(_Value == null ? null : _Value.Clone());
		}
	}

	/// <summary>
	/// Cyclic read settings wrapped as a CoDIA value, so that they can be passed through the data access service.
	/// </summary>
	[Serializable]
	public class BoCyclicReadSettingsValue : BoValue<BoCyclicReadSettings>, IBoCyclicReadSettingsValue
	{
		public BoCyclicReadSettingsValue(BoCyclicReadSettings value) : base(value)
		{
		}

		public override object Clone()
		{
			return new BoCyclicReadSettingsValue(_Value == null ? null : _Value.Clone());
		}
	}

	/// <summary>
	/// Read settings wrapped as a CoDIA value, so that they can be passed through the data access service.
	/// </summary>
	[Serializable]
	public class BoReadSettingsValue : BoValue<BoReadSettings>, IBoReadSettingsValue
	{
		public BoReadSettingsValue(BoReadSettings value) : base(value)
		{
		}

		public override object Clone()
		{
			return new BoReadSettingsValue(_Value == null ? null : _Value.Clone());
		}
	}

	/// <summary>
	/// Set of custom parameter ids wrapped as a CoDIA value, so that it can be passed through the data access
	/// service.
	/// </summary>
	[Serializable]
	public class BoParameterIdSetValue : BoValue<BoParameterIdSet>, IBoParameterIdSetValue
	{
		public BoParameterIdSetValue(BoParameterIdSet value) : base(value)
		{
		}

		public override object Clone()
		{
			return new BoParameterIdSetValue(_Value);
		}
	}

	/// <summary>
	/// Record (sequential or special) wrapped as a CoDIA value, so that it can be passed through the data access
	/// service.
	/// </summary>
	[Serializable]
	public class BoRecordValue : BoValue<BoRecord>, IBoRecordValue
	{
		public BoRecordValue(BoRecord value) : base(value)
		{
		}

		public override object Clone()
		{
			return new BoRecordValue(_Value);
		}
	}

	/// <summary>
	/// Description of a curve set wrapped as a CoDIA value, so that it can be passed through the data access
	/// service.
	/// </summary>
	[Serializable]
	public class BoCurveSetDescDataValue : BoValue<BoCurveSetDescData>, IBoCurveSetDescDataValue
	{
		public BoCurveSetDescDataValue(BoCurveSetDescData value) : base(value)
		{
		}

		public override object Clone()
		{
			return new BoCurveSetDescDataValue(_Value);
		}
	}

	/// <summary>
	/// Ids of the curve sets wrapped as a CoDIA value, so that they can be passed through the data access service.
	/// </summary>
	[Serializable]
	public class BoCurveSetIdListValue : BoValue<BoCurveSetIdList>, IBoCurveSetIdListValue
	{
		public BoCurveSetIdListValue(BoCurveSetIdList value) : base(value)
		{
		}

		public override object Clone()
		{
			return new BoCurveSetIdListValue(_Value);
		}
	}
}
