using System;
using System.Drawing;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine.XmlPen;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine
{
	/// <summary>
	/// Description:	Converts the comparison tree and draws the print out
	///					page by page with the XML pen.
	/// </summary>
	internal class DatasetPrintEngine : IDisposable
	{
		#region Attributes
		private const string XmlPenTemplate_Landscape =   
			"ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine.Templates.ComparePage_landscape.xml"; 

		private const string XmlPenTemplate_Portrait =   
			"ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine.Templates.ComparePage_portrait.xml"; 

		private XmlPenDrawing _XmlPenDrawing;

		/// <summary>
		/// Saves the instance of the ResourceManager
		/// </summary>
		private IResourceManager _ResourceManager = null;
		#endregion
		
		#region Object management
		internal DatasetPrintEngine(IResourceManager resourceManager)
		{
			_ResourceManager = resourceManager;

			_XmlPenDrawing = new XmlPenDrawing();
		}
		
		//-------------------------------------------------------------------------
		//		Dispose [IDisposable]											
		//-------------------------------------------------------------------------
	
		private bool _Disposed = false;
		
		public void Dispose()
		{
			Dispose(true);
			// Take yourself off the Finalization queue
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}
		
		private void Dispose(bool disposing)
		{
			// Lock object to be sure that the object will be disposed once
			lock(this)
			{
				if(disposing && !_Disposed)
				{
					_XmlPenDrawing.Dispose();
					_XmlPenDrawing = null;
				}
				_Disposed = true;
			}
		}
		#endregion
		#region Methods
		public bool StartPrint(bool isLandscape, 
									ComparisonTreeContainer comparisonTree,
									bool showOnlyDifferences)
		{
			DbC.RequireParameterNotNull(this, comparisonTree);

			bool result;

			string xmlDrawFileName;

			// Convert comparison tree to a dataset
			DatasetConverter datasetConverter = new DatasetConverter(_ResourceManager);

			// The converter is disposed right after StartDrawing. The drawing still has its data,
			// because Dataset hands out a copy.
			datasetConverter.AddPrintData(comparisonTree, showOnlyDifferences);

			// Select XML pen template depending of orientation
			if(isLandscape)
			{
				// The orientation is passed to StartDrawing along with the matching template, so
				// both must agree.
				xmlDrawFileName = XmlPenTemplate_Landscape;
			}
			else
			{
				xmlDrawFileName = XmlPenTemplate_Portrait;
			} 

			// Start drawing 
			result = _XmlPenDrawing.StartDrawing(datasetConverter.Dataset, isLandscape, xmlDrawFileName);
	
			// Delete converter
			datasetConverter.Dispose();		

			return result;
		}

		/// <summary>
		/// Reflects the state after the last StartPrint or PrintNextPage call.
		/// </summary>
		public bool IsNextPageAvailable()
		{
			return _XmlPenDrawing.IsNextPageAvailable;
		}

		public void PrintNextPage(Graphics graphics, out bool isNextPageAvailable)
		{
			RectangleF newClipBounds = graphics.VisibleClipBounds;
			
			// The corrected bounds are used only to set the scaling. DrawPage below gets the
			// uncorrected VisibleClipBounds.
			newClipBounds = _XmlPenDrawing.CorrectPageSize(newClipBounds);
			_XmlPenDrawing.SetScalingFactor(graphics, newClipBounds);
			
			_XmlPenDrawing.DrawPage(graphics, graphics.VisibleClipBounds, out isNextPageAvailable);
		}
		#endregion
	}
}
