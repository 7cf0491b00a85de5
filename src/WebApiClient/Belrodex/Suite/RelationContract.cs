namespace Belrodex.WebApiClient.Belrodex.Suite
{
    /// <summary>
    /// There are no comments for RelationContract in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.Key("Id")]
    [global::Microsoft.OData.Client.OriginalNameAttribute("RelationContract")]
    public class RelationContract : global::Microsoft.OData.Client.BaseEntityType, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new RelationContract object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="actionId">Initial value of ActionId.</param>
        /// <param name="relationId">Initial value of RelationId.</param>
        public static RelationContract CreateRelationContract(global::System.Guid ID, global::System.Guid actionId, global::System.Guid relationId)
        {
            // Carries Key("Id") but, unlike DocumentContract and MessageContract, no EntitySet
            // attribute. In these files it appears as the element type of
            // MessageContract.Relations. RelationType and RelationDisplayValue stay null after
            // this factory. No handler can be attached yet, so these assignments raise no events.
            RelationContract relationContract = new RelationContract();
            relationContract.Id = ID;
            relationContract.ActionId = actionId;
            relationContract.RelationId = relationId;
            return relationContract;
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
                // No equality check is made, so assigning the same Id again still raises
                // PropertyChanged.
                this._Id = value;
                this.OnPropertyChanged("Id");
            }
        }
        private global::System.Guid _Id;
    
        /// <summary>
        /// There are no comments for Property ActionId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("ActionId")]
        public global::System.Guid ActionId
        {
            get { return this._ActionId; }
            set
            {
                this._ActionId = value;
                this.OnPropertyChanged("ActionId");
            }
        }
        private global::System.Guid _ActionId;
    
        /// <summary>
        /// There are no comments for Property RelationId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("RelationId")]
        public global::System.Guid RelationId
        {
            get { return this._RelationId; }
            set
            {
                this._RelationId = value;
                this.OnPropertyChanged("RelationId");
            }
        }
        private global::System.Guid _RelationId;
    
        /// <summary>
        /// There are no comments for Property RelationType in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("RelationType")]
        public string RelationType
        {
            get { return this._RelationType; }
            set
            {
                this._RelationType = value;
                this.OnPropertyChanged("RelationType");
            }
        }
        private string _RelationType;
    
        /// <summary>
        /// There are no comments for Property RelationDisplayValue in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("RelationDisplayValue")]
        public string RelationDisplayValue
        {
            get { return this._RelationDisplayValue; }
            set
            {
                this._RelationDisplayValue = value;
                this.OnPropertyChanged("RelationDisplayValue");
            }
        }
        private string _RelationDisplayValue;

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
            // Raised only when a handler is attached. An override that skips this base call stops
            // change reports for all five properties.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
        #endregion
    }
}
