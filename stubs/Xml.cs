// Stand-in for MSXML's DOMDocument (Windows only): an IXMLDOMDocument over a System.Xml document,
// with the MSXML-named members that callers use.
namespace SnapRec.Stubs
{
    using System.Xml;

    public class DOMDocument : IXMLDOMDocument
    {
        public readonly XmlDocument Document = new XmlDocument();

        public bool loadXML(string bstrXML)
        {
            Document.LoadXml(bstrXML);
            return true;
        }

        public bool load(string path)
        {
            Document.Load(path);
            return true;
        }

        public void save(string path)
        {
            Document.Save(path);
        }

        public string xml { get { return Document.OuterXml; } }

        /// <summary>The node a document stands for: its root element, or the document while it has none.</summary>
        internal static XmlNode NodeOf(IXMLDOMNode node)
        {
            var document = ((DOMDocument)node).Document;
            return (XmlNode)document.DocumentElement ?? document;
        }
    }
}
