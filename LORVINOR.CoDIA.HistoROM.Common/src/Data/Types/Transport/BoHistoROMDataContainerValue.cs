/*
 * Binds a BoHistoROMDataContainer to the shared BoDataContainerValueBase, passing each
 * constructor's arguments straight to the base class.
 */
namespace LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport
{
	using System;

	using LORVINOR.CoDIA.Base.Common.Data.Types;
	using LORVINOR.CoDIA.Interface.Data.Types;
	using LORVINOR.CoDIA.Interface.Data.Types.Implementation;

	[Serializable]
	public class BoHistoROMDataContainerValue : BoDataContainerValueBase, LORVINOR.CoDIA.HistoROM.Common.Interfaces.IBoHistoROMDataContainerValue
	{
		public BoHistoROMDataContainerValue(BoHistoROMDataContainer value)
			: base(value)
		{
		}

		public BoHistoROMDataContainerValue(BoHistoROMDataContainer container, bool cloneValue)
			: base(container, cloneValue)
		{
		}

		/// <summary>
		/// Replaces Value with a new container built from the current one. The "as" cast yields
		/// null when Value is not a BoHistoROMDataContainer.
		/// </summary>
		protected override void OnCreateBoDataContainer()
		{
			base.Value = new BoHistoROMDataContainer(base.Value as BoHistoROMDataContainer);
		}
	}
}
