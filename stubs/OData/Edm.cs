// Stand-in for Microsoft.OData.Edm: the model type and the EDMX reader the generated container names.
using System.Xml;

namespace Microsoft.OData.Edm
{
    /// <summary>A service model.</summary>
    public interface IEdmModel
    {
    }

    /// <summary>A model that holds the EDMX document it was read from.</summary>
    internal sealed class EdmxDocumentModel : IEdmModel
    {
        internal EdmxDocumentModel(XmlDocument document)
        {
            this.Document = document;
        }

        internal XmlDocument Document { get; }
    }
}

namespace Microsoft.OData.Edm.Csdl
{
    /// <summary>Reads an EDMX document.</summary>
    public static class EdmxReader
    {
        /// <summary>Reads the whole document from the reader and returns the model holding it.</summary>
        public static global::Microsoft.OData.Edm.IEdmModel Parse(XmlReader reader)
        {
            XmlDocument document = new XmlDocument();
            document.Load(reader);
            return new global::Microsoft.OData.Edm.EdmxDocumentModel(document);
        }
    }
}
