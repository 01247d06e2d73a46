/*
 * Carries one history event for XML transport: its time stamp, operation time, filter category,
 * text, description, icon, X-axis position, sequence, and visibility and selection flags. The icon
 * is stored only as a base64 string. The Icon property converts it to and from a Bitmap through
 * the ImageHandlerBase helpers, while IconXML exposes the raw string to XmlSerializer. The default
 * constructor, and the copy constructor when given null, both reset every field through
 * SetBoHistoROMEventDataDefault.
 */
namespace LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Xml.Serialization;

	using LORVINOR.CoDIA.HistoROM.Common.Enumerations;

	[Serializable]
	public class BoHistoROMEventData : ImageHandlerBase, IDisposable
	{
		[XmlIgnore]
		private string timeStamp;
		[XmlIgnore]
		private string operationTime;
		[XmlIgnore]
		private HistoROMFilters filterIndex;
		[XmlIgnore]
		private string text;
		[XmlIgnore]
		private string description;
		[XmlIgnore]
		private string icon;
		[XmlIgnore]
		private float positionAxisX;
		[XmlIgnore]
		private string sequence;
		[XmlIgnore]
		private bool visible;
		[XmlIgnore]
		private bool selected;

		[XmlElement]
		public string TimeStamp
		{
			get { return this.timeStamp; }
			set { this.timeStamp = value; }
		}

		[XmlElement]
		public string OperationTime
		{
			get { return this.operationTime; }
			set { this.operationTime = value; }
		}

		[XmlElement]
		public HistoROMFilters FilterIndex
		{
			get { return this.filterIndex; }
			set { this.filterIndex = value; }
		}

		[XmlElement]
		public string Text
		{
			get { return this.text; }
			set { this.text = value; }
		}

		[XmlElement]
		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}

		/// <summary>
		/// Each get decodes the stored string again through BitmapFromBase64, and each set
		/// re-encodes the value, so the Bitmap itself is never kept.
		/// </summary>
		[XmlIgnore]
		public Bitmap Icon
		{
			get { return BitmapFromBase64(this.icon); }
			set { this.icon = BitmapToBase64(value); }
		}

		/// <summary>
		/// This is the property that XmlSerializer writes and reads for the icon, holding the
		/// base64 text unchanged.
		/// </summary>
		[XmlElement]
		public string IconXML
		{
			get { return this.icon; }
			set { this.icon = value; }
		}

		[XmlElement]
		public float PositionAxisX
		{
			get { return this.positionAxisX; }
			set { this.positionAxisX = value; }
		}

		[XmlElement]
		public bool Visible
		{
			get { return this.visible; }
			set { this.visible = value; }
		}

		[XmlElement]
		public string Sequence
		{
			get { return this.sequence; }
			set { this.sequence = value; }
		}

		[XmlElement]
		public bool Selected
		{
			get { return this.selected; }
			set { this.selected = value; }
		}


		public BoHistoROMEventData()
		{
			this.SetBoHistoROMEventDataDefault();
		}

		public BoHistoROMEventData(BoHistoROMEventData copy)
		{
			// A null source gives the same state as the default constructor instead of throwing.
			if (copy != null)
			{
				this.TimeStamp = copy.TimeStamp;
				this.OperationTime = copy.operationTime;
				this.FilterIndex = copy.FilterIndex;
				this.Text = copy.Text;
				this.Description = copy.Description;
				// Reading copy.Icon decodes the source string. new Bitmap then makes a separate
				// bitmap, and the setter encodes it back into this instance's string. If the
				// decode gives null, icon stays at its field default of null, not an empty string.
				if (copy.Icon != null)
				{
					this.Icon = new Bitmap(copy.Icon);
				}
				this.PositionAxisX = copy.PositionAxisX;
				this.Visible = copy.Visible;
				this.Sequence = copy.Sequence;
				this.selected = copy.selected;
			}
			else
			{
				this.SetBoHistoROMEventDataDefault();
			}
		}

		~BoHistoROMEventData()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Only the reference-type fields are cleared. After Dispose, icon is null, so Icon and
		/// GetIconConverted must not be called.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.timeStamp = null;
				this.operationTime = null;
				this.text = null;
				this.description = null;
				this.icon = null;
				this.sequence = null;
			}
		}

		/// <summary>
		/// Both base.Equals (Object's version) and == compare references, so this returns true only
		/// when obj is this same instance.
		/// </summary>
		public override bool Equals(System.Object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}
			if (base.Equals(obj) == false)
			{
				return false;
			}
			return (this == obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns the raw bytes decoded from the base64 icon string. MemoryStream.ToArray copies
		/// them into a new array, so an empty icon gives an empty array. A string that is not valid
		/// base64 throws FormatException, and a null icon throws ArgumentNullException.
		/// </summary>
		public byte[] GetIconConverted()
		{
			byte[] iconConverted;
			using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(this.icon)))
			{
				iconConverted = ms.ToArray();
			}
			return iconConverted;
		}

		/// <summary>
		/// Shared by both constructors. A default event is visible and unselected, with FilterIndex
		/// set to NoneVisible and an empty icon string.
		/// </summary>
		private void SetBoHistoROMEventDataDefault()
		{
			this.timeStamp = string.Empty;
			this.operationTime = string.Empty;
			this.filterIndex = HistoROMFilters.NoneVisible;
			this.text = string.Empty;
			this.description = string.Empty;
			this.icon = string.Empty;
			this.positionAxisX = 0;
			this.visible = true;
			this.sequence = string.Empty;
			this.selected = false;		
		}
		
	}
}
