/*
 * Represents an education degree type that belongs to a branch, keyed by an integer Id, with name,
 * description, system name and a visibility flag. CreateEducationDegreeTypeContract supplies the
 * three non-nullable values and leaves the string members null. Each setter stores its value
 * before signalling the change through OnPropertyChanged, the one place PropertyChanged is raised.
 */
namespace Belrodex.WebApiClient.Belrodex.Suite {
    /// <summary>
    /// Id alone is the entity key. BranchId is an ordinary property here, unlike the contracts that
    /// place BranchId inside a composite key.
    /// </summary>
    [Microsoft.OData.Client.KeyAttribute("Id")]
    [Microsoft.OData.Client.OriginalNameAttribute("EducationDegreeTypeContract")]
    public class EducationDegreeTypeContract : Microsoft.OData.Client.BaseEntityType, global::System.ComponentModel.INotifyPropertyChanged {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private int _Id;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _Name;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _Description;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Guid _BranchId;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _SystemName;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private bool _IsVisible;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public static EducationDegreeTypeContract CreateEducationDegreeTypeContract(int ID, global::System.Guid branchId, bool isVisible) {
            EducationDegreeTypeContract educationDegreeTypeContract = new EducationDegreeTypeContract();
            educationDegreeTypeContract.Id = ID;
            educationDegreeTypeContract.BranchId = branchId;
            educationDegreeTypeContract.IsVisible = isVisible;
            return educationDegreeTypeContract;
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Id")]
        public int Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this.OnPropertyChanged("Id");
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
        [Microsoft.OData.Client.OriginalNameAttribute("BranchId")]
        public global::System.Guid BranchId {
            get {
                return this._BranchId;
            }
            set {
                this._BranchId = value;
                this.OnPropertyChanged("BranchId");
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
        [Microsoft.OData.Client.OriginalNameAttribute("IsVisible")]
        public bool IsVisible {
            get {
                return this._IsVisible;
            }
            set {
                this._IsVisible = value;
                this.OnPropertyChanged("IsVisible");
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
