using System;
using System.Collections;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
	/// <summary>
	/// Summary description for RecordSetModel.
	/// </summary>
	public class RecordSetModel
	{
		// event members
		public event RecordSetModelRecordAddedHandler RecordAdded;
		public event RecordSetModelRecordsClearedHandler RecordsCleared;
		// data members
		protected Hashtable _Records;

		public event RecordSetModelCurrentRecordChangedHandler CurrentRecordChanged;
		// data members
		protected RecordModel _CurrentRecord;
		
		public RecordSetModel()
		{
			_Records = new Hashtable();
			_CurrentRecord = null;
		}

		/// <summary>
		/// Gets a collection of the records.
		/// </summary>
		public ICollection Records
		{
			get
			{
				return _Records.Values;
			}
		}
		
		/// <summary>
		/// GetRecord
		/// </summary>
		/// <returns>Record if exists, otherwise null.</returns>
		public RecordModel GetRecord(uint number)
		{
			// The key is a boxed uint, so the lookup must also use a uint, not an int, to find it.
			if ( _Records.Contains(number) == true ) 
			{
				return (RecordModel)_Records[number];
			}
			return null;
		}

		/// <summary>
		/// AddRecord
		/// </summary>
		public void AddRecord(RecordModel record)
		{
		   	if ( record == null )
			{
				throw new System.ArgumentNullException("record");
			}

			// Adding the same instance again is a no-op. A different record with the same number
			// replaces the old one and raises RecordAdded.
			if ( (record == GetRecord(record.Number)) )
			{
				return;
			}
			_Records[record.Number] = record;

			// fire 'RecordAdded' event
			if ( RecordAdded != null ) 
			{
				RecordAdded(this, record);
			}
		}
				
		/// <summary>
		/// RemoveAllRecords
		/// </summary>
		public void RemoveAllRecords()
		{
		   	if ( _Records.Count == 0 )
			{
				return;
			}
			_Records.Clear();
			// Goes through the property so CurrentRecordChanged fires before RecordsCleared.
			CurrentRecord = null;

			// fire 'RecordsCleared' event
			if ( RecordsCleared != null ) 
			{
				RecordsCleared(this, false);
			}
		}

		/// <summary>
		/// RemoveOverlappedRecords
		/// </summary>
		public void RemoveOverlappedRecords()
		{
		   	if ( _Records.Count == 0 )
			{
				return;
			}
			// Keeps only the current record. The false/true argument of RecordsCleared tells
			// listeners which kind of clear happened.
			_Records.Clear();
			if ( CurrentRecord != null )
			{
				_Records.Add(CurrentRecord.Number, CurrentRecord);
			}

			// fire 'RecordsCleared' event
			if ( RecordsCleared != null ) 
			{
				RecordsCleared(this, true);
			}
		}

		/// <summary>
		/// Gets and sets the current record.
		/// </summary>
		public RecordModel CurrentRecord
		{
			get
			{
				return _CurrentRecord;
			}
			set
			{
				// Compared by reference, so setting the same record again raises no event.
				if ( value == _CurrentRecord )
					return;
			
				_CurrentRecord = value;

				// fire 'CurrentRecordChanged' event
				if ( CurrentRecordChanged != null ) 
				{
					CurrentRecordChanged(this);
				}
			}
		}
	}
}
