using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Xml;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;

using LORVINOR.CoDIA.HistoROM.BO.Data.Types;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;

using PrireLin.DataTypes.Implementations;

namespace LORVINOR.CoDIA.HistoROM.BO.Data.Processors
{
	/// <summary>
	/// Access to the HistoROM description (HR description) of a device: the XML file the port's
	/// "SpecificConfigurationFile" attribute names. It gives the arguments and parameters of the
	/// binary transfer that reads the HistoROM from the device, the parameters of the event filter,
	/// the channel input selectors, the trend units, the device identification and the software
	/// option, the default view, extra labels and the folder of the HistoROM files.
	/// </summary>
	/// <remarks>
	/// Form of the description (all elements optional):
	/// <code>
	/// &lt;HRDescription&gt;
	///   &lt;MainFolder path="HistoROM" /&gt;
	///   &lt;Arguments file="commadapter description"&gt; &lt;Argument name=".."&gt;&lt;Literal value=".." type="uint1|uint2|uint4|bool|string" /&gt;&lt;/Argument&gt; &lt;/Arguments&gt;
	///   &lt;Parameters&gt; &lt;Parameter name="argument name" /&gt; &lt;/Parameters&gt;
	///   &lt;Filter parameter=".." /&gt;
	///   &lt;InputSelector alias=".." parameter=".." /&gt;
	///   &lt;Device tag="paramDeviceTag|paramDeviceType|paramDeviceOrderCode|paramDeviceSerialNumber" parameter=".." /&gt;
	///   &lt;Unit channel="1..4" parameter=".." userUnit="unit value" offset="number or parameter" factor="number or parameter" format=".." /&gt;
	///   &lt;SoftwareOption parameter=".." enumList=".." label=".." bit="0x.." /&gt;
	///   &lt;DefaultView rangeMinX=".." rangeMaxX=".." rangeMinY1=".." rangeMaxY1=".." ... /&gt;
	///   &lt;Label id=".." text=".." /&gt;
	/// &lt;/HRDescription&gt;
	/// </code>
	/// Parameter names not given by their own element are taken from the argument of the same purpose
	/// (e.g. the input selector alias, "paramSPVFilterOptions", "paramSWOptionEnabledOverview").
	/// </remarks>
	public class HRDescriptionHandler : IDisposable
	{
		/// <summary>Number of trend channels.</summary>
		private const int ChannelCount = 4;

		/// <summary>The description, null when it could not be read.</summary>
		private XmlDocument description;

		/// <summary>The directory of the description (base of relative file names in it).</summary>
		private string descriptionDirectory;

		/// <summary>Read identifier of the HistoROM transfer.</summary>
		private Guid invokeId;

		/// <summary>The request of the HistoROM transfer.</summary>
		private CaBinaryTransferRequestDataRead requestData;

		/// <summary>
		/// Initializes a new instance of the HRDescriptionHandler class and reads the description.
		/// </summary>
		/// <param name="specificConfigurationFile">The description file (relative names from the application folder).</param>
		public HRDescriptionHandler(string specificConfigurationFile)
		{
			Log.Notice(this, "MethodEnter: HRDescriptionHandler(" + specificConfigurationFile + ")");

			invokeId = Guid.NewGuid();
			description = LoadDescription(specificConfigurationFile);
			requestData = CreateRequestData();
		}

		/// <summary>
		/// Read identifier of the HistoROM transfer.
		/// </summary>
		public Guid InvokeId
		{
			get { return invokeId; }
		}

		/// <summary>
		/// The request of the HistoROM transfer: the arguments and parameters of the description and
		/// one HistoROM property set.
		/// </summary>
		public CaBinaryTransferRequestData RequestData
		{
			get { return requestData; }
		}

		#region Detectors

		/// <summary>
		/// The unit parameter of each trend channel (four entries, an empty string for a channel without one).
		/// </summary>
		public ArrayList DetectUnitParameter(HistoROMBODataContainer container)
		{
			ArrayList units = new ArrayList();

			for (int channel = 1; channel <= ChannelCount; channel++)
			{
				XmlElement unit = GetUnitElement(channel);
				units.Add((unit != null) ? unit.GetAttribute("parameter") : string.Empty);
			}

			return units;
		}

		/// <summary>
		/// The parameter of the event filter, null if not given.
		/// </summary>
		public string DetectFilterParameter()
		{
			return GetParameter("Filter", null, null, "paramSPVFilterOptions");
		}

