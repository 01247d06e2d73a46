// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.DataObjects.Framework), written from this project's callers.
using System;
using System.Collections.Generic;
using System.Reflection;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework;
using CoDIA.Infrastructure.Exceptions;

namespace CoDIA.Extension.Frameworks.DataObjects.Framework
{
    /// <summary>
    /// Base of every decorator of a data object. A decorator carries data; <see cref="Apply"/>
    /// stores that data on the decorated object when the container builds it.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
    public abstract class DataObjectDecoratorAttributeBase : Attribute
    {
        /// <summary>Stores the decorator's data on <paramref name="dataObject"/>.</summary>
        public virtual void Apply(DataObjectBase dataObject)
        {
        }
    }

    /// <summary>
    /// Marks a static "_Attrs" builder with the data object it serves (its field name) and the
    /// identifier of the item in the device description.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class RuleFunctionAttribute : Attribute
    {
        public RuleFunctionAttribute(string dataObjectName, string itemIdentifier)
        {
            DataObjectName = dataObjectName;
            ItemIdentifier = itemIdentifier;
        }

        public string DataObjectName { get; private set; }

        public string ItemIdentifier { get; private set; }
    }

    /// <summary>Raised when a value written to a data object is refused by one of its constraints.</summary>
    [Serializable]
    public class DataObjectValueRefusedException : CoDIAException
    {
        public DataObjectValueRefusedException(string message) : base(message) { }
    }

    /// <summary>
    /// A placeholder argument of a decorator: a raw byte in a decorator's argument list whose
    /// meaning the decorator gives (UnspecifiedParameter when none is given).
    /// </summary>
    public enum Placeholder : byte
    {
        UnspecifiedParameter = 0,
        V0x01 = 1
    }

    /// <summary>How a data object is shown.</summary>
    public enum VisibilityType
    {
        Visible,
        Hidden
    }

    /// <summary>Write protection of a data object.</summary>
    public class DataObjectProtection
    {
        public bool IsProtected { get; set; }
    }

    /// <summary>An object of a container: its name and the container that holds it.</summary>
    public abstract class DataObjectInstanceBase : IDataObjectBase
    {
        /// <summary>Name of the data object (the field name in its container).</summary>
        public string Name { get; set; }

        /// <summary>The container that holds the data object.</summary>
        public DataObjectContainerBase Container { get; set; }
    }

    /// <summary>
    /// A data object: a named parameter, menu or image of a container. The decorators the container
    /// applies fill in its label, help, unit, formats, default, range, enumerated list, user level,
    /// visibility, persistence and dataset affinity; constraints are checked when a value is written
    /// through <see cref="SetValue"/>.
    /// </summary>
    public abstract class DataObjectBase : DataObjectInstanceBase
    {
        /// <summary>Gives the decorator attributes of a data object or container (its "_Attrs" builder).</summary>
        public delegate DataObjectDecoratorAttributeBase[] AttributesProvider();

        private readonly List<DataObjectDecoratorAttributeBase> _Decorators = new List<DataObjectDecoratorAttributeBase>();
        private readonly List<ConstraintAttribute> _Constraints = new List<ConstraintAttribute>();
        private readonly DataObjectProtection _Protection = new DataObjectProtection();

        /// <summary>A data object decorated with the attributes <paramref name="myAttributes"/> gives.</summary>
        protected DataObjectBase(AttributesProvider myAttributes) : this()
        {
            if (myAttributes != null)
            {
                Decorate(myAttributes());
                IsDecoratedByProvider = true;
            }
        }

        protected DataObjectBase()
        {
            IsDeviceReadable = true;
            IsDeviceWritable = true;
            IsPersistent = true;
            IsPrintable = true;
            DatasetAffinity = -1;
            HartCommandNumber = -1;
            UserLevel = 0;
            Visibility = VisibilityType.Visible;
        }

        /// <summary>Name path from the outermost container, segments separated by '.'.</summary>
        public string FullName
        {
            get
            {
                string prefix = Container == null ? null : Container.FullName;
                return string.IsNullOrEmpty(prefix) ? Name : prefix + "." + Name;
            }
        }

        /// <summary>True when the object got its decorators from the provider passed to its constructor.</summary>
        public bool IsDecoratedByProvider { get; private set; }

