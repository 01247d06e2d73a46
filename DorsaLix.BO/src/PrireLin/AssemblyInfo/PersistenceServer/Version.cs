namespace PrireLin.AssemblyInfo.PersistenceServer
{
	/// <summary>
	/// Version information of the persistence server (EHEnvelopeCurve.PS.exe) this module works with.
	/// </summary>
	public static class Version
	{
		/// <summary>
		/// Port of the persistence server's "pcswipc" channel; the server listens on it on this
		/// machine only.
		/// </summary>
		public static int IpcPort()
		{
			return EHEnvelopeCurve.DataExchange.Interfaces.PersistenceDefs.IpcPort;
		}
	}
}
