using System;
using LORVINOR.CoDIA.Interface.Data.Types;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;

namespace LORVINOR.CoDIA.Base.Common.Data.Types
{
    /// <summary>
    /// CoDIA value that carries a whole business object data container through the services
    /// (subscriptions, data access). The boxed value is the container itself. Application values
    /// derive from it and say in <see cref="OnCreateBoDataContainer"/> how their container is copied.
    /// </summary>
    [Serializable]
    public abstract class BoDataContainerValueBase : global::CoDIA.BasicDataTypes.ValueType, IBoDataContainerValue
    {
        private IBoDataContainer value;

        /// <summary>Holds the given container itself (no copy).</summary>
        protected BoDataContainerValueBase(IBoDataContainer value)
            : this(value, false)
        {
        }

        /// <summary>Holds the given container; with cloneValue the value gets its own copy of it.</summary>
        protected BoDataContainerValueBase(IBoDataContainer container, bool cloneValue)
        {
            this.value = container;
            if (cloneValue)
            {
                OnCreateBoDataContainer();
            }
        }

        /// <summary>The container carried by this value.</summary>
        public IBoDataContainer Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        public override object BoxedValue
        {
            get { return this.value; }
        }

        /// <summary>Replaces Value with a new container copied from the current one.</summary>
        protected abstract void OnCreateBoDataContainer();

        /// <summary>A copy of the value holding its own copy of the container.</summary>
        public override object Clone()
        {
            BoDataContainerValueBase copy = (BoDataContainerValueBase)base.Clone();
            copy.OnCreateBoDataContainer();
            return copy;
        }
    }
}