        /// <summary>The decorators applied to the data object.</summary>
        public IList<DataObjectDecoratorAttributeBase> Decorators { get { return _Decorators; } }

        /// <summary>The constraints checked when a value is written.</summary>
        public IList<ConstraintAttribute> Constraints { get { return _Constraints; } }

        public string Label { get; set; }

        /// <summary>The label with its resource namespace, id and uuid (null when the object has no label attribute).</summary>
        public CoDIA.Infrastructure.Localization.LocalizedString LabelText { get; set; }

        public string Help { get; set; }
        public string HelpLink { get; set; }
        public string Unit { get; set; }
        public string DisplayFormat { get; set; }
        public string EditFormat { get; set; }

        /// <summary>User level from which the object is valid (shown / accessible).</summary>
        public int UserLevel { get; set; }

        /// <summary>User level needed to write the object (-1: as <see cref="UserLevel"/>).</summary>
        public int WriteUserLevel { get; set; }

        /// <summary>Name of the parameter that holds the current user level, if the decorator names one.</summary>
        public string UserLevelReference { get; set; }

        public VisibilityType Visibility { get; set; }

        public bool IsVisible { get { return Visibility == VisibilityType.Visible; } }

        public DataObjectProtection Protection { get { return _Protection; } }

        /// <summary>False when the value is not saved with the dataset.</summary>
        public bool IsPersistent { get; set; }

        public bool IsPrintable { get; set; }

        /// <summary>Dataset affinity (-1 when the object belongs to no dataset).</summary>
        public int DatasetAffinity { get; set; }

        /// <summary>Names of the datasets the object belongs to.</summary>
        public string[] DatasetNames { get; set; }

        /// <summary>Default value (set by the default decorators; applied as the initial value).</summary>
        public object DefaultValue
        {
            get { return _DefaultValue; }
            set
            {
                _DefaultValue = value;
                if (value != null)
                {
                    ValueObject = ConvertToValueType(value);
                }
            }
        }

        private object _DefaultValue;

        /// <summary>Lower end of the valid range (null: none).</summary>
        public object MinValue { get; set; }

        /// <summary>Upper end of the valid range (null: none).</summary>
        public object MaxValue { get; set; }

        /// <summary>Maximum length of a text value (0: none).</summary>
        public int Size { get; set; }

        /// <summary>Regular expression a text value must match (null: none).</summary>
        public string ValidationRegex { get; set; }

        public bool IsDeviceReadable { get; set; }

        public bool IsDeviceWritable { get; set; }

        /// <summary>HART command (parameter) number of the object, -1 if it has none.</summary>
        public int HartCommandNumber { get; set; }

        /// <summary>True when the object's value lives in the device (an online container).</summary>
        public virtual bool IsOnline { get { return Container != null && Container.IsOnline; } }

        /// <summary>Raised when the value changes.</summary>
        public event EventHandler ValueChanged;

        /// <summary>Raised when an attribute (label, validity, menu items, ...) changes; the argument names it.</summary>
        public event EventHandler<DataObjectAttributeChangedEventArgs> AttributeChanged;

