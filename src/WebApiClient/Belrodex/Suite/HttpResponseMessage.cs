namespace Belrodex.WebApiClient.Belrodex.Suite
{
    /// <summary>
    /// There are no comments for HttpResponseMessage in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("HttpResponseMessage")]
    public class HttpResponseMessage : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new HttpResponseMessage object.
        /// </summary>
        public static HttpResponseMessage CreateHttpResponseMessage(global::Belrodex.WebApiClient.System.Net.HttpStatusCode statusCode)
        {
            // Only StatusCode is set here. Version, Content, ReasonPhrase and RequestMessage stay
            // null, and Headers keeps the empty collection from its field initializer. No handler
            // can be attached yet, so this assignment raises no event.
            HttpResponseMessage httpResponseMessage = new HttpResponseMessage();
            httpResponseMessage.StatusCode = statusCode;
            return httpResponseMessage;
        }
        #endregion
        #region Simple Properties
    
        /// <summary>
        /// Starts as an empty collection, so Headers is not null on a new object. It becomes null
        /// only if the setter is given null.
        /// </summary>
        private global::System.Collections.ObjectModel.ObservableCollection<global::Belrodex.WebApiClient.System.Collections.Generic.KeyValuePair_2OfString_IEnumerable_1OfString> _Headers = new global::System.Collections.ObjectModel.ObservableCollection<global::Belrodex.WebApiClient.System.Collections.Generic.KeyValuePair_2OfString_IEnumerable_1OfString>();

        /// <summary>
        /// There are no comments for Property Version in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("Version")]
        public global::Belrodex.WebApiClient.System.Version Version
        {
            get { return this._Version; }
            set
            {
                // The old value is not compared, so assigning the same value again still raises
                // PropertyChanged.
                this._Version = value;
                this.OnPropertyChanged("Version");
            }
        }
        private global::Belrodex.WebApiClient.System.Version _Version;
    
        /// <summary>
        /// There are no comments for Property Content in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("Content")]
        public global::Belrodex.WebApiClient.System.Net.Http.HttpContent Content
        {
            get { return this._Content; }
            set
            {
                this._Content = value;
                this.OnPropertyChanged("Content");
            }
        }
        private global::Belrodex.WebApiClient.System.Net.Http.HttpContent _Content;
    
        /// <summary>
        /// There are no comments for Property StatusCode in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("StatusCode")]
        public global::Belrodex.WebApiClient.System.Net.HttpStatusCode StatusCode
        {
            get { return this._StatusCode; }
            set
            {
                this._StatusCode = value;
                this.OnPropertyChanged("StatusCode");
            }
        }
        private global::Belrodex.WebApiClient.System.Net.HttpStatusCode _StatusCode;
    
        /// <summary>
        /// There are no comments for Property ReasonPhrase in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("ReasonPhrase")]
        public string ReasonPhrase
        {
            get { return this._ReasonPhrase; }
            set
            {
                this._ReasonPhrase = value;
                this.OnPropertyChanged("ReasonPhrase");
            }
        }
        private string _ReasonPhrase;
    
        /// <summary>
        /// There are no comments for Property Headers in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("Headers")]
        public global::System.Collections.ObjectModel.ObservableCollection<global::Belrodex.WebApiClient.System.Collections.Generic.KeyValuePair_2OfString_IEnumerable_1OfString> Headers
        {
            get { return this._Headers; }
            set
            {
                // Replacing the collection raises PropertyChanged for Headers. Adding or removing
                // items raises only the collection's own CollectionChanged. Handlers attached to
                // the old collection stay with the old one.
                this._Headers = value;
                this.OnPropertyChanged("Headers");
            }
        }
    
        /// <summary>
        /// There are no comments for Property RequestMessage in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("RequestMessage")]
        public global::Belrodex.WebApiClient.System.Net.Http.HttpRequestMessage RequestMessage
        {
            get { return this._RequestMessage; }
            set
            {
                this._RequestMessage = value;
                this.OnPropertyChanged("RequestMessage");
            }
        }
        private global::Belrodex.WebApiClient.System.Net.Http.HttpRequestMessage _RequestMessage;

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
            // With no subscriber the setter still stores the value, but the change is reported
            // nowhere. Every setter in this class relies on this method, so an override that skips
            // it silences them all.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
        #endregion
    }
}
