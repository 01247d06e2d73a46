// Stand-in for the OneClickPrint service contract (ZenbeFen.Components.CoDIABased.EH.OneClickPrint), written from this project's callers.
using System;

namespace ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services
{
	/// <summary>
	/// Orientation of a printed page.
	/// </summary>
	public enum PrintPageOrientation
	{
		Portrait,
		Landscape
	}

	/// <summary>
	/// Status of a print item as the print catalog reports it.
	/// </summary>
	public enum PrintStatus
	{
		Unknown,
		Initializing,
		Initialized,
		Restarting,
		Rejected,
		NotInitialized,
		Preparing,
		Printing,
		Failed,
		Completed,
		Canceled,
		Idle,
		Done,
		Error,
		Print,
		NoData
	}

	/// <summary>
	/// Identifies one item of a print catalog; two identifiers are equal when they stand for the
	/// same item.
	/// </summary>
	[Serializable]
	public class PrintItemIdentifier
	{
		private readonly Guid _Id;

		public PrintItemIdentifier()
		{
			_Id = Guid.NewGuid();
		}

		public override bool Equals(object obj)
		{
			PrintItemIdentifier other = obj as PrintItemIdentifier;
			return other != null && other._Id == _Id;
		}

		public override int GetHashCode()
		{
			return _Id.GetHashCode();
		}

		public override string ToString()
		{
			return _Id.ToString();
		}
	}

	/// <summary>
	/// Describes a control with which the user edits the configuration of a print item.
	/// </summary>
	[Serializable]
	public class PrintItemConfigurationControlInfo
	{
		private readonly string _AssemblyName;
		private readonly string _TypeName;

		public PrintItemConfigurationControlInfo(string assemblyName, string typeName)
		{
			_AssemblyName = assemblyName;
			_TypeName = typeName;
		}

		public string AssemblyName
		{
			get { return _AssemblyName; }
		}

		public string TypeName
		{
			get { return _TypeName; }
		}
	}

	/// <summary>
	/// How a print item is printed: selected or not, in colour or not, page orientation.
	/// </summary>
	[Serializable]
	public class OneClickPrintConfiguration : IDisposable
	{
		private bool _IsSelected;
		private bool _HasColors;
		private bool _ColorsChangeable;
		private bool _OrientationChangeable;
		private PrintPageOrientation _PrintPageOrientation;
		private PrintItemConfigurationControlInfo _ConfigurationControlInfo;

		public OneClickPrintConfiguration(bool isSelected, bool hasColors, bool colorsChangeable, bool orientationChangeable, PrintPageOrientation orientation)
			: this(isSelected, hasColors, colorsChangeable, orientationChangeable, orientation, null)
		{
		}

		public OneClickPrintConfiguration(bool isSelected, bool hasColors, bool colorsChangeable, bool orientationChangeable, PrintPageOrientation orientation, PrintItemConfigurationControlInfo configurationControlInfo)
		{
			_IsSelected = isSelected;
			_HasColors = hasColors;
			_ColorsChangeable = colorsChangeable;
			_OrientationChangeable = orientationChangeable;
			_PrintPageOrientation = orientation;
			_ConfigurationControlInfo = configurationControlInfo;
		}

		public bool IsSelected
		{
			get { return _IsSelected; }
			set { _IsSelected = value; }
		}

		public bool HasColors
		{
			get { return _HasColors; }
			set { _HasColors = value; }
		}

		public bool ColorsChangeable
		{
			get { return _ColorsChangeable; }
		}

		public bool OrientationChangeable
		{
			get { return _OrientationChangeable; }
		}

		public PrintPageOrientation PrintPageOrientation
		{
			get { return _PrintPageOrientation; }
			set { _PrintPageOrientation = value; }
		}

		public PrintItemConfigurationControlInfo ConfigurationControlInfo
		{
			get { return _ConfigurationControlInfo; }
		}

		public void Dispose()
		{
			_ConfigurationControlInfo = null;
		}

		/// <summary>A copy of the configuration (the control info is shared).</summary>
		public object Clone()
		{
			return new OneClickPrintConfiguration(_IsSelected, _HasColors, _ColorsChangeable, _OrientationChangeable, _PrintPageOrientation, _ConfigurationControlInfo);
		}
	}
}
