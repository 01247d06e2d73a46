using System;
using CoDIA.Infrastructure.Exceptions;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.DatasetReader
{
	/// <summary>The reading of a dataset was canceled by the user.</summary>
	[Serializable]
	internal class ReadingCanceledException : CoDIAException
	{
		internal ReadingCanceledException() : base("Reading of the dataset was canceled.")
		{
		}
	}

	/// <summary>The reading of a dataset stopped on an error (for example the connection was lost).</summary>
	[Serializable]
	internal class ReadingAbortedException : CoDIAException
	{
		internal ReadingAbortedException(string message) : base(message)
		{
		}
	}
}
