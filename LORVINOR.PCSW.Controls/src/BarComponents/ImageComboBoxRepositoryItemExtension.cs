namespace LORVINOR.PCSW.Controls.BarComponents
{
	using DevExpress.XtraEditors.Repository;

	/// <summary>
	/// Image combo box repository created by name from a bar description. Id is its unique id
	/// from the BarIdentifier section; DefaultItem is the text of the entry shown before the
	/// host fills the list (reported as {-1: DefaultItem} when the bar is loaded).
	/// </summary>
	public class ImageComboBoxRepositoryItemExtension : RepositoryItemImageComboBox
	{
		private int id = -1;
		private string defaultItem = string.Empty;

		public ImageComboBoxRepositoryItemExtension()
		{
		}

		/// <summary>
		/// Id of the repository, -1 when none was given.
		/// </summary>
		public int Id
		{
			get { return this.id; }
			set { this.id = value; }
		}

		/// <summary>
		/// Text of the default entry; empty for none.
		/// </summary>
		public string DefaultItem
		{
			get { return this.defaultItem; }
			set { this.defaultItem = (value == null) ? string.Empty : value; }
		}
	}
}
