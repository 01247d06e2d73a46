namespace DorsaLix.BO.DescriptionServices {
   /// <summary>
   /// Identification parameters of the device.
   /// </summary>
   public interface IDeviceInfoDesc {
      ParameterRefDesc Name { get; }
      ParameterRefDesc SerialNumber { get; }
      ParameterRefDesc State { get; }
      ParameterRefDesc Tag { get; }
      ParameterRefDesc[] AdditionalSubscriptions { get; }
   }

   /// <summary>
   /// A device type by name and version.
   /// </summary>
   public interface IDeviceTypeInfoDesc {
      string Name { get; }
      VersionNumberDesc Version { get; }
   }

   /// <summary>
   /// The DTM the description belongs to.
   /// </summary>
   public interface IDtmInfoDesc {
      BusProtocolDesc Protocol { get; }
      string Type { get; }
      string Subtype { get; }
      VersionNumberDesc Version { get; }
   }
}