		/// <summary>
		/// The parameter of a channel input selector (or of the trend clear and interval) by its alias,
		/// null if not given.
		/// </summary>
		public string DetectInputSelectorParameter(string alias)
		{
			return GetParameter("InputSelector", "alias", alias, alias);
		}

		/// <summary>
		/// The offset and factor of each trend channel, in pairs (offset, factor) for the four channels:
		/// a channel whose current unit is the user unit of its description takes the offset and factor
		/// given there (a number, or the name of the parameter holding it); the others take 0 and 1.
		/// The format of a unit goes to the channel's curve. An empty list when no channel has a unit.
		/// </summary>
		public ArrayList DetectOffsetFactorOfUnitAndFormat(BoHistoROMCurveData[] allCurves, ArrayList unitParameters, out LocalizedString errorMessage)
		{
			errorMessage = null;
			ArrayList offsetsFactors = new ArrayList();
			bool hasUnit = false;

			for (int channel = 1; channel <= ChannelCount; channel++)
			{
				XmlElement unit = GetUnitElement(channel);
				BoHistoROMCurveData curve = ((allCurves != null) && (allCurves.Length >= channel)) ? allCurves[channel - 1] : null;
				object offset = 0.0f;
				object factor = 1.0f;

				if (unit != null)
				{
					hasUnit = true;
					string userUnit = unit.GetAttribute("userUnit");

					if ((curve != null) && (userUnit.Length > 0) && (userUnit == curve.CurveUnit))
					{
						offset = ToNumberOrParameter(unit.GetAttribute("offset"), 0.0f);
						factor = ToNumberOrParameter(unit.GetAttribute("factor"), 1.0f);
					}

					if ((curve != null) && (unit.GetAttribute("format").Length > 0))
					{
						curve.FormatStringUnit = unit.GetAttribute("format");
					}
				}

				offsetsFactors.Add(offset);
				offsetsFactors.Add(factor);
			}

			if (!hasUnit)
			{
				offsetsFactors.Clear();
			}

			if (description == null)
			{
				errorMessage = HistoROMBoResources.ErrorMessages.HRDescriptionErrors.DescriptionNotRead;
			}

			return offsetsFactors;
		}

		/// <summary>The parameter of the device tag.</summary>
		public string DetectDeviceTagParameter()
		{
			return GetDeviceParameter("paramDeviceTag");
		}

		/// <summary>The parameter of the device type.</summary>
		public string DetectDeviceTypeParameter()
		{
			return GetDeviceParameter("paramDeviceType");
		}

		/// <summary>The parameter of the order code.</summary>
		public string DetectOrderCodeParameter()
		{
			return GetDeviceParameter("paramDeviceOrderCode");
		}

		/// <summary>The parameter of the serial number.</summary>
		public string DetectSerialNumberParameter()
		{
			return GetDeviceParameter("paramDeviceSerialNumber");
		}

		/// <summary>
		/// The parameter of a device identification (by its tag), null if not given.
		/// </summary>
		public string GetDeviceParameter(string paramType)
		{
			return GetParameter("Device", "tag", paramType, null);
		}

		#endregion

		#region Default data

		/// <summary>
		/// Fills the container with the defaults of the description: the default view and the labels
		/// that are missing. An error message when the description could not be read (the container
		/// then gets an empty default view).
		/// </summary>
		public void CreateDefaultData(HistoROMBODataContainer container, out LocalizedString errorMessage)
		{
			DbC.RequireParameterNotNull(this, container);
			errorMessage = null;

			BoHistoROMView view = new BoHistoROMView();
			XmlElement defaultView = GetElement("DefaultView");

			if (defaultView != null)
			{
				view.RangeMinX = view.ViewRangeMinX = ToSingle(defaultView.GetAttribute("rangeMinX"), 0.0f);
				view.RangeMaxX = view.ViewRangeMaxX = ToSingle(defaultView.GetAttribute("rangeMaxX"), 0.0f);
				view.RangeMinY1 = view.ViewRangeMinY1 = ToSingle(defaultView.GetAttribute("rangeMinY1"), 0.0f);
				view.RangeMaxY1 = view.ViewRangeMaxY1 = ToSingle(defaultView.GetAttribute("rangeMaxY1"), 0.0f);
				view.RangeMinY2 = view.ViewRangeMinY2 = ToSingle(defaultView.GetAttribute("rangeMinY2"), 0.0f);
				view.RangeMaxY2 = view.ViewRangeMaxY2 = ToSingle(defaultView.GetAttribute("rangeMaxY2"), 0.0f);
				view.RangeMinY3 = view.ViewRangeMinY3 = ToSingle(defaultView.GetAttribute("rangeMinY3"), 0.0f);
				view.RangeMaxY3 = view.ViewRangeMaxY3 = ToSingle(defaultView.GetAttribute("rangeMaxY3"), 0.0f);
				view.RangeMinY4 = view.ViewRangeMinY4 = ToSingle(defaultView.GetAttribute("rangeMinY4"), 0.0f);
				view.RangeMaxY4 = view.ViewRangeMaxY4 = ToSingle(defaultView.GetAttribute("rangeMaxY4"), 0.0f);
			}

			container.DefaultViewData = view;
			container.ViewRangeMinX = view.ViewRangeMinX;

			if (description != null)
			{
				foreach (XmlElement label in description.DocumentElement.GetElementsByTagName("Label"))
				{
					string id = label.GetAttribute("id");

					if ((id.Length > 0) && !container.LabelsAndCaptions.Contains(id))
					{
						container.LabelsAndCaptions.Add(id, label.GetAttribute("text"));
					}
				}
			}
			else
			{
				errorMessage = HistoROMBoResources.ErrorMessages.HRDescriptionErrors.DescriptionNotRead;
			}
		}

