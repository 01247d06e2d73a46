/*
 * Disposable manager that groups items under string area names and enables or shows an area by
 * name; removing an item takes the item alone.
 */
using System;

namespace LORVINOR.PCSW.Interface
{
	public interface IAreaManager: IDisposable
	{
		void EnableArea(string area, bool enable);
		void VisibleArea(string area, bool visible);
		void AddToArea(Object item, string area);
		void RemoveFromArea(Object item);
	}
}
