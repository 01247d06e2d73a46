using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using LORVINOR.CoDIA.Interface.BusinessLogic.License;

namespace LORVINOR.CoDIA.Base.BO.Common.BusinessLogic
{
	/// <summary>
	/// Licence manager of a software option. A software option counts as activated only with a valid
	/// product key for the device; this licence manager holds no product key and has no activation
	/// wizard, so every validation ends refused (SoftwareActivation(false)).
	/// </summary>
	public class LicenseManager : ILicenseManager
	{
		/// <summary>
		/// The description of the software option validated last.
		/// </summary>
		private ISupportLicensing licensingData;

		/// <summary> Fired when a licence validation has ended.</summary>
		public event SoftwareActivationEventHandler SoftwareActivation;

		/// <summary>
		/// Validates the software option the description names and reports the verdict.
		/// </summary>
		/// <param name="descrData">The description of the software option.</param>
		public void Activate(ISupportLicensing descrData)
		{
			DbC.RequireParameterNotNull(this, descrData);
			licensingData = descrData;

			bool isActivated = HasValidProductKey(descrData);
			Log.Notice(this, string.Format("Software option '{0}' (parameter {1}, bit 0x{2:X}): {3}", descrData.GetSoftwareOptionLabel(), descrData.GetSoftwareOptionParameter(), descrData.GetSoftwareOptionActivationBit(), isActivated ? "activated" : "not activated, no valid product key"));

			OnSoftwareActivation(isActivated);
		}

		/// <summary>
		/// Deactivates the software option: it is reported as not activated.
		/// </summary>
		public void Deactivate()
		{
			if (licensingData != null)
			{
				licensingData = null;
				OnSoftwareActivation(false);
			}
		}

		/// <summary>
		/// Whether a valid product key for the option exists. No key is held here, so none is valid.
		/// </summary>
		protected virtual bool HasValidProductKey(ISupportLicensing descrData)
		{
			return false;
		}

		private void OnSoftwareActivation(bool isActivated)
		{
			SoftwareActivationEventHandler handler = SoftwareActivation;

			if (handler != null)
			{
				handler(isActivated);
			}
		}
	}
}
