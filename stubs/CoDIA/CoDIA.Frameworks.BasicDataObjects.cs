// Stand-in for the CoDIA library (CoDIA.Frameworks.BasicDataObjects), written from this project's callers.
using System;
using System.Collections.Generic;
using System.Reflection;
using CoDIA.BasicDataTypes;
using CoDIA.Frameworks.BasicDataObjects.Framework;

namespace CoDIA.Frameworks.BasicDataObjects
{
    /// <summary>
    /// A named value of a module's own data (not a device parameter). Listening subscribers are
    /// told of each change of the value (reason ValueChanged, argument the new value).
    /// </summary>
    public abstract class BasicDataObjectBase
    {
        private readonly List<IBasicListeningSubscriber> _Subscribers = new List<IBasicListeningSubscriber>();

        /// <summary>Name of the field the container created the data object for.</summary>
        public string Name { get; internal set; }

        /// <summary>True if clients may write the value through data access (DAWritable).</summary>
        public bool IsWritable { get; internal set; }

        public BasicDataObjectContainerBase Container { get; internal set; }

        public void AddListeningSubscriber(IBasicListeningSubscriber subscriber)
        {
            lock (_Subscribers)
            {
                if (subscriber != null && !_Subscribers.Contains(subscriber))
                {
                    _Subscribers.Add(subscriber);
                }
            }
        }

        public void RemoveListeningSubscriber(IBasicListeningSubscriber subscriber)
        {
            lock (_Subscribers)
            {
                _Subscribers.Remove(subscriber);
            }
        }

        /// <summary>The value as a plain object.</summary>
        public abstract object ValueObject { get; set; }

        public abstract CoDIAValue GetValue();

        public abstract void SetValue(CoDIAValue value);

        /// <summary>Tells the listening subscribers that the value changed.</summary>
        protected void Publish(object argument)
        {
            IBasicListeningSubscriber[] subscribers;
            lock (_Subscribers)
            {
                subscribers = _Subscribers.ToArray();
            }
            foreach (IBasicListeningSubscriber subscriber in subscribers)
            {
                subscriber.Notify(this, new BasicPublishingReasons(true), argument);
            }
        }

        internal abstract void ApplyDefault(Attribute attribute);
    }

    /// <summary>A basic data object holding one plain value; setting a different value publishes it.</summary>
    public abstract class BasicValueDataObject<T> : BasicDataObjectBase
    {
        private T _Value;

        public T Value
        {
            get { return _Value; }
            set
            {
                bool changed = !EqualityComparer<T>.Default.Equals(_Value, value);
                _Value = value;
                if (changed)
                {
                    Publish(value);
                }
            }
        }

        public override object ValueObject
        {
            get { return _Value; }
            set { Value = (T)Convert.ChangeType(value, typeof(T)); }
        }

        public override void SetValue(CoDIAValue value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            ValueObject = value.BoxedValue;
        }

        /// <summary>Sets the value without telling the subscribers (defaults).</summary>
        protected void InitValue(T value)
        {
            _Value = value;
        }
    }

    public class BooleanDataObject : BasicValueDataObject<bool>
    {
        public override CoDIAValue GetValue()
        {
            return new BooleanValue(Value);
        }

        internal override void ApplyDefault(Attribute attribute)
        {
            BooleanDefaultAttribute value = attribute as BooleanDefaultAttribute;
            if (value != null)
            {
                InitValue(value.Value);
            }
        }
    }

    public class I32DataObject : BasicValueDataObject<int>
    {
        public override CoDIAValue GetValue()
        {
            return new I32Value(Value);
        }

        internal override void ApplyDefault(Attribute attribute)
        {
            I32DefaultAttribute value = attribute as I32DefaultAttribute;
            if (value != null)
            {
                InitValue(value.Value);
            }
        }
    }

    /// <summary>
    /// A container of basic data objects: on construction it creates one data object for each
    /// public instance field of a basic data object type, named after the field, with the field's
    /// default (BooleanDefault, I32Default) and writability (DAWritable).
    /// </summary>
    public abstract class BasicDataObjectContainerBase : IBasicDataObjectContainer
    {
        private readonly Dictionary<string, BasicDataObjectBase> _ByName = new Dictionary<string, BasicDataObjectBase>();
        private readonly List<BasicDataObjectBase> _DataObjects = new List<BasicDataObjectBase>();

