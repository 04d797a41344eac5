// Stand-ins for the native jobs and properties collections, saved to and loaded from XML.
namespace SnapRec.Stubs
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    public class JobsCollection : Collection<CRecordJob>, IJobsCollection, CJobsCollection
    {
        internal IEnumerable<RecordJob> Jobs { get { return Items.Cast<RecordJob>(); } }

        public void SaveToXML(IXMLDOMDocument pxdoc, IXMLDOMNode pxdnParent)
        {
            Save(((DOMDocument)pxdoc).Document, DOMDocument.NodeOf(pxdnParent));
        }

        internal void Save(XmlDocument document, XmlNode parent)
        {
            var jobs = parent.AppendChild(document.CreateElement("Jobs"));
            foreach (var job in Jobs)
                jobs.AppendChild(job.Save(document));
        }

        public void LoadFromXML(IXMLDOMNode pxmlNode)
        {
            Load(DOMDocument.NodeOf(pxmlNode));
        }

        internal void Load(XmlNode node)
        {
            Items.Clear();
            foreach (XmlElement element in (node.SelectSingleNode("Jobs") ?? node).SelectNodes("Job"))
            {
                var job = new RecordJob();
                job.Load(element);
                Items.Add(job);
            }
        }
    }

    public class PropertiesCollection : Collection<KeyValuePair<string, string>>, IPropertiesCollection, CPropertiesCollection
    {
        public void Add(string bstrName, string bstrValue)
        {
            int index = Items.FindIndex(p => p.Key == bstrName);
            var property = new KeyValuePair<string, string>(bstrName, bstrValue);
            if (index < 0)
                Items.Add(property);
            else
                Items[index] = property;
        }

        public void Remove(string bstrName)
        {
            Items.RemoveAll(p => p.Key == bstrName);
        }

        protected override object Item(KeyValuePair<string, string> item)
        {
            return item.Key + "=" + item.Value;
        }

        public void SaveToXML(IXMLDOMDocument pxdoc, IXMLDOMNode pxdnParent)
        {
            var document = ((DOMDocument)pxdoc).Document;
            var properties = DOMDocument.NodeOf(pxdnParent).AppendChild(document.CreateElement("Properties"));
            foreach (var item in Items)
            {
                var property = document.CreateElement("Property");
                property.SetAttribute("Name", item.Key);
                property.SetAttribute("Value", item.Value);
                properties.AppendChild(property);
            }
        }

        public void LoadFromXML(IXMLDOMNode pxmlNode)
        {
            var node = DOMDocument.NodeOf(pxmlNode);
            Items.Clear();
            foreach (XmlElement property in (node.SelectSingleNode("Properties") ?? node).SelectNodes("Property"))
                Add(property.GetAttribute("Name"), property.GetAttribute("Value"));
        }
    }
}
