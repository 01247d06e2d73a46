namespace LORVINOR.CoDIA.Interface.ComponentLayer
{
    /// <summary>
    /// The interface is places a customer serialisation control over the serialisation process. The Serializer
    /// is able to serialize classes, and also classes implementing the ICustomSerialize interfaces. The later
    /// permits complete control over the serialisation, and save the headaches about backward compatiblity, the
    /// prominient first error takeoff of manual serialisation routines.
    /// 
    /// The implementor of this interface must provide a Version property. The version property describes the version
    /// of the class. The class must implement also the corresponding Serialize and Desirialize functins.
    ///
    /// </summary>
    public interface ICustomSerialize
    {
        /// <summary>
        /// Version describes the version of the class. When the class has backward compatiblity issues e.g. the format
        /// has evoled the implementort decides using this value which format is used for serialisation and desrialisation.
        /// 
        /// Initially the value is 0, and should be incremented with each evolution of the encoding format, in order not
        /// to break existing installations.
        /// </summary>
        int Version { get; }
    }
}
