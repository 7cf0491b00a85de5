/*
 * Parses the EDMX text in the Edmx string into an OData EDM model once, during the nested class's
 * static initialization, and gives that one shared instance to every caller of GetInstance.
 * LoadModelFromString reads the text through an XmlReader and disposes the reader even if parsing
 * throws.
 */
namespace Belrodex.WebApiClient.Belrodex.Suite {
    
    
    /// <summary>
    /// There are no comments for ApiContainer in the schema.
    /// </summary>
    public partial class ApiContainer : Microsoft.OData.Client.DataServiceContext {
        private abstract partial class GeneratedEdmModel
        {
            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
            private static Microsoft.OData.Edm.IEdmModel ParsedModel = LoadModelFromString();

            protected GeneratedEdmModel()
            {
            }

            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
            public static Microsoft.OData.Edm.IEdmModel GetInstance()
            {
                // The same cached model is returned on each call, with no reparsing.
                return ParsedModel;
            }

            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
            private static Microsoft.OData.Edm.IEdmModel LoadModelFromString()
            {
                global::System.Xml.XmlReader reader = CreateXmlReader(Edmx);
                // The finally block disposes the reader both when Parse returns and when it
                // throws.
                try
                {
                    return Microsoft.OData.Edm.Csdl.EdmxReader.Parse(reader);
                }
                finally
                {
                    ((global::System.IDisposable)(reader)).Dispose();
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
            private static global::System.Xml.XmlReader CreateXmlReader(string edmxToParse)
            {
                return global::System.Xml.XmlReader.Create(new global::System.IO.StringReader(edmxToParse));
            }
        }
    }
}
