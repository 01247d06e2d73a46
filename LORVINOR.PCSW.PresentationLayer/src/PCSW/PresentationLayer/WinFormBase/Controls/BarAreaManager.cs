/*
 * Keeps which area each bar item belongs to and switches a whole area by scanning that map,
 * handing the bar one item-and-state pair per matching item through its EnableItem or VisibleItem
 * setter.
 */
using System;
using System.Collections;

using LORVINOR.PCSW.Controls;
using LORVINOR.PCSW.Interface;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls
{
    /// <summary>
    /// Areas of a bar: each item, by its id, belongs to one area; enabling or showing an area
    /// enables or shows its items.
    /// </summary>
    public class BarAreaManager : IAreaManager
    {
        private readonly BarControlBase bar;
        /// <summary>
        /// Maps item to area name; adding an item again moves it to the new area, so an item is in
        /// one area at a time.
        /// </summary>
        private readonly Hashtable areas = new Hashtable();

        public BarAreaManager(BarControlBase bar)
        {
            this.bar = bar;
        }

        public void EnableArea(string area, bool enable)
        {
            foreach (DictionaryEntry entry in this.areas)
            {
                // The string == compares contents; an area without items changes nothing.
                if (area == (string)entry.Value)
                {
                    this.bar.EnableItem = new DictionaryEntry(entry.Key, enable);
                }
            }
        }

        public void VisibleArea(string area, bool visible)
        {
            foreach (DictionaryEntry entry in this.areas)
            {
                if (area == (string)entry.Value)
                {
                    this.bar.VisibleItem = new DictionaryEntry(entry.Key, visible);
                }
            }
        }

        public void AddToArea(Object item, string area)
        {
            this.areas[item] = area;
        }

        public void RemoveFromArea(Object item)
        {
            this.areas.Remove(item);
        }

        public void Dispose()
        {
            // Only the assignments are forgotten; the bar's items keep their last state.
            this.areas.Clear();
        }
    }
}
