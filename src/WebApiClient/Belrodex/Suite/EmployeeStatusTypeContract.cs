/*
 * Describes an employee status type as configured per branch: name, description and system name, a
 * sort position, and six flags. The flags cover default status, implied activity, implied
 * non-assignability, external visibility, and two flags named for the start and completion of
 * resource processing. The status id and branch id together form the key.
 * CreateEmployeeStatusTypeContract takes all nine non-nullable values, so only the three strings
 * stay null. Each setter stores its field and then calls OnPropertyChanged, which raises
 * PropertyChanged when a handler is attached.
 */
namespace Belrodex.WebApiClient.Belrodex.Suite {
    /// <summary>
    /// The key order is StatusId then BranchId, the reverse of the branch-first order used by the
    /// contact-method configuration. The same StatusId can exist under different branches as
    /// distinct entities. No EntitySetAttribute is given, so this class does not fix a set name.
    /// </summary>
    [Microsoft.OData.Client.KeyAttribute(new string[] {
        "StatusId",
        "BranchId"})]
    [Microsoft.OData.Client.OriginalNameAttribute("EmployeeStatusTypeContract")]
    public class EmployeeStatusTypeContract : Microsoft.OData.Client.BaseEntityType, global::System.ComponentModel.INotifyPropertyChanged {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private int _StatusId;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Guid _BranchId;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _Name;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _Description;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private bool _IsDefault;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private bool _IsActiveImplied;
        // IsActiveImplied and IsNotAssignableImplied are independent, and the class accepts both
        // being true together, leaving any conflict to the code that reads them.
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private bool _IsNotAssignableImplied;
        // IsVisibleExternally is only a stored flag; this class does no filtering by it.
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private bool _IsVisibleExternally;
        // The two processing flags are separate fields, so both, either or neither may be true,
        // and no ordering between them is enforced here.
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private bool _IsSetWhenResourceProcessingBegins;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private bool _IsSetWhenResourceProcessingCompletes;
        // SortOrder is a plain int with no range check. Negative values and duplicates between
        // statuses are both stored as given, and any ordering of statuses happens outside this
        // class.
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private int _SortOrder;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _SystemName;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public static EmployeeStatusTypeContract CreateEmployeeStatusTypeContract(int statusId, global::System.Guid branchId, bool isDefault, bool isActiveImplied, bool isNotAssignableImplied, bool isVisibleExternally, bool isSetWhenResourceProcessingBegins, bool isSetWhenResourceProcessingCompletes, int sortOrder) {
            EmployeeStatusTypeContract employeeStatusTypeContract = new EmployeeStatusTypeContract();
            employeeStatusTypeContract.StatusId = statusId;
            employeeStatusTypeContract.BranchId = branchId;
            employeeStatusTypeContract.IsDefault = isDefault;
            employeeStatusTypeContract.IsActiveImplied = isActiveImplied;
            employeeStatusTypeContract.IsNotAssignableImplied = isNotAssignableImplied;
            employeeStatusTypeContract.IsVisibleExternally = isVisibleExternally;
            employeeStatusTypeContract.IsSetWhenResourceProcessingBegins = isSetWhenResourceProcessingBegins;
            employeeStatusTypeContract.IsSetWhenResourceProcessingCompletes = isSetWhenResourceProcessingCompletes;
            employeeStatusTypeContract.SortOrder = sortOrder;
            return employeeStatusTypeContract;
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
        [Microsoft.OData.Client.OriginalNameAttribute("IsDefault")]
        public bool IsDefault {
            // Reading IsDefault on an instance made with new and never assigned returns false, the
            // bool default.
            get {
                return this._IsDefault;
            }
            set {
                this._IsDefault = value;
                this.OnPropertyChanged("IsDefault");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("IsActiveImplied")]
        public bool IsActiveImplied {
            get {
                return this._IsActiveImplied;
            }
            set {
                this._IsActiveImplied = value;
                this.OnPropertyChanged("IsActiveImplied");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("IsNotAssignableImplied")]
        public bool IsNotAssignableImplied {
            get {
                return this._IsNotAssignableImplied;
            }
            set {
                this._IsNotAssignableImplied = value;
                this.OnPropertyChanged("IsNotAssignableImplied");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("IsVisibleExternally")]
        public bool IsVisibleExternally {
            get {
                return this._IsVisibleExternally;
            }
            set {
                this._IsVisibleExternally = value;
                this.OnPropertyChanged("IsVisibleExternally");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("IsSetWhenResourceProcessingBegins")]
        public bool IsSetWhenResourceProcessingBegins {
            get {
                return this._IsSetWhenResourceProcessingBegins;
            }
            set {
                this._IsSetWhenResourceProcessingBegins = value;
                this.OnPropertyChanged("IsSetWhenResourceProcessingBegins");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("IsSetWhenResourceProcessingCompletes")]
        public bool IsSetWhenResourceProcessingCompletes {
            get {
                return this._IsSetWhenResourceProcessingCompletes;
            }
            set {
                this._IsSetWhenResourceProcessingCompletes = value;
                this.OnPropertyChanged("IsSetWhenResourceProcessingCompletes");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("SortOrder")]
        public int SortOrder {
            get {
                return this._SortOrder;
            }
            set {
                this._SortOrder = value;
                this.OnPropertyChanged("SortOrder");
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
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        protected virtual void OnPropertyChanged(string property) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
    }
}
