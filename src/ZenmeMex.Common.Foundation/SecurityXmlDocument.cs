using System.Xml;

namespace ZenmeMex.Common.Foundation
{
    /// <summary>
    /// An XmlDocument that resolves no external resources (DTDs, entities) while it loads.
    /// </summary>
    public class SecurityXmlDocument : XmlDocument
    {
        public SecurityXmlDocument()
        {
            XmlResolver = null;
        }
    }
}
