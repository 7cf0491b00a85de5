namespace Belrodex.WebApiClient.System.Collections.Generic
{
    /// <summary>
    /// There are no comments for KeyValuePair_2OfString_IEnumerable_1OfString in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("KeyValuePair_2OfString_IEnumerable_1OfString")]
    public partial class KeyValuePair_2OfString_IEnumerable_1OfString : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Simple Properties
    
        /// <summary>
        /// Starts as an empty collection, so Value is not null on a new object.
        /// </summary>
        private global::System.Collections.ObjectModel.ObservableCollection<string> _Value = new global::System.Collections.ObjectModel.ObservableCollection<string>();

        /// <summary>
        /// There are no comments for Property Value in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0"), global::Microsoft.OData.Client.OriginalNameAttribute("Value")]
        public global::System.Collections.ObjectModel.ObservableCollection<string> Value
        {
            get { return this._Value; }
            set
            {
                this._Value = value;
                this.OnPropertyChanged("Value");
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
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
        #endregion
    }
}