		/// <summary>
		/// The folder of the HistoROM files: the description's main folder (relative to the user's
		/// documents), by default "HistoROM" there.
		/// </summary>
		public string GetMainFolderPath()
		{
			XmlElement mainFolder = GetElement("MainFolder");
			string path = (mainFolder != null) ? mainFolder.GetAttribute("path") : string.Empty;

			if (path.Length == 0)
			{
				path = "HistoROM";
			}

			if (!Path.IsPathRooted(path))
			{
				path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), path);
			}

			return path;
		}

		#endregion

		#region Software option

		/// <summary>The bit of the software option in its parameter.</summary>
		public uint GetSoftwareOptionActivationBit()
		{
			XmlElement option = GetElement("SoftwareOption");
			string bit = (option != null) ? option.GetAttribute("bit") : string.Empty;
			uint value;

			if (bit.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
			{
				return uint.TryParse(bit.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value) ? value : 0;
			}

			return uint.TryParse(bit, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
		}

		/// <summary>The parameter telling which software options are enabled.</summary>
		public string GetSoftwareOptionParameter()
		{
			return GetSoftwareOptionAttribute("parameter", "paramSWOptionEnabledOverview");
		}

		/// <summary>The parameter listing the software options.</summary>
		public string GetSoftwareOptionParameterEnumList()
		{
			return GetSoftwareOptionAttribute("enumList", "paramSWOptionEnabledOverviewBitEnumList");
		}

		/// <summary>The label of the software option.</summary>
		public string GetSoftwareOptionLabel()
		{
			return GetSoftwareOptionAttribute("label", null);
		}

		#endregion

		/// <summary>
		/// Releases the description.
		/// </summary>
		public void Dispose()
		{
			description = null;

			if (requestData != null)
			{
				requestData.Dispose();
				requestData = null;
			}
		}

		#region Helpers

		/// <summary>
		/// Reads the description; null (with a log entry) when it is missing or not well formed.
		/// </summary>
		private XmlDocument LoadDescription(string fileName)
		{
			if ((fileName == null) || (fileName.Length == 0))
			{
				Log.Warn(this, "No HR description given.");
				return null;
			}

			string path = fileName;

			if (!Path.IsPathRooted(path) && !File.Exists(path))
			{
				path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
			}

			try
			{
				XmlDocument document = new XmlDocument();
				document.Load(path);
				descriptionDirectory = Path.GetDirectoryName(Path.GetFullPath(path));
				return document;
			}
			catch (Exception e)
			{
				Log.Warn(this, "The HR description " + fileName + " could not be read.", e);
				return null;
			}
		}

		/// <summary>
		/// The request of the HistoROM transfer: the arguments (those of the referenced file first, then
		/// the description's own), the parameters and one HistoROM property set.
		/// </summary>
		private CaBinaryTransferRequestDataRead CreateRequestData()
		{
			CaBinaryTransferRequestDataRead request = new CaBinaryTransferRequestDataRead();
			Hashtable arguments = new Hashtable();
			ArrayList parameters = new ArrayList();
			XmlElement argumentsElement = GetElement("Arguments");

			if (argumentsElement != null)
			{
				string file = argumentsElement.GetAttribute("file");

				if (file.Length > 0)
				{
					try
					{
						XmlDocument referenced = new XmlDocument();
						referenced.Load(Path.IsPathRooted(file) ? file : Path.Combine(descriptionDirectory, file));
						ReadArguments(referenced.DocumentElement, arguments);
					}
					catch (Exception e)
					{
						Log.Warn(this, "The arguments file " + file + " could not be read.", e);
					}
				}

				ReadArguments(argumentsElement, arguments);
			}

			if (description != null)
			{
				foreach (XmlElement parameter in description.DocumentElement.GetElementsByTagName("Parameter"))
				{
					parameters.Add(parameter.GetAttribute("name"));
				}
			}

			request.Arguments = arguments;
			request.Parameters = (string[])parameters.ToArray(typeof(string));
			((CaBinaryTransferRequestData)request).Add(new CaBinaryTransferPropertySetHistoRom());

			return request;
		}

		/// <summary>
		/// Adds the Argument elements below the element to the arguments, typed as their Literal says.
		/// </summary>
		private static void ReadArguments(XmlElement root, Hashtable arguments)
		{
			if (root == null)
			{
				return;
			}

			foreach (XmlElement argument in root.GetElementsByTagName("Argument"))
			{
				XmlNodeList literals = argument.GetElementsByTagName("Literal");

				if (literals.Count == 0)
				{
					continue;
				}

				XmlElement literal = (XmlElement)literals[0];
				string value = literal.GetAttribute("value");
				object typed;

				switch (literal.GetAttribute("type"))
				{
					case "uint1": typed = Convert.ToByte(value, CultureInfo.InvariantCulture); break;
					case "uint2": typed = Convert.ToUInt16(value, CultureInfo.InvariantCulture); break;
					case "uint4": typed = Convert.ToUInt32(value, CultureInfo.InvariantCulture); break;
					case "bool": typed = Convert.ToBoolean(value, CultureInfo.InvariantCulture); break;
					default: typed = value; break;
				}

				arguments[argument.GetAttribute("name")] = typed;
			}
		}

		/// <summary>
		/// The first element of the name in the description, null if none.
		/// </summary>
		private XmlElement GetElement(string name)
		{
			if (description == null)
			{
				return null;
			}

			XmlNodeList elements = description.DocumentElement.GetElementsByTagName(name);
			return (elements.Count > 0) ? (XmlElement)elements[0] : null;
		}

		/// <summary>
		/// The unit element of a channel, null if none.
		/// </summary>
		private XmlElement GetUnitElement(int channel)
		{
			if (description != null)
			{
				foreach (XmlElement unit in description.DocumentElement.GetElementsByTagName("Unit"))
				{
					if (unit.GetAttribute("channel") == channel.ToString(CultureInfo.InvariantCulture))
					{
						return unit;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// The parameter attribute of the element of the name (whose key attribute has the key, if
		/// given), else the argument of the fallback name, else null.
		/// </summary>
		private string GetParameter(string elementName, string keyAttribute, string key, string fallbackArgument)
		{
			if (description != null)
			{
				foreach (XmlElement element in description.DocumentElement.GetElementsByTagName(elementName))
				{
					if ((keyAttribute == null) || (element.GetAttribute(keyAttribute) == key))
					{
						string parameter = element.GetAttribute("parameter");

						if (parameter.Length > 0)
						{
							return parameter;
						}
					}
				}
			}

			if ((fallbackArgument != null) && (requestData != null))
			{
				return requestData.Arguments[fallbackArgument] as string;
			}

			return null;
		}

		/// <summary>
		/// An attribute of the software option, else the argument of the fallback name.
		/// </summary>
		private string GetSoftwareOptionAttribute(string attribute, string fallbackArgument)
		{
			XmlElement option = GetElement("SoftwareOption");

			if ((option != null) && (option.GetAttribute(attribute).Length > 0))
			{
				return option.GetAttribute(attribute);
			}

			if ((fallbackArgument != null) && (requestData != null))
			{
				return requestData.Arguments[fallbackArgument] as string;
			}

			return string.Empty;
		}

		/// <summary>
		/// A number as float, else the text itself (a parameter name), else the default.
		/// </summary>
		private static object ToNumberOrParameter(string text, float defaultValue)
		{
			float value;

			if ((text == null) || (text.Length == 0))
			{
				return defaultValue;
			}

			if (float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
			{
				return value;
			}

			return text;
		}

		private static float ToSingle(string text, float defaultValue)
		{
			float value;
			return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
		}

		#endregion
	}
}
