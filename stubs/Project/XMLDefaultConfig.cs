// Stand-in for the designer's project library: the designer's settings file, an XML file whose
// root holds one element a setting, e.g. <Config><Language>English.ini</Language></Config>.
using System.Xml.Linq;

namespace Project
{
    public class XMLDefaultConfig
    {
        private XElement _root;

        public XMLDefaultConfig(string path)
        {
            _root = XDocument.Load(path).Root;
        }

        /// <summary>
        /// The setting's value, "" when the file lacks it.
        /// </summary>
        public string GetSetting(string name)
        {
            return (string)_root.Element(name) ?? "";
        }
    }
}
