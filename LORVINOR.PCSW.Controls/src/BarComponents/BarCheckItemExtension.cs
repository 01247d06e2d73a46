namespace LORVINOR.PCSW.Controls.BarComponents
{
	using DevExpress.XtraBars;

	/// <summary>
	/// Check item created by name from a bar description. Setting NotificationAllowed to false
	/// suppresses the next CheckedChanged notification only: the flag is read and set back to
	/// true on each change.
	/// </summary>
	public class BarCheckItemExtension : BarCheckItem
	{
		/// <summary>
		/// Whether the next change of Checked is reported.
		/// </summary>
		private bool notificationAllowed = true;

		public BarCheckItemExtension()
		{
		}

		/// <summary>
		/// Whether the next change of Checked is reported to CheckedChanged handlers.
		/// </summary>
		public bool NotificationAllowed
		{
			get { return this.notificationAllowed; }
			set { this.notificationAllowed = value; }
		}

		protected override void OnCheckedChanged(ItemClickEventArgs e)
		{
			bool allowed = this.notificationAllowed;

			this.notificationAllowed = true;
			if (allowed)
			{
				base.OnCheckedChanged(e);
			}
		}
	}
}
