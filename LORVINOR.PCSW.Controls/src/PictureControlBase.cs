/*
 * Wraps the WinForms picture box with a protected constructor. Writes to StateImage go through the
 * virtual OnSetImage, whose base version just assigns Image, while reads return Image directly. An
 * override that does not assign Image therefore changes what reads return. Binding context changes
 * are swallowed, and the automation id is mirrored into AccessibleName.
 */
namespace LORVINOR.PCSW.Controls
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using LORVINOR.PCSW.Interface.WinFormBase;
	using LORVINOR.PCSW.Interface.WinFormBase.Controls;
	using LORVINOR.PCSW.Interface.Data.Presentation;

	public class PictureControlBase : PictureBox, IPictureControl, ITestAutomation
	{
		private string automationId;

		#region Implementation

		protected PictureControlBase()
		{
		}

		/// <summary>
		/// Disables the native control from being handled by WinForm.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnBindingContextChanged(EventArgs e)
		{
		}

		/// <summary>
		/// Single point through which StateImage writes pass; overrides decide whether and how
		/// Image is set.
		/// </summary>
		protected virtual void OnSetImage(Image image)
		{
			this.Image = image;
		}
		#endregion

		#region IPictureControl
		[DefaultValue(null)]
		[Browsable(false)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public Image StateImage
		{
			set 
			{
				this.OnSetImage(value);
			}
			get
			{
				return this.Image;
			}
		}

		#endregion

		#region ITestAutomation

		public string AutomationID
		{
			set 
			{ 
				automationId = value;
				this.AccessibleName = automationId;
			}
			get
			{
				return automationId;
			}
		}
		#endregion
	}
}
