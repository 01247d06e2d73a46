// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.EDDDataObjects), written from this project's callers.
using System;
using CoDIA.Extension.Frameworks.DataObjects.Framework;

namespace CoDIA.Extension.Frameworks.EDDDataObjects
{
    /// <summary>Row layout of an object in a menu.</summary>
    public enum DefaultRowLayout
    {
        None,
        Centered
    }

    /// <summary>Whether the object can be read from and written to the device.</summary>
    public class DeviceReadableWritableAttribute : DataObjectDecoratorAttributeBase
    {
        public DeviceReadableWritableAttribute(bool isReadable)
        {
            Readable = isReadable;
            Writable = true;
        }

        public DeviceReadableWritableAttribute(bool isReadable, bool isWritable)
        {
            Readable = isReadable;
            Writable = isWritable;
        }

        /// <summary>The same flags under the parameter names some callers use; <paramref name="isFlagPair"/> only tells the spellings apart.</summary>
        public DeviceReadableWritableAttribute(bool readable, bool writable, bool isFlagPair = true)
            : this(readable, writable)
        {
        }

        public bool Readable { get; private set; }

        public bool Writable { get; private set; }

        public override void Apply(DataObjectBase dataObject)
        {
            dataObject.IsDeviceReadable = Readable;
            dataObject.IsDeviceWritable = Writable;
        }
    }

    /// <summary>The translation catalog (xml resource) of a device model assembly.</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class EDDXmlTranslationCatalogAttribute : Attribute
    {
        public EDDXmlTranslationCatalogAttribute(string catalogName) { CatalogName = catalogName; }

        public string CatalogName { get; private set; }
    }

    /// <summary>Identifier and name of the device application module an assembly defines.</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class EDDDeviceApplicationModuleDefinitionAttribute : Attribute
    {
        public EDDDeviceApplicationModuleDefinitionAttribute(string moduleId, string moduleName)
        {
            ModuleId = moduleId;
            ModuleName = moduleName;
        }

        public string ModuleId { get; private set; }

        public string ModuleName { get; private set; }
    }

    /// <summary>Names the device model class of an assembly (assembly name and class name).</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class DeviceModelReferenceAttribute : Attribute
    {
        public DeviceModelReferenceAttribute(string assemblyName, string className)
        {
            AssemblyName = assemblyName;
            ClassName = className;
        }

        public string AssemblyName { get; private set; }

        public string ClassName { get; private set; }
    }
}
