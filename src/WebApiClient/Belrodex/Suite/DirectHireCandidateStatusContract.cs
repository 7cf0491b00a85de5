/*
 * Describes a direct-hire candidate status: an integer id plus name, system name and description
 * strings. Unlike the keyed contracts beside it, the class has no KeyAttribute and does not derive
 * from BaseEntityType, so the OData client has no declared key to identify an instance by.
 * CreateDirectHireCandidateStatusContract sets only StatusId, and each property setter writes its
 * backing field and then raises PropertyChanged through OnPropertyChanged.
 */
namespace Belrodex.WebApiClient.Belrodex.Suite {
    /// <summary>
    /// OriginalNameAttribute maps the class to its service-side name, and it does the same on each
    /// property. A C# member can therefore be renamed without changing the wire name, as long as
    /// the attribute stays.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("DirectHireCandidateStatusContract")]
    public class DirectHireCandidateStatusContract : global::System.ComponentModel.INotifyPropertyChanged {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private int _StatusId;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _Name;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _SystemName;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _Description;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public static DirectHireCandidateStatusContract CreateDirectHireCandidateStatusContract(int statusId) {
            DirectHireCandidateStatusContract directHireCandidateStatusContract = new DirectHireCandidateStatusContract();
            directHireCandidateStatusContract.StatusId = statusId;
            return directHireCandidateStatusContract;
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("StatusId")]
        public int StatusId {
            get {
                return this._StatusId;
            }
            set {
                this._StatusId = value;
                this.OnPropertyChanged("StatusId");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Name")]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this._Name = value;
                this.OnPropertyChanged("Name");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("SystemName")]
        public string SystemName {
            get {
                return this._SystemName;
            }
            set {
                this._SystemName = value;
                this.OnPropertyChanged("SystemName");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Description")]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                this.OnPropertyChanged("Description");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        protected virtual void OnPropertyChanged(string property) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
    }
}
