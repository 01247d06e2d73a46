/*
 * Bar data: a description, a DevExpress image collection and Hashtables of captions, hints and
 * areas, plus an automation id.
 */
using System.Collections;

using DevExpress.Utils;
using LORVINOR.PCSW.Interface.WinFormBase;

namespace LORVINOR.PCSW.Interface.Data.Presentation
{
	public interface IBarRepository : ITestAutomation
	{
		string Description { get; }
		ImageCollection Images { get; }
		Hashtable Captions { get; }
		Hashtable Hints { get; }
		Hashtable Areas { get; }
	}
}
