/*
 * Defines one localized string for the first needed safe-file transformation, built from a
 * resource name, a key, an identifier and an English default text.
 */
namespace LORVINOR.CoDIA.HistoROM.BO
{
	using global::CoDIA.Infrastructure.Localization;
	
	
	public class HistoROMBoSafeFileResources
	{
		public class SafeFileTransformation
		{
			
			
			public static readonly LocalizedString First = new LocalizedString("Resources.HistoROMBoSafeFileResources", "firsttransformation", "0D9EF8E1-C5C6-4521-A82A-DC5FC244CA78", "","The first needed safefile transform.");
		}
	}
}
