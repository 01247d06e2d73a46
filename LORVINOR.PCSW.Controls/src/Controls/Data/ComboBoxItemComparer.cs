namespace LORVINOR.PCSW.Controls.Controls.Data
{
	#region Usings

		using System;
		using System.Collections;

	#endregion


	/// <summary>
	///		The <see cref="ComboBoxItemComparer"/> type implements an abstract base class,
	///		that can be inherited by all classes intending to compare sorting order of 
	///		<see cref="PF.PCSW.Controls.Data.SortedComboBoxCollection"/> items.
	/// </summary>
	public abstract class ComboBoxItemComparer : IComparer
	{
		#region Construction

		/// <summary>
		/// 	Default constructor.
		/// </summary>
		protected ComboBoxItemComparer()
		{
		}

		#endregion


		#region IComparer Members

			/// <summary>
			///		Performs a comparison between two objects.
			/// </summary>
			/// <param name="obj1">The first <see cref="Object"/> to compare.</param>
			/// <param name="obj2">The second <see cref="Object"/> to compare.</param>
			/// <returns>Zero if objects are equal, -1 if first objects text is smaller than 
			/// the second objects text, 1 if its vice versa.</returns>
			public abstract int Compare(object obj1, object obj2);

		#endregion
	}
}
