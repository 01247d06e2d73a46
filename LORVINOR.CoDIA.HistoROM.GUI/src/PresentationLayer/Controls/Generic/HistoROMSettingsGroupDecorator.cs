/*
 * Builds the settings page as a group decorator that is bound to two view models of the root view.
 * CreateDecorator constructs the decorator and adds its top control to the given parent. It then
 * reads an XML document embedded in this assembly and passes the text to CreateGuiElements, so the
 * GUI elements are created only after the control has been placed.
 */
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Decorator;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Generic.Management.Decorator;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.Generic
{
	/// <summary>
	/// Summary description for HistoROMSettingsGroupDecorator.
	/// </summary>
	public class HistoROMSettingsGroupDecorator : GroupDecorator
	{
		#region private constants

		/// <summary>
		/// This is the full manifest resource name, and it must match the embedded resource exactly
		/// or the lookup returns no stream.
		/// </summary>
		private const string SettingsPageMainfestNamespace = "LORVINOR.CoDIA.HistoROM.GUI.Resources.GenericUI.SettingsPage.xml";

		#endregion private constants

		public HistoROMSettingsGroupDecorator(IRootView rootView)
            : base(rootView, "SettingsPageContainerViewModel", string.Empty, true)
		{
			this.AttachView(rootView);
		}

		protected override void InitControlComponent(System.Windows.Forms.Control parent)
		{
			base.InitControlComponent(parent);

			parent.SuspendLayout();
            // Docking to Fill makes the parent take the whole client area of its own container,
            // and the Suspend/Resume pair applies the change in one layout pass.
            parent.Dock = DockStyle.Fill;
			parent.ResumeLayout();
		}

		public static IDecorator CreateDecorator(IRootView rootView, System.Windows.Forms.Control parent)
		{
			IDecorator decorator = new HistoROMSettingsGroupDecorator(rootView);
			parent.SuspendLayout();
			parent.Controls.Add(decorator.GetControlOnTop());
			parent.ResumeLayout();

			// Create GUI-Elements
			Stream stream = decorator.GetType().Assembly.GetManifestResourceStream(HistoROMSettingsGroupDecorator.SettingsPageMainfestNamespace);
			// GetManifestResourceStream returns null for an unknown name, and the StreamReader
			// constructor then throws ArgumentNullException.
			StreamReader reader = new StreamReader(stream);	
			string xmlString = reader.ReadToEnd(); 	
			reader.Close(); 	
			decorator.CreateGuiElements(xmlString); 

			return decorator;
		}

		private void AttachView(IRootView rootView)
		{
            base.AttachView(rootView, "GroupSettingsPageViewModel", @"AreaTabSettings", true);
		}
	}
}
