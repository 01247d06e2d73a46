// Stand-in for the CoDIA library (CoDIA.Frameworks.BasicDataObjects.Framework), written from this project's callers.
using System;

namespace CoDIA.Frameworks.BasicDataObjects.Framework
{
    /// <summary>
    /// A container of basic data objects (the read/write data a print table can be built from).
    /// The callers only pass it on.
    /// </summary>
    public interface IBasicDataObjectContainer
    {
    }

    /// <summary>Why a basic data object published.</summary>
    public interface IBasicPublishingReasons
    {
        bool ValueChanged { get; }
    }

    public class BasicPublishingReasons : IBasicPublishingReasons
    {
        public BasicPublishingReasons(bool valueChanged)
        {
            ValueChanged = valueChanged;
        }

        public bool ValueChanged { get; private set; }
    }

    /// <summary>Told of each publication of the basic data objects it listens to.</summary>
    public interface IBasicListeningSubscriber
    {
        void Notify(object sender, IBasicPublishingReasons reason, object argument);
    }

    /// <summary>Clients may write the field's data object through data access.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class DAWritableAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class BooleanDefaultAttribute : Attribute
    {
        public BooleanDefaultAttribute(bool value)
        {
            Value = value;
        }

        public bool Value { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class I32DefaultAttribute : Attribute
    {
        public I32DefaultAttribute(int value)
        {
            Value = value;
        }

        public int Value { get; private set; }
    }
}
