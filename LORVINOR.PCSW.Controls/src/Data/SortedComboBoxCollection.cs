namespace LORVINOR.PCSW.Controls.Data
{
	#region Usings

		using System;
		using System.Collections;
		using LORVINOR.PCSW.Controls.Controls.Data;

	#endregion

	/// <summary>
	///		A list of combo box entries that can be sorted.
	/// </summary>
	public class SortedComboBoxCollection : ArrayList
	{
		#region Construction

			/// <summary>
			///		Default constructor.
			/// </summary>
			/// <param name="collection">A <see cref="ICollection"/> type used to fill the instance.</param>
			public SortedComboBoxCollection(ICollection collection)
			{
				this.FillArray(collection);
			}

		#endregion


		#region Methods

			/// <summary>
			///		Runs sorting process on items with a specific <see cref="ComboBoxItemComparer"/>.
			/// </summary>
			/// <param name="comp">A <see cref="ComboBoxItemComparer"/> instance, that controls the process.</param>
			public void SortItems(IComparer comp)
			{
				// ArrayList.Sort is not stable, so entries the comparer ranks equal may change
				// their relative order.
				base.Sort(comp);
			}

		#endregion

			/// <summary>
			///		Adds each <see cref="DictionaryEntry"/> of the passed collection to the list,
			///		preserving the key value pair.
			/// </summary>
			/// <param name="collection">A <see cref="ICollection"/> to iterate through and add to array.</param>
			private void FillArray(ICollection collection)
			{
				// Each element must be a DictionaryEntry or the loop throws InvalidCastException;
				// a null collection throws, an empty one leaves the list empty.
				foreach (DictionaryEntry s in collection)
				{
					this.Add(s);
				}
			}
	
	}
}
