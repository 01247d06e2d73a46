namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// The "strings" label table of this device model: a resource manager over the embedded
    /// strings.resources (built from strings.resx), whose entries are the label and unit texts
    /// that DatasetParameterContainer.SB_FillingVelocity_1-SB_HighBlockDistance_1.cs hands over by key together with their default texts.
    /// </summary>
    internal class strings
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal strings()
        {
        }

        /// <summary>The resource manager of the table (created on first use).</summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.strings", typeof(strings).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
