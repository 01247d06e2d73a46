using System.Drawing;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;

namespace LORVINOR.CoDIA.HistoROM.GUI{
	/// <summary>
	/// Class contains definitions for the images and texts used in the resource file.
	/// </summary>
	public class HistoROMImageResources{
		#region *** Constructors ***
		/// <summary>
		/// Constructor of the ResourceManager.
		/// </summary>
		public HistoROMImageResources(){
		}
		#endregion

		#region *** BarDescriptions ***

		#region *** BarDescription ***
		/// <summary>
		/// XML description for the BarDescriptions.
		/// </summary>
		public class BarDescription{
			/// <summary>
			/// Description for the XML implemented Bar.
			/// </summary>
			public readonly static LocalizedString XMLDescr = new LocalizedString("Resources.HistoROMImageResources", "bardescription", "C38D12F4-06E3-4336-AC72-FCA40805ED8E", "", "The histoROM bar description.");
		}
		#endregion
		#endregion
	
		#region *** Images ***

		#region *** Images ***
		/// <summary>
		/// Class contains definitions for the images in the resources file.
		/// </summary>
		public class Images{
			#region *** ImageLists ***
			/// <summary>
			/// Class contains definitions for the ImageLists in the resources file.
			/// </summary>
			public class ImageLists{
				/// <summary>
				/// Image for the histoROM toolbar.
				/// </summary>
				public readonly static LocalizedImage Toolbar = new LocalizedImage("Resources.HistoROMImageResources", "hrtoolbar.png");
			}
			#endregion
		}
		#endregion
		#endregion
	}	
}
