using System;
using System.Collections.Generic;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using System.Xml.Serialization;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation
{
    /// <summary>
    /// implementaion of <see cref="IAreaContainer"/>
    /// used to store the visibility and enable state of an area
    /// </summary>
    [Serializable]
    public class AreaContainer : IAreaContainer, IBaseContainerInterface, IDisposable
    {
        #region private attributes
        /// <summary>
        /// The XML form comes from the public properties marked XmlElement (IsVisible, IsEnable,
        /// ID). The fields are not written.
        /// </summary>
        [XmlIgnore]
        private bool isVisible;
        [XmlIgnore]
        private bool isEnable;
        [XmlIgnore]
        private string id;
        [XmlIgnore]
        private bool isDirty;
        /// <summary>
        /// This back-reference to the owning list is never serialized. After deserialization
        /// through the default constructor it is null, so the setters then mark only this container
        /// dirty.
        /// </summary>
        [XmlIgnore]
        private IAreaContainerList list;
        #endregion private attributes

        #region public properties
        /// <summary>
        /// read / write property for public using
        /// checks if IsVisible flag has changed, if yes - IsDirty -> true
        /// </summary>
        [XmlElement]
        public bool IsVisible
        {
            get
            {
                return isVisible;
            }
            set
            {
                // Only a real change marks this container and its list dirty. Assigning the
                // current value does nothing.
                if (isVisible != value)
                {
                    isVisible = value;
                    isDirty = true;
                    // The parent can be null here. The list flag is only ever raised here, never
                    // cleared.
                    if (list != null)
                    { 
                        list.IsDirty = true;
                    }                    
                }
            }
        }


        /// <summary>
        /// Read-only. The parent can be set only through a constructor.
        /// </summary>
        [XmlIgnore]
        public IAreaContainerList List
        {
            get { return list; }
        }

        /// <summary>
        /// read / write property for public using
        /// checks if IsEnable flag has changed, if yes - IsDirty -> true
        /// </summary>
        [XmlElement]
        public bool IsEnable
        {
            get
            {
                return isEnable;
            }
            set
            {
                if (isEnable != value)
                {
                    isEnable = value;
                    isDirty = true;
                    if (list != null)
                    {
                        list.IsDirty = true;
                    }
                }
            }
        }
        /// <summary>
        /// read / write property for public using
        /// </summary>
        [XmlIgnore]
        public bool IsDirty
        {
            get
            {
                return isDirty;
            }
            set
            {
                // Clearing this flag does not touch the list's flag.
                if (isDirty != value)
                {
                    isDirty = value;
                }
            }
        }
        /// <summary>
        /// read / write property for public using
        /// </summary>
        [XmlElement]
        public string ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        #endregion public properties

        #region ctor
        /// <summary>
        /// default constructor
        /// sets the <see cref="IAreaContainer.IsDirty"/> = true
        /// </summary>
        public AreaContainer()
        {

            // Every new instance starts dirty, including one built by deserialization.
            isDirty = true;
        }
        /// <summary>
        /// alternate default constructor
        /// sets the <see cref="IAreaContainer.IsDirty"/> = true
        /// </summary>
        /// <param name="Id">
        /// sets the <see cref="IAreaContainer.ID"/>
        /// </param>
        public AreaContainer(string Id, IAreaContainerList parent)
            : this()
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", System.Reflection.MethodBase.GetCurrentMethod().Name));

            DbC.RequireMemberNotNull(this, Id);

            id = Id;
            // The parent must be an AreaContainerList. Any other type, or null, leaves list null,
            // and the next line then throws.
            list = parent as AreaContainerList;
            // IsDirty is already true from this(), so the parent is always marked dirty.
            list.IsDirty = IsDirty;
        }

        /// <summary>
        /// alternate default constructor
        /// sets the <see cref="IAreaContainer.IsDirty"/> = true
        /// </summary>
        /// <param name="Id">
        /// sets the <see cref="IAreaContainer.ID"/>
        /// </param>
        /// /// <param name="visibility">
        /// sets the <see cref="IAreaContainer.IsVisible"/>
        /// </param>
        /// /// <param name="enable">
        /// sets the <see cref="IAreaContainer.IsEnable"/>
        /// </param>
        public AreaContainer(string Id, bool visibility, bool enable, IAreaContainerList parent)
            : this()
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", System.Reflection.MethodBase.GetCurrentMethod().Name));

            DbC.RequireMemberNotNull(this, Id);

            id = Id;
            // The fields are set directly, bypassing the setters. The dirty state is set
            // explicitly below.
            isVisible = visibility;
            isEnable = enable;
            // Any IAreaContainerList is accepted here, but it must not be null.
            list = parent;
            // This sets this container's flag to true first, then the parent's flag.
            list.IsDirty = IsDirty = true;
        }
        /// <summary>
        /// copy constructor
        /// </summary>
        /// <param name="copyAreaContainer">
        /// the <see cref="IAreaContainer"/> whose values are copied
        /// </param>
        public AreaContainer(IAreaContainer copyAreaContainer)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", System.Reflection.MethodBase.GetCurrentMethod().Name));

            DbC.RequireMemberNotNull(this, copyAreaContainer);

            // This constructor does not chain to this(). The dirty flag is copied from the source
            // instead of being forced to true, and the parent is not notified.
            id = copyAreaContainer.ID;
            isVisible = copyAreaContainer.IsVisible;
            isEnable = copyAreaContainer.IsEnable;
            isDirty = copyAreaContainer.IsDirty;
            // The copy shares the same parent list reference.
            list = copyAreaContainer.List;
        }
        #endregion ctor


        /// <summary>
        /// interface member implementation
        /// </summary>
        /// <returns>
        /// instace of <see cref="IAreaContainer"/> class (implementation)
        /// </returns>
        public object Clone()
        {
            // Later changes to the clone mark the original's parent list dirty.
            return new AreaContainer(this);
        }



        /// <summary>
        /// IDisposable interface
        /// </summary>
        #region IDisposable interface
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");
            Dispose(true);
            // The finalizer runs only when Dispose() was never called.
            GC.SuppressFinalize(this);
        }


        protected virtual void Dispose(bool disposing)
        {
            LogTrace.Method.Disposing(this);
        }

        ~AreaContainer()
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", System.Reflection.MethodBase.GetCurrentMethod().Name));

            Dispose(false);
        }
        #endregion

    }
}
