/*
 * Carries one contact-method type configuration for a branch: whether the type is a phone, email
 * or URL, whether it is the default email, and an optional mask given by an id and a
 * regular-expression string. Instances are addressed by the pair BranchId and TypeId and belong to
 * the EmployeeContactMethodTypeConfigurations entity set.
 * CreateEmployeeContactMethodTypeConfigurationContract fills the seven non-nullable members, while
 * the strings and MaskTypeId start null. Every setter writes its field and then reports the
 * property name through OnPropertyChanged.
 */
namespace Belrodex.WebApiClient.Belrodex.Suite {
    /// <summary>
    /// The composite key lists BranchId and then TypeId, so an instance is identified only by both
    /// values together. A given TypeId can recur across branches while each (BranchId, TypeId) pair
    /// names one entity. The separate Id property is not part of this key.
    /// </summary>
    [Microsoft.OData.Client.KeyAttribute(new string[] {
        "BranchId",
        "TypeId"})]
    [Microsoft.OData.Client.EntitySetAttribute("EmployeeContactMethodTypeConfigurations")]
    [Microsoft.OData.Client.OriginalNameAttribute("EmployeeContactMethodTypeConfigurationContract")]
    public class EmployeeContactMethodTypeConfigurationContract : Microsoft.OData.Client.BaseEntityType, global::System.ComponentModel.INotifyPropertyChanged {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Guid _BranchId;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private int _TypeId;
        // _Id is stored and notified like any other field, but despite its name it plays no part
        // in identifying the entity.
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private int _Id;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _TypeName;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _TypeDescription;
        // Nullable so that the absence of a mask type can be represented; neither construction
        // path sets it.
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Nullable<int> _MaskTypeId;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _SystemName;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private bool _IsPhone;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private bool _IsEmail;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private bool _IsUrl;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private bool _IsDefaultEmail;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _MaskRegEx;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public static EmployeeContactMethodTypeConfigurationContract CreateEmployeeContactMethodTypeConfigurationContract(global::System.Guid branchId, int typeId, int ID, bool isPhone, bool isEmail, bool isUrl, bool isDefaultEmail) {
            EmployeeContactMethodTypeConfigurationContract employeeContactMethodTypeConfigurationContract = new EmployeeContactMethodTypeConfigurationContract();
            employeeContactMethodTypeConfigurationContract.BranchId = branchId;
            employeeContactMethodTypeConfigurationContract.TypeId = typeId;
            employeeContactMethodTypeConfigurationContract.Id = ID;
            employeeContactMethodTypeConfigurationContract.IsPhone = isPhone;
            employeeContactMethodTypeConfigurationContract.IsEmail = isEmail;
            employeeContactMethodTypeConfigurationContract.IsUrl = isUrl;
            employeeContactMethodTypeConfigurationContract.IsDefaultEmail = isDefaultEmail;
            return employeeContactMethodTypeConfigurationContract;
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
        [Microsoft.OData.Client.OriginalNameAttribute("TypeId")]
        public int TypeId {
            get {
                return this._TypeId;
            }
            set {
                this._TypeId = value;
                this.OnPropertyChanged("TypeId");
            }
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
        [Microsoft.OData.Client.OriginalNameAttribute("TypeName")]
        public string TypeName {
            get {
                return this._TypeName;
            }
            set {
                this._TypeName = value;
                this.OnPropertyChanged("TypeName");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("TypeDescription")]
        public string TypeDescription {
            get {
                return this._TypeDescription;
            }
            set {
                this._TypeDescription = value;
                this.OnPropertyChanged("TypeDescription");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("MaskTypeId")]
        public global::System.Nullable<int> MaskTypeId {
            get {
                return this._MaskTypeId;
            }
            set {
                this._MaskTypeId = value;
                this.OnPropertyChanged("MaskTypeId");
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
        [Microsoft.OData.Client.OriginalNameAttribute("IsPhone")]
        public bool IsPhone {
            get {
                return this._IsPhone;
            }
            set {
                this._IsPhone = value;
                this.OnPropertyChanged("IsPhone");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("IsEmail")]
        public bool IsEmail {
            get {
                return this._IsEmail;
            }
            set {
                this._IsEmail = value;
                this.OnPropertyChanged("IsEmail");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("IsUrl")]
        public bool IsUrl {
            get {
                return this._IsUrl;
            }
            set {
                this._IsUrl = value;
                this.OnPropertyChanged("IsUrl");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("IsDefaultEmail")]
        public bool IsDefaultEmail {
            get {
                return this._IsDefaultEmail;
            }
            set {
                this._IsDefaultEmail = value;
                this.OnPropertyChanged("IsDefaultEmail");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("MaskRegEx")]
        public string MaskRegEx {
            get {
                return this._MaskRegEx;
            }
            set {
                this._MaskRegEx = value;
                this.OnPropertyChanged("MaskRegEx");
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
