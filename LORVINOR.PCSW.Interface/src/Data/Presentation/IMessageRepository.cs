/*
 * Tree list entry that adds a severity, a timestamp and an on-top flag.
 */
using System;

namespace LORVINOR.PCSW.Interface.Data.Presentation
{
	public interface IMessageRepository : ITreeListRepository
	{
		string Severity { get; }
		bool IsPositionOnTop { get; }
		DateTime TimeStamp { get; }
	}
}
