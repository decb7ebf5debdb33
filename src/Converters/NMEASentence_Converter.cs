/*
 * Base for per-sentence mappers: callers go through the public Map, which passes the document,
 * parent element and comma-split fields to a subclass's MapElements.
 */
using System.Xml;

namespace GPStoHTTP.Converters
{
    abstract class NMEASentence_Converter
    {
        public void Map(XmlDocument doc, XmlElement parent, string[] elements)
        {
            MapElements(doc, parent, elements);
        }

        protected abstract void MapElements(XmlDocument doc, XmlElement parent, string[] elements);

        /// <summary>
        /// Only creates the element; the caller must append it.
        /// </summary>
        protected XmlElement CreateItem(XmlDocument doc, string name, string value)
        {
            XmlElement item = doc.CreateElement(name);
            item.InnerText = value;
            return item;
        }
    }
}
