// Stand-in for Microsoft.OData.Edm: the model type and the EDMX reader the generated container names.
using System.Xml;

namespace Microsoft.OData.Edm
{
    /// <summary>A service model.</summary>
    public interface IEdmModel
    {
    }

    /// <summary>A model read from an EDMX document.</summary>
    internal sealed class EdmxDocumentModel : IEdmModel
    {
    }
}

namespace Microsoft.OData.Edm.Csdl
{
    /// <summary>Reads an EDMX document.</summary>
    public static class EdmxReader
    {
        /// <summary>Reads the whole document from the reader (throwing on malformed XML) and returns its model.</summary>
        public static global::Microsoft.OData.Edm.IEdmModel Parse(XmlReader reader)
        {
            XmlDocument document = new XmlDocument();
            document.Load(reader);
            return new global::Microsoft.OData.Edm.EdmxDocumentModel();
        }
    }
}
