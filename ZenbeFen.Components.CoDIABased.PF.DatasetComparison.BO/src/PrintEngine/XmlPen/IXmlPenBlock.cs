using System.Drawing;
using System.Xml;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine.XmlPen
{
	/// <summary>
	/// Interface for all XmlPen blocks
	/// </summary>
	interface IXmlPenBlock
	{
		/// <summary>
		/// initializition of the Xml block
		/// </summary>
		/// <param name="xmlBlockDef">xml block class structure</param>
		/// <returns>Success</returns>
		bool Initialize(XmlNode xmlBlockDef);

		/// <summary>
		/// Scaling factor within the size calculation and block drawing process
		/// </summary>
		/// <param name="scalingFactor"></param>
		void SetScalingFactor(float scalingFactor);

		/// <summary>
		/// Get interpreted outer drawing size of the block.
		/// This method is called twice per loop for:
		/// 1) fixed size determination
		/// 2) drawing without clipping or complex caput-cauda processing (e. g. for spliting of rows).
		///    internal states and counters are marked sticky for this action.
		/// 
		/// getting a invalid size (empty) means error !ALWAYS!
		/// </summary>
		/// <param name="gr">graphical object from OS</param>
		/// <param name="childBlocksSize">Size calculated by all child blocks collected e. g.
		/// within vertical array container</param>
		/// <param name="isOutOfDrawingArea">signalling that the caluclated business object
		/// size is outside of the current page size from global page blocks or local
		/// clipping area e. g. determined by a panel. The color is changed by CIL-variable
		/// amount setting.</param>
		/// <returns>inner scaling factor parameters of the block</returns>
		RectangleF GetDrawingSize(ref Graphics gr, RectangleF childBlocksSize, bool isClippedByParent, out bool isOutOfDrawingArea);

		/// <summary>
		/// Try to drawing block corresponding to its internal states
		/// being filled by the size calculation process before.
		/// 
		/// In case of a user CIL action (like Next page) the size calculation
		/// will be done once again and the internal states will be synchronized 
		/// with the Gui.
		/// For this purpose the process is:
		/// 1. draw page (this methode)
		/// 2. set internal state to next page <- this has to be done by subsequent coding
		/// 3. start internal size calculation <- indirect call in SetScalingFactor()
		/// 4. start drawing <- same thing as 2.
		/// 
		/// getting a invalid rectangle (empty) means error !ALWAYS!
		/// </summary>
		/// <param name="gr">graphical object from OS</param>
		/// <param name="rectDrawRegion">always complete size of this area
		/// The Width is set to infinite in case of landscape printing</param>
		/// <param name="offset">block offset of the parent block</param>
		void DrawBlock(ref Graphics gr, RectangleF rectDrawRegion, PointF offset);

		/// <summary>
		/// Should clean up all internal states indirect by
		/// SetScalingFactor(). Must be called before the next size and drawing
		/// calculation.
		/// </summary>
		void StartSizeCalculation();
		/// <summary>
		/// Ends the size calculation pass that StartSizeCalculation began.
		/// </summary>
		void StopSizeCalculation();

		/// <summary>
		/// Add a new child object to the xml block
		/// </summary>
		/// <param name="block">valid reference to the interface object</param>
		/// <returns>Success</returns>
		bool AddChildBlock(IXmlPenBlock block);

		/// <summary>
		/// Get a reference of a child block at index
		/// </summary>
		/// <param name="index"></param>
		/// <returns>interface of child block or null if index is out of range</returns>
		IXmlPenBlock GetChildBlock(int index);

		/// <summary>
		/// Get count of currently available child blocks
		/// </summary>
		/// <returns>Count of child blocks</returns>
		int GetChildCount();

		/// <summary>
		/// Remove a child block by index
		/// </summary>
		/// <param name="index">valid index number</param>
		void RemoveChildBlock(int index);

		/// <summary>
		/// Check if this block is covering the beginning of the contain data
		/// or if there may be more rows for nextpage
		/// </summary>
		/// <returns>Success</returns>
		bool IsNextPageAvailable();
	}
}
