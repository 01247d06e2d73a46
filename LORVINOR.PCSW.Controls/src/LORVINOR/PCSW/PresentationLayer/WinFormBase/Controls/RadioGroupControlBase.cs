/*
 * Wraps the DevExpress radio group so that its items can be driven through write-only command
 * properties. Each setter edits the item list between BeginUpdate and EndUpdate and then
 * invalidates the control. Items are addressed by zero-based index, and the selected item is read
 * back as a repository holding its index, description and value. The automation id is mirrored
 * into AccessibleName.
 */
namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls
{
	using System;
	using System.ComponentModel;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using LORVINOR.PCSW.Interface.WinFormBase;
	using LORVINOR.PCSW.Interface.WinFormBase.Controls;
	using LORVINOR.PCSW.Interface.Data.Presentation;
	using LORVINOR.PCSW.ComponentLayer.Data.Presentation;

	public class RadioGroupControlBase : RadioGroup, IRadioGroupControl, ITestAutomation
	{
		private string automationId;

		protected RadioGroupControlBase() : base()
		{
		}

		#region Implementation

		/// <summary>
		/// Disables the native control from being handled by WinForm.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnBindingContextChanged(EventArgs e)
		{
		}
		#endregion

		#region IRadioGroupControl
		[DefaultValue(null)]
		[Browsable(false)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public IRadioGroupRepository UpdateRadioGroupItem
		{
			get 
			{
				// Returns null when nothing is selected (index -1) or the index lies past the item
				// list; otherwise it returns a new repository whose value is wrapped in a
				// one-element array.
				if ((this.SelectedIndex > -1) && (this.SelectedIndex < this.Properties.Items.Count))
				{
					return new RadioGroupRepository(this.SelectedIndex, this.Properties.Items[this.SelectedIndex].Description, new object[] {this.Properties.Items[this.SelectedIndex].Value});
				}
				return null;
			}
			set
			{
				this.BeginUpdate();
				// An index outside the list is ignored, but the update and repaint still happen.
				if ( (value.Index > -1) && (value.Index < this.Properties.Items.Count))
				{
					this.Properties.Items[value.Index].Value = value.Value;
					this.Properties.Items[value.Index].Description = value.Caption;
				}
				this.EndUpdate();
				this.Invalidate();
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public IRadioGroupRepository AddRadioGroupItem
		{		
			// Reading always gives null; only the setter does work, and it appends one item at the
			// end of the list.
			get {return null;}
			set
			{
				this.BeginUpdate();
				// The caption and the value are copied to the new item.
				RadioGroupItem item = new RadioGroupItem();
				item.Description = value.Caption;
				item.Value = value.Value;
				this.Properties.Items.Add(item);
				this.EndUpdate();
				this.Invalidate();
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public IRadioGroupRepository RemoveRadioGroupItem	
		{		
			// Reading always gives null. The setter removes the item at value.Index and shifts
			// later items down by one; for example, removing index 1 of three items moves the old
			// index 2 to index 1.
			get {return null;}
			set
			{	
				this.BeginUpdate();
				if (this.Properties.Items[value.Index] != null)
				{
					this.Properties.Items.Remove(this.Properties.Items[value.Index]);
				}
				this.EndUpdate();
				this.Invalidate();
			}
		}

		[DefaultValue(false)]
		[Browsable(false)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public bool ClearAllNodes
		{
			set
			{
				// Only true clears the items; false does nothing, and the getter returns false so
				// the property never reads as set.
				if (value)
				{
					this.Properties.Items.Clear();
					this.Invalidate();
				}
			}
			get
			{
				return false;
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public IRadioGroupRepository[] InitNodes
		{				
			set
			{
				// The list is cleared before BeginUpdate. Each entry is then added in array order
				// through AddRadioGroupItem, so an array of three gives items at indexes 0, 1 and
				// 2.
				this.Properties.Items.Clear();
				this.BeginUpdate();
				foreach(IRadioGroupRepository data in value)
				{
					this.AddRadioGroupItem = data;
				}
				this.EndUpdate();
				this.Invalidate();
			}
			get
			{
				return null;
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
