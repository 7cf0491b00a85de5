namespace Belrodex.WebApiClient.Belrodex.Suite
{
    /// <summary>
    /// There are no comments for DocumentContract in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.Key("Id")]
    [global::Microsoft.OData.Client.EntitySet("Documents")]
    [global::Microsoft.OData.Client.OriginalNameAttribute("DocumentContract")]
    public class DocumentContract : global::Microsoft.OData.Client.BaseEntityType, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DocumentContract object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="documentTypeId">Initial value of DocumentTypeId.</param>
        /// <param name="userId">Initial value of UserId.</param>
        /// <param name="parentId">Initial value of ParentId.</param>
        /// <param name="createdDateTime">Initial value of CreatedDateTime.</param>
        /// <param name="canDelete">Initial value of CanDelete.</param>
        /// <param name="canView">Initial value of CanView.</param>
        public static DocumentContract CreateDocumentContract(global::System.Guid ID, global::System.Int32 documentTypeId, global::System.Guid userId, global::System.Guid parentId, global::System.DateTimeOffset createdDateTime, global::System.Boolean canDelete, global::System.Boolean canView)
        {
            // Sets the key and every non-nullable value-type property. FileName, Note, FileType,
            // CreatedByUserName and Content stay null. The object has no Context of its own, so
            // Download cannot run on it until a context tracks it.
            DocumentContract documentContract = new DocumentContract();
            // Id is the key named by the Key attribute. With the Documents entity set it makes up
            // the entity URI that Download reads.
            documentContract.Id = ID;
            documentContract.DocumentTypeId = documentTypeId;
            documentContract.UserId = userId;
            documentContract.ParentId = parentId;
            documentContract.CreatedDateTime = createdDateTime;
            documentContract.CanDelete = canDelete;
            documentContract.CanView = canView;
            return documentContract;
        }
        #endregion
        #region Simple Properties
    
        /// <summary>
        /// There are no comments for Property Content in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("Content")]
        public byte[] Content
        {
            get { return this._Content; }
            set
            {
                // The array is stored by reference, so changing its bytes in place raises no
                // PropertyChanged.
                this._Content = value;
                this.OnPropertyChanged("Content");
            }
        }
        private byte[] _Content;
    
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("Id")]
        public global::System.Guid Id
        {
            get { return this._Id; }
            set
            {
                // No equality check is made, so every assignment raises the event, even an
                // unchanged Id.
                this._Id = value;
                this.OnPropertyChanged("Id");
            }
        }
        private global::System.Guid _Id;
    
        /// <summary>
        /// There are no comments for Property DocumentTypeId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("DocumentTypeId")]
        public int DocumentTypeId
        {
            get { return this._DocumentTypeId; }
            set
            {
                this._DocumentTypeId = value;
                this.OnPropertyChanged("DocumentTypeId");
            }
        }
        private int _DocumentTypeId;
    
        /// <summary>
        /// There are no comments for Property FileName in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("FileName")]
        public string FileName
        {
            get { return this._FileName; }
            set
            {
                this._FileName = value;
                this.OnPropertyChanged("FileName");
            }
        }
        private string _FileName;
    
        /// <summary>
        /// There are no comments for Property UserId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("UserId")]
        public global::System.Guid UserId
        {
            get { return this._UserId; }
            set
            {
                this._UserId = value;
                this.OnPropertyChanged("UserId");
            }
        }
        private global::System.Guid _UserId;
    
        /// <summary>
        /// There are no comments for Property Note in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("Note")]
        public string Note
        {
            get { return this._Note; }
            set
            {
                this._Note = value;
                this.OnPropertyChanged("Note");
            }
        }
        private string _Note;
    
        /// <summary>
        /// There are no comments for Property FileType in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("FileType")]
        public string FileType
        {
            get { return this._FileType; }
            set
            {
                this._FileType = value;
                this.OnPropertyChanged("FileType");
            }
        }
        private string _FileType;
    
        /// <summary>
        /// There are no comments for Property ParentId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("ParentId")]
        public global::System.Guid ParentId
        {
            get { return this._ParentId; }
            set
            {
                this._ParentId = value;
                this.OnPropertyChanged("ParentId");
            }
        }
        private global::System.Guid _ParentId;
    
        /// <summary>
        /// There are no comments for Property CreatedByUserName in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("CreatedByUserName")]
        public string CreatedByUserName
        {
            get { return this._CreatedByUserName; }
            set
            {
                this._CreatedByUserName = value;
                this.OnPropertyChanged("CreatedByUserName");
            }
        }
        private string _CreatedByUserName;
    
        /// <summary>
        /// There are no comments for Property CreatedDateTime in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("CreatedDateTime")]
        public global::System.DateTimeOffset CreatedDateTime
        {
            get { return this._CreatedDateTime; }
            set
            {
                this._CreatedDateTime = value;
                this.OnPropertyChanged("CreatedDateTime");
            }
        }
        private global::System.DateTimeOffset _CreatedDateTime;
    
        /// <summary>
        /// There are no comments for Property CanDelete in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("CanDelete")]
        public bool CanDelete
        {
            get { return this._CanDelete; }
            set
            {
                this._CanDelete = value;
                this.OnPropertyChanged("CanDelete");
            }
        }
        private bool _CanDelete;
    
        /// <summary>
        /// There are no comments for Property CanView in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("CanView")]
        public bool CanView
        {
            get { return this._CanView; }
            set
            {
                this._CanView = value;
                this.OnPropertyChanged("CanView");
            }
        }
        private bool _CanView;

        #endregion
        #region Property Changed
    
        /// <summary>
        /// This event is raised when the value of the property is changed
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The value of the property is changed
        /// </summary>
        /// <param name="property">property name</param>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        protected virtual void OnPropertyChanged(string property)
        {
            // Raised only when a handler is attached. Because this is virtual, an override that
            // does not call the base method stops the event for every property of the document.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
        #endregion
        #region Actions and Functions
    
        [global::Microsoft.OData.Client.OriginalNameAttribute("Download")]
        public global::Microsoft.OData.Client.DataServiceQuerySingle<HttpResponseMessage> Download()
        {
            global::System.Uri entityUri;
            // Precondition: Context must track this object. TryGetUri fills entityUri only for a
            // tracked object. Otherwise entityUri is null, and the next line throws when it reads
            // Segments.
            this.Context.TryGetUri(this, out entityUri);

            // Builds the entity path relative to the service root. Example: base segments "/",
            // "odata/" (length 2) and entity segments "/", "odata/", "Documents(id)". Skipping 2
            // leaves "Documents(id)". Trimming '/' keeps the join from doubling slashes. The
            // entity URI must begin with the base URI, or the skip drops the wrong segments. false
            // marks the function as not composable. Nothing is sent until the returned query is
            // executed.
            return this.Context.CreateFunctionQuerySingle<HttpResponseMessage>(string.Join("/", global::System.Linq.Enumerable.Select(global::System.Linq.Enumerable.Skip(entityUri.Segments, this.Context.BaseUri.Segments.Length), s => s.Trim('/'))), "Belrodex.Suite.Download", false);
        }
        #endregion
    }
}
