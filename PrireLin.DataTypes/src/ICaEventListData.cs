using System;

using PrireLin.DataTypes.Implementations;

namespace PrireLin.DataTypes
{
	/// <summary>
	/// Event list read from the device: its entries, the time stamps it was read at, or the error
	/// message of a failed read.
	/// </summary>
	public interface ICaEventListData
	{
		CaEventListDataNode[] Entries
		{
			get;
		}

		string OperationTimestamp
		{
			get;
			set;
		}

		string TimestampSinceDeviceReset
		{
			get;
			set;
		}

		DateTime OperationDateTimestamp
		{
			get;
			set;
		}

		string ErrorMsg
		{
			get;
			set;
		}

		void Clear();
	}
}
