/*
 * Keeps GUI areas in a Hashtable keyed by area ID, with a list-level dirty flag that callers read
 * and set. The setters look an area up by ID and change it in place. Unknown IDs and entries that
 * are not IAreaContainer are ignored. Copying rebuilds each area as a new AreaContainer, so a
 * clone's areas can be changed without touching the source.
 */
using System;
using System.Collections;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation
{
    /// <summary>
    /// The GUI areas of a business object container by area ID, with their visibility and enable
    /// states. A change to an area marks the list dirty.
    /// </summary>
    [Serializable]
    public class AreaContainerList : IAreaContainerList
    {
        private IDictionary areas;
        private bool isDirty;

        public AreaContainerList()
        {
            this.areas = new Hashtable();
            this.isDirty = false;
        }

        public AreaContainerList(IAreaContainerList copy) : this()
        {
            if (copy != null && copy.Areas != null)
            {
                foreach (DictionaryEntry entry in copy.Areas)
                {
                    IAreaContainer area = entry.Value as IAreaContainer;
                    // Each area is rebuilt with this list as its last argument and keeps its own
                    // dirty flag; values that are not IAreaContainer are shared as they are.
                    this.areas[entry.Key] = area != null ? new AreaContainer(area.ID, area.IsVisible, area.IsEnable, this) { IsDirty = area.IsDirty } : entry.Value;
                }
                this.isDirty = copy.IsDirty;
            }
        }

        public IDictionary Areas
        {
            get { return this.areas; }
            // Null is replaced by an empty table, so the lookups in the setters never meet a null
            // dictionary.
            set { this.areas = value ?? new Hashtable(); }
        }

        public bool IsDirty
        {
            get { return this.isDirty; }
            set { this.isDirty = value; }
        }

        public void SetVisibility(string areaId, bool visibility)
        {
            IAreaContainer area = this.areas[areaId] as IAreaContainer;
            if (area != null)
            {
                area.IsVisible = visibility;
            }
        }

        public void SetEnable(string areaId, bool enable)
        {
            IAreaContainer area = this.areas[areaId] as IAreaContainer;
            if (area != null)
            {
                area.IsEnable = enable;
            }
        }

        /// <summary>
        /// Only the areas' own dirty flags change; the list's IsDirty is left as it is.
        /// </summary>
        public void SetAllChangedFlags(bool isChanged)
        {
            foreach (object value in this.areas.Values)
            {
                IAreaContainer area = value as IAreaContainer;
                if (area != null)
                {
                    area.IsDirty = isChanged;
                }
            }
        }

        public object Clone()
        {
            return new AreaContainerList(this);
        }

        /// <summary>
        /// Empties the table but keeps it, so the list can still be used afterwards.
        /// </summary>
        public void Dispose()
        {
            this.areas.Clear();
        }
    }
}
