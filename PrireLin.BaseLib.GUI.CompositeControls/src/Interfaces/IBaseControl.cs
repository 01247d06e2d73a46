/*
 * Defines what the control base classes share: docking, a presentation-layer link, an idle hook,
 * and registration of a child control with a layout manager using four edge adjust percentages and
 * an optional padding, plus the automation id from ITestAutomation.
 */
using System.Windows.Forms;

namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces
{
	/// <summary>
	/// Summary description for IBaseControl.
	/// </summary>
	public interface IBaseControl : ITestAutomation
	{
		DockStyle DockStyle { get; set; }
		IPresentationLayer UserInterface {get; set;}
		void OnIdle();
		void AddToLayoutMgr(Control ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct);
		void AddToLayoutMgr(Control ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct, uint padding);
	}
}
