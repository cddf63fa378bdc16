// Stand-in for the DTM500 framework library's XML helper (XMLHelper): child elements by name and
// an element's text, as the views read their configuration files.
using System.Collections.Generic;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    public static class XMLHelper
    {
        /// <summary>The first child element of that name, or null.</summary>
        public static XmlNode GetSpecificNode(XmlNode node, string name)
        {
            return node == null ? null : node[name];
        }

        /// <summary>The child elements named <paramref name="child"/> of every <paramref name="parent"/> element of the document.</summary>
        public static XmlNode[] GetSpecificNode(XmlDocument document, string parent, string child)
        {
            List<XmlNode> nodes = new List<XmlNode>();
            foreach (XmlNode parentNode in document.GetElementsByTagName(parent))
            {
                foreach (XmlNode node in parentNode.ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element && node.Name == child)
                    {
                        nodes.Add(node);
                    }
                }
            }
            return nodes.ToArray();
        }

        public static string GetNodeValue(XmlNode node)
        {
            return node == null ? null : node.InnerText.Trim();
        }
    }
}
