// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.DataObjects.Framework.NameMapping), written from this project's callers.
using System.Collections;
using System.Xml;

namespace CoDIA.Extension.Frameworks.DataObjects.Framework.NameMapping
{
    /// <summary>
    /// Reads a name mapping file: data object names of older device descriptions mapped to the
    /// current ones, as XML &lt;NameMapping&gt;&lt;Map From="old" To="new"/&gt;...&lt;/NameMapping&gt;.
    /// </summary>
    public class ReadMapping
    {
        /// <summary>The mapping of the file: old name to new name.</summary>
        public Hashtable ReadNameMapping(string fileName)
        {
            Hashtable mapping = new Hashtable();
            XmlDocument document = new XmlDocument();
            document.Load(fileName);
            foreach (XmlElement map in document.SelectNodes("//Map"))
            {
                string from = map.GetAttribute("From");
                string to = map.GetAttribute("To");
                if (from.Length > 0 && to.Length > 0)
                {
                    mapping[from] = to;
                }
            }
            return mapping;
        }
    }
}
