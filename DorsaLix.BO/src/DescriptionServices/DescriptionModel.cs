/*
 * Builds the root of the description tree and resolves localized text. Initialize reads the root's
 * schemaVersion attribute and wraps it, the satellite loader and the namespace manager in one
 * environment shared by the whole tree. Root stays null until Initialize runs. SetCulture stores
 * the culture and raises LocalizationAvailable.
 */
using System;
using System.Xml;
using System.Globalization;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;


namespace DorsaLix.BO.DescriptionServices
{
	/// <summary>
	/// 	<para>The root element for the device description DOM.</para>
	/// </summary>
	public class DescriptionModel 
	{
		public DescriptionModel()
		{
		}

		
		public void Initialize(XmlElement rootDomNode, IDescriptionSatelliteLoader satelliteLoader, XmlNamespaceManager nsm)
		{
			VersionNumberDesc version = new VersionNumberDesc(
				rootDomNode.GetAttribute("schemaVersion")
				);
			DescEnvironment env = new DescEnvironment(
				satelliteLoader, nsm, version);

			_Root = new EnvelopeCurveDesc(rootDomNode, env);
		}

		public EnvelopeCurveDesc Root
		{
			get { return _Root; }
		}

		public bool IsLocalizationAvailable 
		{
			get 
			{ 
				return _Culture != null; 
			}
		}

		public delegate void LocalizationAvailableHandler(DescriptionModel sender);

		public event LocalizationAvailableHandler LocalizationAvailable;

		/// <summary>
		/// Raises the event on every call, including for a null culture, after which
		/// IsLocalizationAvailable reports false.
		/// </summary>
		public void SetCulture(CultureInfo culture) 
		{
			_Culture = culture;
			if(LocalizationAvailable != null)
			{
				LocalizationAvailable(this);
			}
		}

		/// <summary>
		/// Reduces the culture name to its language part, for example "de-CH" becomes "de". It
		/// falls back to "en" when no culture is set, then delegates to Root, which needs
		/// Initialize to have run.
		/// </summary>
		public string GetLocText(string locKey) 
		{
			string localeStr;

			if(_Culture == null) 
			{
				localeStr = "en";
			}
			else 
			{
				localeStr = _Culture.Name;
				int idxDash = localeStr.IndexOf('-', 0);
				if(idxDash >= 0) 
				{
					localeStr = localeStr.Substring(0, idxDash);
				}
			}
			
			return Root.Localizations.GetLocText(locKey, localeStr);
		}

		protected EnvelopeCurveDesc _Root;

		protected CultureInfo _Culture;
	}
}