        protected void OnValueChanged()
        {
            EventHandler handler = ValueChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>Reports that the attribute <paramref name="attributeName"/> changed.</summary>
        public void OnAttributeChanged(string attributeName)
        {
            EventHandler<DataObjectAttributeChangedEventArgs> handler = AttributeChanged;
            if (handler != null)
            {
                handler(this, new DataObjectAttributeChangedEventArgs(attributeName));
            }
        }

        /// <summary>Applies <paramref name="decorators"/> (in order) to the object.</summary>
        public void Decorate(IEnumerable<DataObjectDecoratorAttributeBase> decorators)
        {
            if (decorators == null)
            {
                return;
            }
            foreach (DataObjectDecoratorAttributeBase decorator in decorators)
            {
                if (decorator == null)
                {
                    continue;
                }
                _Decorators.Add(decorator);
                ConstraintAttribute constraint = decorator as ConstraintAttribute;
                if (constraint != null && constraint.RuleType != null)
                {
                    _Constraints.Add(constraint);
                }
                decorator.Apply(this);
            }
        }

        /// <summary>The first decorator of type <typeparamref name="T"/>, or null.</summary>
        public T GetDecorator<T>() where T : DataObjectDecoratorAttributeBase
        {
            foreach (DataObjectDecoratorAttributeBase decorator in _Decorators)
            {
                T found = decorator as T;
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>The current value as a plain .NET object (null for objects without a value).</summary>
        public virtual object ValueObject
        {
            get { return null; }
            set { }
        }

        /// <summary>The value as carried by the services.</summary>
        public virtual CoDIAValue GetValue()
        {
            return null;
        }

        /// <summary>
        /// Writes <paramref name="value"/> after checking every constraint; throws
        /// <see cref="DataObjectValueRefusedException"/> when one refuses it.
        /// </summary>
        public virtual void SetValue(CoDIAValue value)
        {
            object plain = value == null ? null : value.BoxedValue;
            object converted = ConvertToValueType(plain);
            CheckConstraints(converted);
            ValueObject = converted;
        }

        /// <summary>Converts a plain value to the object's value type (the plain value when it has none).</summary>
        protected virtual object ConvertToValueType(object plain)
        {
            return plain;
        }

        /// <summary>Throws when a constraint refuses <paramref name="newValue"/>.</summary>
        public void CheckConstraints(object newValue)
        {
            foreach (ConstraintAttribute constraint in _Constraints)
            {
                string reason = constraint.Check(this, newValue);
                if (reason != null)
                {
                    throw new DataObjectValueRefusedException(string.Format("{0}: value '{1}' refused: {2}", Name, newValue, reason));
                }
            }
        }

        /// <summary>The value in HART encoding (empty for objects without a value).</summary>
        public virtual byte[] ToBytes()
        {
            return new byte[0];
        }

        /// <summary>Sets the value from its HART encoding.</summary>
        public virtual void FromBytes(byte[] data)
        {
        }

        public override string ToString()
        {
            object value = ValueObject;
            return value == null ? Name : Name + " = " + value;
        }
    }

    /// <summary>Names the attribute that changed.</summary>
    public class DataObjectAttributeChangedEventArgs : EventArgs
    {
        public DataObjectAttributeChangedEventArgs(string attributeName)
        {
            AttributeName = attributeName;
        }

        public string AttributeName { get; private set; }
    }

    /// <summary>
    /// A container of data objects. On construction it creates a data object for each public
    /// instance field whose type is a data object or a container, names it after the field and
    /// decorates it with the field's decorator attributes and the result of the class's static
    /// "&lt;Field&gt;_Attrs()" builder (or of the builder whose RuleFunction attribute names the
    /// field). After building, the dependencies are created and run once; each runs again whenever
    /// one of its arguments changes.
    /// </summary>
    public abstract class DataObjectContainerBase : DataObjectBase
    {
        private readonly List<DataObjectBase> _DataObjects = new List<DataObjectBase>();
        private readonly Dictionary<string, DataObjectBase> _ByName = new Dictionary<string, DataObjectBase>();
        private readonly List<AttributeDependency> _Dependencies = new List<AttributeDependency>();
        private bool _DependenciesBound;

        protected DataObjectContainerBase() : this(null)
        {
        }

        protected DataObjectContainerBase(AttributesProvider myAttributes) : base(myAttributes)
        {
            Build();
            BindDependencies();
        }

        /// <summary>True for containers whose values live in the device; the online bases override it.</summary>
        public override bool IsOnline
        {
            get { return Container != null && Container.IsOnline; }
        }

        /// <summary>The data objects of this container (nested containers included, not their content).</summary>
        public IEnumerable<DataObjectBase> DataObjects { get { return _DataObjects; } }

        /// <summary>Every data object of this container and of the nested containers, depth first.</summary>
        public IEnumerable<DataObjectBase> AllDataObjects
        {
            get
            {
                foreach (DataObjectBase dataObject in _DataObjects)
                {
                    yield return dataObject;
                    DataObjectContainerBase nested = dataObject as DataObjectContainerBase;
                    if (nested != null)
                    {
                        foreach (DataObjectBase inner in nested.AllDataObjects)
                        {
                            yield return inner;
                        }
                    }
                }
            }
        }

        /// <summary>The dependencies created for the data objects of this container.</summary>
        public IEnumerable<AttributeDependency> Dependencies { get { return _Dependencies; } }

        /// <summary>The outermost container.</summary>
        public DataObjectContainerBase Root
        {
            get
            {
                DataObjectContainerBase root = this;
                while (root.Container != null)
                {
                    root = root.Container;
                }
                return root;
            }
        }

        /// <summary>
        /// The data object named <paramref name="name"/> (a plain name or a '.'-separated path):
        /// looked up in this container, its nested containers and then its parent containers.
        /// A path starting with "$." is taken from the outermost container, one starting with "^."
        /// from the parent container. Elements of an array field are named "Name[i]".
        /// </summary>
        public DataObjectBase GetDataObject(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            if (name.StartsWith("$.", StringComparison.Ordinal))
            {
                return Root.FindDown(name.Substring(2));
            }
            if (name.StartsWith("^.", StringComparison.Ordinal))
            {
                return Container == null ? null : Container.GetDataObject(name.Substring(2));
            }
            for (DataObjectContainerBase scope = this; scope != null; scope = scope.Container)
            {
                DataObjectBase found = scope.FindDown(name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>The data object that <paramref name="reference"/> names.</summary>
        public DataObjectBase GetDataObject(DataObjectReferenceValue reference)
        {
            return reference == null ? null : GetDataObject(reference.ToString());
        }

        private DataObjectBase FindDown(string name)
        {
            DataObjectBase found;
            if (_ByName.TryGetValue(name, out found))
            {
                return found;
            }
            int dot = name.IndexOf('.');
            if (dot > 0)
            {
                DataObjectContainerBase first;
                DataObjectBase head;
                if (_ByName.TryGetValue(name.Substring(0, dot), out head) && (first = head as DataObjectContainerBase) != null)
                {
                    DataObjectBase inner = first.FindDown(name.Substring(dot + 1));
                    if (inner != null)
                    {
                        return inner;
                    }
                }
            }
            foreach (DataObjectBase dataObject in _DataObjects)
            {
                DataObjectContainerBase nested = dataObject as DataObjectContainerBase;
                if (nested != null)
                {
                    DataObjectBase inner = nested.FindDown(name);
                    if (inner != null)
                    {
                        return inner;
                    }
                }
            }
            return null;
        }

        /// <summary>Adds <paramref name="dataObject"/> under <paramref name="name"/>.</summary>
        protected void AddDataObject(string name, DataObjectBase dataObject)
        {
            dataObject.Name = name;
            dataObject.Container = this;
            _DataObjects.Add(dataObject);
            _ByName[name] = dataObject;
        }

        private void Build()
        {
            Type type = GetType();
            Dictionary<string, MethodInfo> builders = CollectBuilders(type);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.FieldType.IsArray && typeof(DataObjectBase).IsAssignableFrom(field.FieldType.GetElementType()))
                {
                    BuildArray(field);
                    continue;
                }
                if (!typeof(DataObjectBase).IsAssignableFrom(field.FieldType))
                {
                    continue;
                }
                DataObjectBase dataObject = field.GetValue(this) as DataObjectBase;
                if (dataObject == null)
                {
                    if (field.FieldType.IsAbstract || field.FieldType.GetConstructor(Type.EmptyTypes) == null)
                    {
                        continue;
                    }
                    dataObject = (DataObjectBase)Activator.CreateInstance(field.FieldType);
                    field.SetValue(this, dataObject);
                }
                AddDataObject(field.Name, dataObject);
                List<DataObjectDecoratorAttributeBase> decorators = new List<DataObjectDecoratorAttributeBase>();
                foreach (object attribute in field.GetCustomAttributes(typeof(DataObjectDecoratorAttributeBase), true))
                {
                    decorators.Add((DataObjectDecoratorAttributeBase)attribute);
                }
                MethodInfo builder;
                if (!dataObject.IsDecoratedByProvider && builders.TryGetValue(field.Name, out builder))
                {
                    DataObjectDecoratorAttributeBase[] built = builder.Invoke(null, null) as DataObjectDecoratorAttributeBase[];
                    if (built != null)
                    {
                        decorators.AddRange(built);
                    }
                }
                dataObject.Decorate(decorators);
            }
        }

        /// <summary>
        /// An array field: each element is created when missing (parameterless constructor) and
        /// added as "Name[i]"; the field's decorators go to every element.
        /// </summary>
        private void BuildArray(FieldInfo field)
        {
            Array elements = field.GetValue(this) as Array;
            Type elementType = field.FieldType.GetElementType();
            if (elements == null)
            {
                return;
            }
            object[] attributes = field.GetCustomAttributes(typeof(DataObjectDecoratorAttributeBase), true);
            for (int i = 0; i < elements.Length; i++)
            {
                DataObjectBase element = elements.GetValue(i) as DataObjectBase;
                if (element == null)
                {
                    if (elementType.IsAbstract || elementType.GetConstructor(Type.EmptyTypes) == null)
                    {
                        continue;
                    }
                    element = (DataObjectBase)Activator.CreateInstance(elementType);
                    elements.SetValue(element, i);
                }
                AddDataObject(field.Name + "[" + i + "]", element);
                List<DataObjectDecoratorAttributeBase> decorators = new List<DataObjectDecoratorAttributeBase>();
                foreach (object attribute in attributes)
                {
                    decorators.Add((DataObjectDecoratorAttributeBase)attribute);
                }
                element.Decorate(decorators);
            }
        }

        /// <summary>The static "_Attrs" builders of the class and its bases, by the data object name they serve.</summary>
        private static Dictionary<string, MethodInfo> CollectBuilders(Type type)
        {
            Dictionary<string, MethodInfo> builders = new Dictionary<string, MethodInfo>();
            for (Type current = type; current != null && current != typeof(DataObjectContainerBase); current = current.BaseType)
            {
                foreach (MethodInfo method in current.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (method.GetParameters().Length != 0 || !typeof(DataObjectDecoratorAttributeBase[]).IsAssignableFrom(method.ReturnType))
                    {
                        continue;
                    }
                    string name = null;
                    foreach (object attribute in method.GetCustomAttributes(false))
                    {
                        RuleFunctionAttribute ruleFunction = attribute as RuleFunctionAttribute;
                        if (ruleFunction != null && !string.IsNullOrEmpty(ruleFunction.DataObjectName))
                        {
                            name = ruleFunction.DataObjectName;
                        }
                    }
                    if (name == null && method.Name.EndsWith("_Attrs", StringComparison.Ordinal))
                    {
                        name = method.Name.Substring(0, method.Name.Length - "_Attrs".Length);
                    }
                    if (name != null && !builders.ContainsKey(name))
                    {
                        builders[name] = method;
                    }
                }
            }
            return builders;
        }

        /// <summary>
        /// Creates the dependencies of every data object (this container and the nested ones),
        /// resolves their arguments by name (a dependency whose arguments are not all found yet
        /// waits until its container is placed in an outer one), runs each newly bound dependency
        /// once and from then on whenever one of its arguments changes.
        /// </summary>
        public void BindDependencies()
        {
            List<AttributeDependency> bound = new List<AttributeDependency>();
            Bind(this, bound);
            foreach (AttributeDependency dependency in bound)
            {
                dependency.Run(null);
            }
        }

        private static void Bind(DataObjectContainerBase container, List<AttributeDependency> bound)
        {
            if (!container._DependenciesBound)
            {
                container._DependenciesBound = true;
                foreach (DataObjectBase dataObject in container._DataObjects)
                {
                    foreach (DataObjectDecoratorAttributeBase decorator in dataObject.Decorators)
                    {
                        DependencyAttributeBase dependencyAttribute = decorator as DependencyAttributeBase;
                        AttributeDependency dependency = dependencyAttribute == null ? null : dependencyAttribute.CreateDependency(dataObject);
                        if (dependency != null)
                        {
                            container._Dependencies.Add(dependency);
                        }
                    }
                }
            }
            foreach (AttributeDependency dependency in container._Dependencies)
            {
                if (!dependency.IsBound && dependency.TryBind(container))
                {
                    bound.Add(dependency);
                }
            }
            foreach (DataObjectBase dataObject in container._DataObjects)
            {
                DataObjectContainerBase nested = dataObject as DataObjectContainerBase;
                if (nested != null)
                {
                    Bind(nested, bound);
                }
            }
        }
    }
}
