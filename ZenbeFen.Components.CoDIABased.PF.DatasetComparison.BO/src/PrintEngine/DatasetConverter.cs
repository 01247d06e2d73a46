/*
 * Flattens a comparison tree of two datasets into an in-memory DataSet that an XML print template
 * can read. The constructor builds four tables (RootMenu, Menu, Parameter, crystal) and adds the
 * single crystal header row. AddPrintData then appends a fixed block of dataset-information rows,
 * one RootMenu row per non-empty top-level menu, Menu rows for nested menus that hold parameters,
 * and Parameter rows. Rows are linked by generated GUID strings: Menu.ParentId points at a
 * RootMenu Id, and Parameter.MenuId points at either a Menu Id or a RootMenu Id. The Dataset
 * property hands out a copy, so callers must read it before Dispose releases the underlying
 * DataSet.
 */
using System;
using System.Data;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Filter;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine
{
	/// <summary>
	/// Description:	Converts the comparison tree into a dataset structure that 
	///			can be parsed by the XML pen.
	/// </summary>
	public class DatasetConverter : IDisposable
	{
		/// <summary>
		/// Saves the instance of the ResourceManager
		/// </summary>
		private IResourceManager _ResourceManager;

		/// <summary>
		/// Dataset holding the print information
		/// </summary>
		private DataSet _DataSet = null;

		#region Object management
		public DatasetConverter(IResourceManager resourceManager)
		{
			// Assigned before InitDataset runs, because InitDataset already calls
			// _ResourceManager.GetString for the crystal header row; swapping these two lines
			// would dereference a null field.
			_ResourceManager = resourceManager;

			InitDataset();
		}
		
		//-------------------------------------------------------------------------
		//		Dispose [IDisposable]											
		//-------------------------------------------------------------------------
	
		private bool _Disposed = false;
		
		/// <summary>
		/// Can be called more than once: a second call finds _Disposed set and leaves the
		/// already-null _DataSet alone.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// Take yourself off the Finalization queue
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Only the explicit path (disposing true) releases the DataSet, but _Disposed is set
		/// either way, so no later call disposes anything.
		/// </summary>
		private void Dispose(bool disposing)
		{
			// Lock object to be sure that the object will be disposed once
			lock(this)
			{
				if(disposing && !_Disposed)
				{
					_DataSet.Dispose();
					// After this, Dataset and AddPrintData would dereference null, so read Dataset
					// before disposing, as StartPrint in the print engine does.
					_DataSet = null;
				}
				_Disposed = true;
			}
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Copy print information from the comparison tree to the dataset.
		/// </summary>
		/// <param name="comparisonTreeContainer">Comparison tree container</param>
		/// <param name="showOnlyDifferences">Add only differences in tree node.</param>
		internal void AddPrintData(ComparisonTreeContainer comparisonTreeContainer, 
										bool showOnlyDifferences)
		{
			// The container must also carry at least two Datasets entries, since
			// fillDatasetInformationTables reads indexes 0 and 1 unconditionally.
			DbC.RequireParameterNotNull(this, comparisonTreeContainer);

			ComparisonTreeNode[] nodes = comparisonTreeContainer.TreeRootNode.Children;
			
			// The information block is written before any filtering, so it appears in every
			// print-out whether or not showOnlyDifferences is set; each call to AddPrintData
			// appends another such block and another empty RootMenu row.
			fillDatasetInformationTables(comparisonTreeContainer);

			// Show only differences?
			if( showOnlyDifferences )
			{
				ComparisonTreeFilter filter = new ComparisonTreeFilter();

				// Filter all not comparable menus and parameters
				nodes = filter.Filter(nodes, false, true, false, false);
			}
			
			// Print menu and parameters
			for(int i = 0; i < nodes.Length; i++)
			{
				// Top-level children are expected to be menus; the cast on the next line relies on
				// it.
				DbC.Assert( this, nodes[i] is ComparisonTreeNodeMenu, "Root menu has wrong type.");
				ComparisonTreeNodeMenu menu = nodes[i] as ComparisonTreeNodeMenu;

				// rootId stays empty for a menu with no children, and such a menu produces no rows
				// at all.
				string rootId = string.Empty;

				// Add menu and parameters recursively (Print job)
				if(menu.Children != null && menu.Children.Length > 0)
				{
					// The root menu's label goes into RootMenu.Text and is also passed as the
					// starting path for its submenus, so their FullPath values begin with it.
					addRootMenu(menu, ref rootId);
					
					for(int j = 0; j < menu.Children.Length; j++)
					{
						if(menu.Children[j] is ComparisonTreeNodeMenu)
						{
							// Add child menu
							addMenuRecursive(rootId, 
										menu.Children[j] as ComparisonTreeNodeMenu, 
										menu.ItemLabel);			
						}
						else if(menu.Children[j] is ComparisonTreeNodeParameter)
						{
							// Add child parameter
							string id;
							// Parameters directly under a root menu get the RootMenu Id as their
							// MenuId rather than a Menu Id; the generated parameter id is not used
							// further here.
							addParameter(rootId, 
										menu.Children[j] as ComparisonTreeNodeParameter, 
										out id);					
						}
					}
				}
			}
		}

		#endregion

		#region Dataset schema
		/// <summary>
		/// Initialize the dataset and create the table structure for the print out
		/// </summary>
		private void InitDataset()
		{
			// Table and column names set here are looked up by string throughout this class and
			// read by the XML pen template that consumes the copy, so a rename here must be
			// matched everywhere.
			this._DataSet = new DataSet();

			// Add table schema for the menu
			DataTable tableRootMenu = _DataSet.Tables.Add("RootMenu");
			tableRootMenu.Columns.Add("Id", typeof(string));
			tableRootMenu.Columns.Add("Text", typeof(string));
			
			// Map logical print structure to a flat dataset hierachical structure
	
			// Add table schema for the menu
			DataTable tableMenu = _DataSet.Tables.Add("Menu");
			tableMenu.Columns.Add("Id", typeof(string));
			tableMenu.Columns.Add("ParentId", typeof(string));
			// Menu parity is stored as the enum name, while Parameter parity is localized text
			// from GetParityIdentifier.
			tableMenu.Columns.Add("Parity", typeof(string));
			tableMenu.Columns.Add("Label", typeof(string));
			tableMenu.Columns.Add("FullPath", typeof(string));
		
			// Add table schema for the parameter
			DataTable tableParameter = _DataSet.Tables.Add("Parameter");
			tableParameter.Columns.Add("Id", typeof(string));
			tableParameter.Columns.Add("MenuId", typeof(string));
			tableParameter.Columns.Add("Parity", typeof(string));
			tableParameter.Columns.Add("Label", typeof(string));
			// The two value columns hold the first and second dataset's values in that order,
			// matching indexes 0 and 1 of the container's Datasets and of each parameter's
			// ComparisonDataValues.
			tableParameter.Columns.Add("1stValueUnit", typeof(string));
			tableParameter.Columns.Add("2ndValueUnit", typeof(string));
			
			// Add table schema for the crystal information
			DataTable tableCrystal = _DataSet.Tables.Add("crystal");
			tableCrystal.Columns.Add("dataset1label", typeof(string));
			tableCrystal.Columns.Add("dataset2label", typeof(string));
			tableCrystal.Columns.Add("legend", typeof(string));

			// Add legend
			DataRow newLegendRow = tableCrystal.NewRow();
			newLegendRow["dataset1label"] = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.HeaderDataset1", "deea36b7-e04a-401d-9d47-6c63e47a4582", "Dataset 1", "Column header string for dataset 1.", new object[0])); 
			newLegendRow["dataset2label"] = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.HeaderDataset2", "5bdd8f6f-85da-4736-9812-55605f14491a", "Dataset 2", "Column header string for dataset 2.", new object[0]));

			// This is the only crystal row; AddPrintData never touches this table, so repeated
			// calls don't duplicate the headers.
			tableCrystal.Rows.Add(newLegendRow);
		}
	
		/// <summary>
		/// Fill the datasettables with the dataset information of the datset
		/// the root menu and the comparison menu
		/// </summary>
		/// <param name="comparisonTreeContainer">Comparison tree container</param>
		private void fillDatasetInformationTables(ComparisonTreeContainer comparisonTreeContainer)
		{
			// Each call creates a fresh RootMenu row with empty Text that serves only as parent of
			// the fixed information menu.
			string newRootMenuId = Guid.NewGuid().ToString();

			// Add root menu
			DataTable tableRootMenu = _DataSet.Tables["RootMenu"];
			DataRow newRootMenuRow = tableRootMenu.NewRow();
			newRootMenuRow["Id"] = newRootMenuId;
			newRootMenuRow["Text"] = string.Empty;
			tableRootMenu.Rows.Add(newRootMenuRow);
			
			// Add fixed menu for datasets information
			string newMenuId = Guid.NewGuid().ToString();

			DataTable tableMenu = _DataSet.Tables["Menu"];
			DataRow newMenuRow = tableMenu.NewRow();
			// Links the information menu to the empty root row just added; its Parity column is
			// left unset.
			newMenuRow["ParentId"] = newRootMenuId;
			newMenuRow["Id"] = newMenuId;
			// Hard coded !!!
			string label = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.MenuCmpParameterLabel", "102b44d8-0f64-4499-8af1-c0a174757172", "Comparison parameters", "Display name for Comparison parameters menu", new object[0]));
			newMenuRow["Label"] = label;
			// Label and FullPath are the same string because this menu has no parent menu path.
			newMenuRow["FullPath"] = label;
			tableMenu.Rows.Add(newMenuRow);

			DataTable tableParameter = _DataSet.Tables["Parameter"];

			// Dataset type
			DataRow newParameterRow = tableParameter.NewRow();
			// All seven information rows share newMenuId, so they print under that one menu;
			// Parity is blank because these rows are descriptive fields, not compared values.
			newParameterRow["MenuId"] = newMenuId;
			newParameterRow["Id"] = Guid.NewGuid().ToString();
			newParameterRow["Parity"] = string.Empty;
			newParameterRow["Label"] = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.ParameterLabel.DatasetType", "5fd89593-2504-4170-9048-edfc205f1b73", "Dataset type", "Label for dataset info parameter dataset type.", new object[0])); 
			// Dataset index 0 fills the first value column and index 1 the second, as in every row
			// of this block.
			newParameterRow["1stValueUnit"] = GetDatasetTypeIdentifier(comparisonTreeContainer.Datasets[0]);
			newParameterRow["2ndValueUnit"] = GetDatasetTypeIdentifier(comparisonTreeContainer.Datasets[1]);
			
			tableParameter.Rows.Add(newParameterRow);

			// Recording time
			newParameterRow = tableParameter.NewRow();
			newParameterRow["MenuId"] = newMenuId;
			newParameterRow["Id"] = Guid.NewGuid().ToString();
			newParameterRow["Parity"] = string.Empty;
			newParameterRow["Label"] = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.ParameterLabel.RecordingTime", "ed674317-3a85-456d-a8fa-f69e7245bd0d", "Recording time", "Label for dataset info parameter recording time.", new object[0])); 
			// For file datasets this is the file's last write time; see GetDatasetRecordingTime.
			newParameterRow["1stValueUnit"] = GetDatasetRecordingTime(comparisonTreeContainer.Datasets[0]);
			newParameterRow["2ndValueUnit"] = GetDatasetRecordingTime(comparisonTreeContainer.Datasets[1]);
			
			tableParameter.Rows.Add(newParameterRow);

			// Device tag
			newParameterRow = tableParameter.NewRow();
			newParameterRow["MenuId"] = newMenuId;
			newParameterRow["Id"] = Guid.NewGuid().ToString();
			newParameterRow["Parity"] = string.Empty;
			newParameterRow["Label"] = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.ParameterLabel.DeviceTag", "942e6381-d9e9-4ae5-9076-b26aeda3d92b", "Device tag", "Label for dataset info parameter device tag.", new object[0])); 
			// Device fields go through GetDatasetInfoString, so a null field is written as an
			// empty string.
			newParameterRow["1stValueUnit"] = GetDatasetInfoString(comparisonTreeContainer.Datasets[0].DeviceTag);
			newParameterRow["2ndValueUnit"] = GetDatasetInfoString(comparisonTreeContainer.Datasets[1].DeviceTag);
			
			tableParameter.Rows.Add(newParameterRow);		

			// Device name
			newParameterRow = tableParameter.NewRow();
			newParameterRow["MenuId"] = newMenuId;
			newParameterRow["Id"] = Guid.NewGuid().ToString();
			newParameterRow["Parity"] = string.Empty;
			newParameterRow["Label"] = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.ParameterLabel.DeviceName", "7885abbb-6dbd-499a-aa72-7272bdf91210", "Device name", "Label for dataset info parameter device name.", new object[0])); 
			newParameterRow["1stValueUnit"] = GetDatasetInfoString(comparisonTreeContainer.Datasets[0].DeviceName);
			newParameterRow["2ndValueUnit"] = GetDatasetInfoString(comparisonTreeContainer.Datasets[1].DeviceName);
			
			tableParameter.Rows.Add(newParameterRow);		
			
			// Device type
			newParameterRow = tableParameter.NewRow();
			newParameterRow["MenuId"] = newMenuId;
			newParameterRow["Id"] = Guid.NewGuid().ToString();
			newParameterRow["Parity"] = string.Empty;
			newParameterRow["Label"] = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.ParameterLabel.DeviceType", "9f47d255-bbe1-4158-8a65-51454789fdb3", "Device type", "Label for dataset info parameter device type.", new object[0])); 
			newParameterRow["1stValueUnit"] = GetDatasetInfoString(comparisonTreeContainer.Datasets[0].DeviceType);
			newParameterRow["2ndValueUnit"] = GetDatasetInfoString(comparisonTreeContainer.Datasets[1].DeviceType);
			
			tableParameter.Rows.Add(newParameterRow);		

			// Device revision
			newParameterRow = tableParameter.NewRow();
			newParameterRow["MenuId"] = newMenuId;
			newParameterRow["Id"] = Guid.NewGuid().ToString();
			newParameterRow["Parity"] = string.Empty;
			newParameterRow["Label"] = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.ParameterLabel.DeviceRev", "2d7cbea7-d214-498f-9cf5-79266b91f5bc", "Device revision", "Label for dataset info parameter device revision", new object[0])); 
			newParameterRow["1stValueUnit"] = GetDatasetInfoString(comparisonTreeContainer.Datasets[0].DeviceRev);
			newParameterRow["2ndValueUnit"] = GetDatasetInfoString(comparisonTreeContainer.Datasets[1].DeviceRev);
			
			tableParameter.Rows.Add(newParameterRow);		

			// Firmware version
			newParameterRow = tableParameter.NewRow();
			newParameterRow["MenuId"] = newMenuId;
			newParameterRow["Id"] = Guid.NewGuid().ToString();
			newParameterRow["Parity"] = string.Empty;
			newParameterRow["Label"] = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.ParameterLabel.FwVers", "73a65fe6-399d-46a5-acf3-a84b8af0e1dd", "Firmware version", "Label for dataset info parameter firmware version", new object[0])); 
			newParameterRow["1stValueUnit"] = GetDatasetInfoString(comparisonTreeContainer.Datasets[0].ENP_FwVers);
			newParameterRow["2ndValueUnit"] = GetDatasetInfoString(comparisonTreeContainer.Datasets[1].ENP_FwVers);
			
			tableParameter.Rows.Add(newParameterRow);		
		}
		#endregion
		#region Data conversation helper functions
		/// <summary>
		/// Convert a string into an empty string in case the string is null.
		/// </summary>
		private string GetDatasetInfoString(string value)
		{
			// Returns the value unchanged, or string.Empty when it is null.
			string result = string.Empty;

			if(value != null)
			{
				result = value;
			}
			return result;
		}


		/// <summary>
		/// For file datasets return the last write time instead of the recording time.
		/// </summary>
		/// <param name="metaInfo">Dataset information structure</param>
		/// <returns>String for the recording time or the last write time</returns>
		private string GetDatasetRecordingTime(DatasetMetaInformation metaInfo)
		{
			string result = string.Empty;

			// The runtime type is tested before DatasetType, so a file dataset never reaches the
			// TimeRead branch.
			if( metaInfo is FileDatasetMetaInformation )
			{
				result = ((FileDatasetMetaInformation)metaInfo).LastWriteTime;
			}
			else if( metaInfo.DatasetType == DatasetMetaInformation.EDatasetType.Online ||
					 metaInfo.DatasetType == DatasetMetaInformation.EDatasetType.Offline)
			{
				// Online and offline datasets use TimeRead as rendered by its own ToString.
				result = metaInfo.TimeRead.ToString();
			}
			else
			{
				// Any other dataset type goes to DbC.Fail; if that call returns, the empty string
				// is used.
				DbC.Fail(this, "Wrong type for dataset.");
			}
			return result;
		}


		/// <summary>
		/// Return a descriptive identifier for the dataset type. For file 
		/// dataset the filename is added.
		/// </summary>
		private string GetDatasetTypeIdentifier(DatasetMetaInformation metaInfo)
		{
			string result = string.Empty;

			if( metaInfo is FileDatasetMetaInformation )
			{
				string fileName = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.ParameterDatasetType.File", "197aaa4e-c3b1-49d0-bf10-f6735825488f", "File:", "Indicates the origin of the dataset for file dataset", new object[0]));
				// Example: a file dataset whose Name is "a.ds" yields the localized prefix, a
				// space and the name, which with the default text reads "File: a.ds".
				result = fileName + " " + ((FileDatasetMetaInformation)metaInfo).Name;
			}
			else if(metaInfo.DatasetType == DatasetMetaInformation.EDatasetType.Online)
			{
				result = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.ParameterDatasetType.Online", "d0f0cdd6-e2fe-487f-8527-7103839e2e82", "Online dataset", "Indicates the origin of the dataset for online dataset", new object[0])); 
			}
			else if(metaInfo.DatasetType == DatasetMetaInformation.EDatasetType.Offline)
			{
				result = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.ParameterDatasetType.Offline", "a6bfe0d6-3cea-40e4-936a-c3faf521168f", "Offline dataset", "Indicates the origin of the dataset for offline dataset", new object[0])); 
			}
			else
			{
				DbC.Fail(this, "Wrong type for dataset.");
			}
			return result;
		}

		/// <summary>
		/// Convert the parity state from an enumeration to a descriptive text
		/// </summary>
		private string GetParityIdentifier(ComparisonTreeNode.ParityState parityState)
		{
			// Starts empty so that Equal, and any state not listed in the switch, produce a blank
			// parity cell; only the three differing states get localized text.
			string result = string.Empty;

			switch(parityState)
			{
				case ComparisonTreeNode.ParityState.NotEqual : 
					result = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.ParameterParity.NotEqual", "35f58b97-272d-4473-9fdc-73d5fca19b3e", "not equal", "Indicates parity as text string for not equal parameters in print out.", new object[0]));
					break;
				case ComparisonTreeNode.ParityState.NotComparable : 
					result = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.ParameterParity.NotComparable", "71f3e814-fa8f-4000-bedf-8459d28a9362", "not comparable", "Indicates parity as text string for not comparable parameters in print out.", new object[0]));
					break;
				case ComparisonTreeNode.ParityState.Dynamic : 
					result = _ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.Resources.Strings", "Print.ParameterParity.Dynamic", "e0f7e947-f66c-43e8-b85f-f7c8b4a88b4d", "dynamic", "Indicates parity as text string for dynamic parameters in print out.", new object[0]));
					break;
				case ComparisonTreeNode.ParityState.Equal :
				default :
					break;
			}
			return result;
		}
		#endregion
		#region Helper functions for tree conversation
		/// <summary>
		/// Add a menu with its child menus and parameters to the dataset.
		/// </summary>
		/// <param name="parentMenuId">Id of the parent menu</param>
		/// <param name="menu">Menu to add</param>
		/// <param name="fullMenuPath">Path of the parent menus</param>
		private bool addMenuRecursive(string parentMenuId, 
										ComparisonTreeNodeMenu menu, 
										string fullMenuPath)
		{
			// Add /
			if(fullMenuPath != string.Empty)
			{
				// Appends this menu's label with " / ": for root "Setup", child "Basic" and
				// grandchild "Units", the grandchild's FullPath becomes "Setup / Basic / Units".
				fullMenuPath = fullMenuPath + " / " + menu.ItemLabel;
			}
			else
			{
				// An empty incoming path, for example from a root menu with an empty label, makes
				// this menu's own label the whole path.
				fullMenuPath = menu.ItemLabel;
			}

			string menuId;
			// menuId stays empty when addMenu skips the row because this menu has no direct
			// parameters.
			bool result = addMenu(parentMenuId, fullMenuPath, menu, out menuId);

			if( result && menu.Children.Length > 0 )
			{
				string id;

				foreach(ComparisonTreeNode childNode in menu.Children)			
				{
					if(childNode is ComparisonTreeNodeMenu)
					{
						// Submenus receive the same parentMenuId this call received, so every
						// nested Menu row points to the RootMenu Id from AddPrintData; nesting
						// shows only through FullPath.
						result = addMenuRecursive(parentMenuId, childNode as ComparisonTreeNodeMenu, 
									fullMenuPath);
					}
					else if(childNode is ComparisonTreeNodeParameter)
					{
						// addMenu always writes a row when a direct parameter exists, so menuId is
						// non-empty whenever this branch runs.
						result = addParameter(menuId, childNode as ComparisonTreeNodeParameter, out id);					
					}
				}
			}
			// The value returned is the last child's result, or addMenu's result if the menu had
			// no children; AddPrintData does not read it.
			return result;
		}

		private bool addRootMenu(ComparisonTreeNodeMenu menu, ref string Id)
		{
			// Returns false and leaves Id unchanged only if the RootMenu table is missing, which
			// InitDataset prevents; ref lets the caller's rootId receive the new GUID.
			bool result = false;
	
			DataTable rootMenu = _DataSet.Tables["RootMenu"];
	
			if(rootMenu != null)
			{
				// A new GUID per call, so two root menus with the same label still get distinct
				// rows.
				Id = Guid.NewGuid().ToString();
				DataRow newRow = rootMenu.NewRow();
				
				// No standard text needed for root menu
				newRow["Text"] =  menu.ItemLabel;
				newRow["Id"] = Id;
				 
				rootMenu.Rows.Add(newRow);
				result = true;
			}
			return result;
		}

		private bool addMenu(string parentMenuId, string fullMenuPath, ComparisonTreeNodeMenu menu, 
								out string Id)
		{
			// Returns true both when a row is written and when the menu is skipped for lacking
			// direct parameters; false only if the DataSet or Menu table is missing.
			bool result = false;
			
	
			// Id stays empty unless a row is actually written.
			Id = string.Empty;

			// Only add menu if any parameters are added to print!
			if(hasParameters(menu))
			{
				if(_DataSet != null)
				{
					DataTable menuTable = _DataSet.Tables["Menu"];
	
					if(menuTable != null)
					{
						Id = Guid.NewGuid().ToString();

						DataRow newRow = menuTable.NewRow();
						newRow["Id"] = Id;
						newRow["ParentId"] = parentMenuId;
						newRow["Parity"] = menu.Parity.ToString();
						newRow["Label"] = menu.ItemLabel;
						newRow["FullPath"] = fullMenuPath;
					 
						menuTable.Rows.Add(newRow);
						result = true;
					}
				}
			}
			else
			{
				// Only better than false as a result if no parameter are added
				result = true;
			}
			return result;
		}
	
		private bool hasParameters(ComparisonTreeNodeMenu menu)
		{
			// Looks only at direct children and stops at the first parameter: a menu whose
			// parameters all sit in submenus returns false and gets no Menu row, while its
			// submenus are still processed by addMenuRecursive.
			DbC.RequireParameterNotNull(this, menu);

			bool result = false;

			foreach(ComparisonTreeNode child in menu.Children)
			{
				if(child is ComparisonTreeNodeParameter)
				{
					result = true;
					break;
				}
			}
			return result;
		}

		private bool addParameter(string parentMenuId, 
										ComparisonTreeNodeParameter parameter, 
										out string Id)
		{
			bool result = false;
	
			Id = string.Empty;

			DataTable parameterTable = _DataSet.Tables["Parameter"];

			if(parameterTable != null)
			{
				// Every parameter passed in gets a row; any filtering has already happened in
				// AddPrintData.
				Id = Guid.NewGuid().ToString();

				DataRow newRow = parameterTable.NewRow();
				newRow["Id"] = Id;
				newRow["MenuId"] = parentMenuId;
				// Equal parameters get an empty Parity cell; see GetParityIdentifier.
				newRow["Parity"] = GetParityIdentifier(parameter.Parity);
				newRow["Label"] = parameter.ItemLabel;
				// Each parameter must carry at least two comparison values; index 0 goes to the
				// first value column and index 1 to the second, each as its ToString text.
				newRow["1stValueUnit"] = parameter.ComparisonDataValues[0].ToString();
				newRow["2ndValueUnit"] = parameter.ComparisonDataValues[1].ToString();
				
				parameterTable.Rows.Add(newRow);
				result = true;
			}
			return result;
		}
		#endregion
	
        #region Properties

		/// <summary>
		/// Print dataset
		/// </summary>
		public DataSet Dataset
		{
			// Returns DataSet.Copy, which copies schema and rows, so the caller can keep the
			// result after this converter is disposed; each read makes a new copy, and reading
			// after Dispose fails because _DataSet is null.
			get { return _DataSet.Copy(); }
		}
        #endregion
    }
}
