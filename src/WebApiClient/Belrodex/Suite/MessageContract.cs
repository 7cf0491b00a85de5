namespace Belrodex.WebApiClient.Belrodex.Suite
{
    /// <summary>
    /// There are no comments for MessageContract in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.Key("Id")]
    [global::Microsoft.OData.Client.EntitySet("Messages")]
    [global::Microsoft.OData.Client.OriginalNameAttribute("MessageContract")]
    public class MessageContract : global::Microsoft.OData.Client.BaseEntityType, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MessageContract object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="createdByUserId">Initial value of CreatedByUserId.</param>
        /// <param name="actionTypeId">Initial value of ActionTypeId.</param>
        /// <param name="messageTypeId">Initial value of MessageTypeId.</param>
        /// <param name="messageDate">Initial value of MessageDate.</param>
        /// <param name="createdDate">Initial value of CreatedDate.</param>
        public static MessageContract CreateMessageContract(global::System.Guid ID, global::System.Guid createdByUserId, global::System.Int32 actionTypeId, global::System.Int32 messageTypeId, global::System.DateTimeOffset messageDate, global::System.DateTimeOffset createdDate)
        {
            // Sets the key and every non-nullable value-type property. Subject, Body and
            // CreatedByUserFullName stay null, and Relations keeps the empty collection from its
            // field initializer. No handler can be attached yet, so these assignments raise no
            // events.
            MessageContract messageContract = new MessageContract();
            messageContract.Id = ID;
            messageContract.CreatedByUserId = createdByUserId;
            // ActionTypeId and MessageTypeId are plain ints. This factory does no range check, so
            // any value is stored as given.
            messageContract.ActionTypeId = actionTypeId;
            messageContract.MessageTypeId = messageTypeId;
            messageContract.MessageDate = messageDate;
            messageContract.CreatedDate = createdDate;
            return messageContract;
        }
        #endregion
        #region Simple Properties
    
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("Id")]
        public global::System.Guid Id
        {
            get { return this._Id; }
            set
            {
                // Like every setter here, this raises PropertyChanged on each assignment, whether
                // or not the value changed.
                this._Id = value;
                this.OnPropertyChanged("Id");
            }
        }
        private global::System.Guid _Id;
    
        /// <summary>
        /// There are no comments for Property CreatedByUserId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("CreatedByUserId")]
        public global::System.Guid CreatedByUserId
        {
            get { return this._CreatedByUserId; }
            set
            {
                this._CreatedByUserId = value;
                this.OnPropertyChanged("CreatedByUserId");
            }
        }
        private global::System.Guid _CreatedByUserId;
    
        /// <summary>
        /// There are no comments for Property CreatedByUserFullName in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("CreatedByUserFullName")]
        public string CreatedByUserFullName
        {
            get { return this._CreatedByUserFullName; }
            set
            {
                this._CreatedByUserFullName = value;
                this.OnPropertyChanged("CreatedByUserFullName");
            }
        }
        private string _CreatedByUserFullName;
    
        /// <summary>
        /// There are no comments for Property Subject in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("Subject")]
        public string Subject
        {
            get { return this._Subject; }
            set
            {
                this._Subject = value;
                this.OnPropertyChanged("Subject");
            }
        }
        private string _Subject;
    
        /// <summary>
        /// There are no comments for Property Body in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("Body")]
        public string Body
        {
            get { return this._Body; }
            set
            {
                this._Body = value;
                this.OnPropertyChanged("Body");
            }
        }
        private string _Body;
    
        /// <summary>
        /// There are no comments for Property ActionTypeId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("ActionTypeId")]
        public int ActionTypeId
        {
            get { return this._ActionTypeId; }
            set
            {
                this._ActionTypeId = value;
                this.OnPropertyChanged("ActionTypeId");
            }
        }
        private int _ActionTypeId;
    
        /// <summary>
        /// There are no comments for Property MessageTypeId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("MessageTypeId")]
        public int MessageTypeId
        {
            get { return this._MessageTypeId; }
            set
            {
                this._MessageTypeId = value;
                this.OnPropertyChanged("MessageTypeId");
            }
        }
        private int _MessageTypeId;
    
        /// <summary>
        /// There are no comments for Property MessageDate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("MessageDate")]
        public global::System.DateTimeOffset MessageDate
        {
            get { return this._MessageDate; }
            set
            {
                this._MessageDate = value;
                this.OnPropertyChanged("MessageDate");
            }
        }
        private global::System.DateTimeOffset _MessageDate;
    
        /// <summary>
        /// There are no comments for Property CreatedDate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("CreatedDate")]
        public global::System.DateTimeOffset CreatedDate
        {
            get { return this._CreatedDate; }
            set
            {
                this._CreatedDate = value;
                this.OnPropertyChanged("CreatedDate");
            }
        }
        private global::System.DateTimeOffset _CreatedDate;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Created with no context and TrackingMode.None, so items added or removed here are not
        /// tracked as link changes by any context. It only holds the related records. It starts
        /// empty rather than null.
        /// </summary>
        private global::Microsoft.OData.Client.DataServiceCollection<RelationContract> _Relations = new global::Microsoft.OData.Client.DataServiceCollection<RelationContract>(null, global::Microsoft.OData.Client.TrackingMode.None);
        
        /// <summary>
        /// There are no comments for Relations in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("Relations")]
        public global::Microsoft.OData.Client.DataServiceCollection<RelationContract> Relations
        {
            get { return this._Relations; }
            set
            {
                // Assigning a new collection replaces the reference and raises PropertyChanged for
                // Relations. Changes inside a collection raise that collection's
                // CollectionChanged, not PropertyChanged on this message. Handlers on the old
                // collection stay with it.
                this._Relations = value;
                this.OnPropertyChanged("Relations");
            }
        }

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
            // With no subscriber the change is not reported. Overrides must call this base method,
            // or no property of the message will report changes.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
        #endregion
    }
}
