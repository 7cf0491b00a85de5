/*
 * Client-side types that describe the result of an OData batch request. A batch content object
 * holds an observable list of response items. Each item is either a plain operation response or a
 * change set that groups several HTTP response messages. Replacing a Responses collection raises a
 * change notification named after the property. Edits made inside a collection are reported by the
 * collection itself, not by that notification.
 */
namespace Belrodex.WebApiClient.System.Web.OData.Batch
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("ODataBatchContent")]
    public class ODataBatchContent : global::Belrodex.WebApiClient.System.Net.Http.HttpContent
    {
        /// <summary>
        /// Reads return the backing field. A set stores any value, including null, and then
        /// announces the change through OnPropertyChanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [global::Microsoft.OData.Client.OriginalNameAttribute("Responses")]
        public global::System.Collections.ObjectModel.ObservableCollection<ODataBatchResponseItem> Responses
        {
            get
            {
                return this._Responses;
            }
            set
            {
                this._Responses = value;
                this.OnPropertyChanged("Responses");
            }
        }
        /// <summary>
        /// Starts as an empty collection, so reading Responses on a new instance yields zero items
        /// instead of null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Collections.ObjectModel.ObservableCollection<ODataBatchResponseItem> _Responses = new global::System.Collections.ObjectModel.ObservableCollection<ODataBatchResponseItem>();
    }
}
namespace Belrodex.WebApiClient.System.Web.OData.Batch
{
    /// <summary>
    /// Declares no members of its own, so it only inherits the change-notification support of the
    /// base item.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("OperationResponseItem")]
    public class OperationResponseItem : ODataBatchResponseItem
    {
    }
}
namespace Belrodex.WebApiClient.System.Web.OData.Batch
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("ChangeSetResponseItem")]
    public class ChangeSetResponseItem : ODataBatchResponseItem
    {
        /// <summary>
        /// Holds the response messages grouped under this change set, kept separate from the
        /// batch-level list of items.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [global::Microsoft.OData.Client.OriginalNameAttribute("Responses")]
        public global::System.Collections.ObjectModel.ObservableCollection<global::Belrodex.WebApiClient.Belrodex.Suite.HttpResponseMessage> Responses
        {
            get
            {
                return this._Responses;
            }
            set
            {
                this._Responses = value;
                // The notification fires after assignment, so handlers already see the new
                // collection. It fires even when the same instance is assigned again.
                this.OnPropertyChanged("Responses");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Collections.ObjectModel.ObservableCollection<global::Belrodex.WebApiClient.Belrodex.Suite.HttpResponseMessage> _Responses = new global::System.Collections.ObjectModel.ObservableCollection<global::Belrodex.WebApiClient.Belrodex.Suite.HttpResponseMessage>();
    }
}
namespace Belrodex.WebApiClient.System.Web.OData.Batch
{
    /// <summary>
    /// There are no comments for ODataBatchResponseItem in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("ODataBatchResponseItem")]
    public abstract partial class ODataBatchResponseItem : global::System.ComponentModel.INotifyPropertyChanged
    {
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
            // Invoking the event with no subscribers would throw a NullReferenceException, so with
            // no handlers the call does nothing.
            if ((this.PropertyChanged != null))
            {
                // The sender is this item, and the args carry the property name given by the
                // caller, such as "Responses".
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
        #endregion
    }
}
