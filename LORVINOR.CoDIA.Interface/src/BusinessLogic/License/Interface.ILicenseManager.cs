namespace LORVINOR.CoDIA.Interface.BusinessLogic.License
{
    /// <summary>
    /// Provide license management
    /// </summary>
    public interface ILicenseManager
    {
        /// <summary>
        /// Activate the software option, even if no valid key for the device-passed option.
        /// If not valid, display software optoon activation wizard.
        /// </summary>
		void Activate(ISupportLicensing descrData);

        /// <summary>
        /// Deactivate Softwareoption in Device
        /// </summary>
		void Deactivate();
		
		/// <summary> Variable is fired if a license validation has end.</summary>
        event SoftwareActivationEventHandler SoftwareActivation;
    }

    /// <summary>
    /// Provide Sofwareoption Parameter
    /// </summary>
    public interface ISupportLicensing
    {
        /// <summary>
        /// Get the attribute string for the variable beeing product Key validation active marked
        /// </summary>
		string GetSoftwareOptionParameter();
		/// <summary>
        /// Get the attribute string for the variable beeing definition of the software options enums
        /// </summary>
		string GetSoftwareOptionParameterEnumList();
		/// <summary>
        /// Get the attribute string for the variable beeing software option label
        /// </summary>
		string GetSoftwareOptionLabel();
		/// <summary>
		/// Get the bitmask for the product key
		/// </summary>
		uint GetSoftwareOptionActivationBit();
	}

    /// <summary> Delegate for a License Activation Event. </summary>
    public delegate void SoftwareActivationEventHandler(bool isActivated);
}