        protected BasicDataObjectContainerBase()
        {
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!typeof(BasicDataObjectBase).IsAssignableFrom(field.FieldType) || field.FieldType.IsAbstract)
                {
                    continue;
                }
                BasicDataObjectBase dataObject = (BasicDataObjectBase)Activator.CreateInstance(field.FieldType);
                dataObject.Name = field.Name;
                dataObject.Container = this;
                foreach (Attribute attribute in field.GetCustomAttributes(true))
                {
                    if (attribute is DAWritableAttribute)
                    {
                        dataObject.IsWritable = true;
                    }
                    dataObject.ApplyDefault(attribute);
                }
                field.SetValue(this, dataObject);
                _ByName[field.Name] = dataObject;
                _DataObjects.Add(dataObject);
            }
        }

        public IEnumerable<BasicDataObjectBase> DataObjects { get { return _DataObjects; } }

        /// <summary>The data object named <paramref name="name"/> (a leading "$." is ignored), or null.</summary>
        public BasicDataObjectBase GetDataObject(string name)
        {
            if (name == null)
            {
                return null;
            }
            if (name.StartsWith("$.", StringComparison.Ordinal))
            {
                name = name.Substring(2);
            }
            BasicDataObjectBase dataObject;
            return _ByName.TryGetValue(name, out dataObject) ? dataObject : null;
        }
    }

    /// <summary>
    /// The data access service over a container of basic data objects (a module's own data set)
    /// for one client: reads and writes the data objects by name; writing a data object that is
    /// not DAWritable is refused. Responses go to the client at once.
    /// </summary>
    public class BasicDataObjectAccessServer : CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer
    {
        private readonly BasicDataObjectContainerBase _Container;
        private readonly CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessClient _Client;

        public BasicDataObjectAccessServer(BasicDataObjectContainerBase container, CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessClient client)
        {
            _Container = container;
            _Client = client;
        }

        public void ReadDataObjectsRequest(int requestId, CoDIA.Services.Application.DataAccess.DataReference[] dataReferences)
        {
            List<CoDIA.Services.Application.DataAccess.DataAccessService.ReadResponseData> results = new List<CoDIA.Services.Application.DataAccess.DataAccessService.ReadResponseData>();
            foreach (CoDIA.Services.Application.DataAccess.DataReference reference in dataReferences ?? new CoDIA.Services.Application.DataAccess.DataReference[0])
            {
                BasicDataObjectBase dataObject = reference == null || reference.DataObjectReference == null ? null : _Container.GetDataObject(reference.DataObjectReference.ToString());
                int clientReference = reference == null ? 0 : reference.ClientReference;
                if (dataObject == null)
                {
                    results.Add(new CoDIA.Services.Application.DataAccess.DataAccessService.ReadResponseData(new BasicDataObjectFlagsValue(EBasicDataObjectFlags.IsInvalid), clientReference, null,
                        new CoDIA.Infrastructure.Exceptions.CoDIAException("Unknown data object " + (reference == null ? "(null)" : System.Convert.ToString(reference.DataObjectReference)))));
                    continue;
                }
                EBasicDataObjectFlags flags = dataObject.IsWritable ? EBasicDataObjectFlags.None : EBasicDataObjectFlags.IsReadOnly;
                results.Add(new CoDIA.Services.Application.DataAccess.DataAccessService.ReadResponseData(new BasicDataObjectFlagsValue(flags), clientReference, dataObject.GetValue()));
            }
            _Client.ReadDataObjectsResponse(requestId, CoDIA.Infrastructure.Exceptions.CoDIAException.Success, results.ToArray());
        }

        public void WriteDataObjectsRequest(int requestId, CoDIA.Services.Application.DataAccess.DataAccessService.WriteRequestData[] writeRequestDatas)
        {
            List<int> written = new List<int>();
            foreach (CoDIA.Services.Application.DataAccess.DataAccessService.WriteRequestData write in writeRequestDatas ?? new CoDIA.Services.Application.DataAccess.DataAccessService.WriteRequestData[0])
            {
                BasicDataObjectBase dataObject = write == null || write.DataObjectReference == null ? null : _Container.GetDataObject(write.DataObjectReference.ToString());
                CoDIA.Infrastructure.Exceptions.CoDIAException refused = null;
                if (dataObject == null)
                {
                    refused = new CoDIA.Infrastructure.Exceptions.CoDIAException("Unknown data object " + (write == null ? "(null)" : System.Convert.ToString(write.DataObjectReference)));
                }
                else if (!dataObject.IsWritable)
                {
                    refused = new CoDIA.Infrastructure.Exceptions.CoDIAException("The data object " + dataObject.Name + " is read-only");
                }
                else
                {
                    try
                    {
                        dataObject.SetValue(write.Value);
                    }
                    catch (Exception e)
                    {
                        refused = CoDIA.Infrastructure.Exceptions.CoDIAException.FromException(e);
                    }
                }
                if (refused != null)
                {
                    _Client.WriteDataObjectsResponse(requestId, refused, written.ToArray());
                    return;
                }
                written.Add(write.ClientReference);
            }
            _Client.WriteDataObjectsResponse(requestId, CoDIA.Infrastructure.Exceptions.CoDIAException.Success, written.ToArray());
        }

        public void SetAccessModeRequest(int requestId, CoDIA.Services.Application.DataAccess.DataAccessService.DataAccessMode accessMode)
        {
            _Client.SetAccessModeResponse(requestId, CoDIA.Infrastructure.Exceptions.CoDIAException.Success);
        }

        public void CommitRequest(int requestId)
        {
            _Client.CommitResponse(requestId, CoDIA.Infrastructure.Exceptions.CoDIAException.Success);
        }

        public void RollbackRequest(int requestId)
        {
            _Client.RollbackResponse(requestId, CoDIA.Infrastructure.Exceptions.CoDIAException.Success);
        }

        public void FreezeRequest(int requestId)
        {
            _Client.FreezeResponse(requestId, CoDIA.Infrastructure.Exceptions.CoDIAException.Success);
        }
    }
}
