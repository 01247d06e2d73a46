/*
 * Wraps an ArrayList of incidents and a dirty flag that each successful add or remove sets.
 * Copying takes the incidents one by one through the source's interface, so the new list holds the
 * same incident objects, not copies of them.
 */
using System;
using System.Collections;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation
{
    /// <summary>The incidents of a business object container, in the order they were added; every change marks it dirty.</summary>
    [Serializable]
    public class BoIncidentList : IBoIncidentList
    {
        private readonly ArrayList incidents;
        private bool isDirty;

        public BoIncidentList()
        {
            this.incidents = new ArrayList();
            this.isDirty = false;
        }

        public BoIncidentList(IBoIncidentList copy) : this()
        {
            if (copy != null)
            {
                // Reads through IncidentCount and GetIncidentAt, so any IBoIncidentList can be
                // copied, not only this class.
                for (int i = 0; i < copy.IncidentCount; i++)
                {
                    this.incidents.Add(copy.GetIncidentAt(i));
                }
                this.isDirty = copy.IsDirty;
            }
        }

        public int IncidentCount
        {
            get { return this.incidents.Count; }
        }

        public bool IsDirty
        {
            get { return this.isDirty; }
            set { this.isDirty = value; }
        }

        public void Clear()
        {
            // Clearing an empty list does not mark it dirty.
            if (this.incidents.Count > 0)
            {
                this.incidents.Clear();
                this.isDirty = true;
            }
        }

        public IBoIncident GetIncidentAt(int index)
        {
            // Returns null where the stored item is not an IBoIncident; an index out of range
            // throws from the ArrayList.
            return this.incidents[index] as IBoIncident;
        }

        public void RemoveIncidentAt(int index)
        {
            this.incidents.RemoveAt(index);
            this.isDirty = true;
        }

        public bool AddIncident(IBoIncident incident)
        {
            // Null is refused with false and leaves the flag unchanged; the same incident may be
            // added more than once.
            if (incident == null)
            {
                return false;
            }
            this.incidents.Add(incident);
            this.isDirty = true;
            return true;
        }

        public bool RemoveIncident(IBoIncident incident)
        {
            // Contains and Remove match by Equals, and only the first match is removed.
            if (!this.incidents.Contains(incident))
            {
                return false;
            }
            this.incidents.Remove(incident);
            this.isDirty = true;
            return true;
        }

        public object Clone()
        {
            return new BoIncidentList(this);
        }

        public void Dispose()
        {
            // Unlike Clear, this does not mark the list dirty.
            this.incidents.Clear();
        }
    }
}
