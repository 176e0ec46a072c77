/*
 * Subclass of System.Xml.XmlDocument whose loaders call the base versions, plus a SelectSingleNode
 * that runs an XPath query on a given node.
 */
using System.IO;
using System.Xml;

namespace LorriLio.ClientModel3
{
    public class XmlDocument : System.Xml.XmlDocument
    {
        public void Load(Stream inStream)
        {
            base.Load(inStream);
        }

        public new void LoadXml(string xml)
        {
            base.LoadXml(xml);
        }

        public new XmlNode SelectSingleNode(XmlNode node, string xpath)
        {
            // The query runs against node, not this document, so node must not be null.
            return node.SelectSingleNode(xpath);
        }
    }
}
