/*
 * Holds one branch-level setting record exchanged with the OData service: a Guid key, the owning
 * branch's Guid and a string option value. CreateBranchSettingContract fills the two non-nullable
 * Guids, each property exposes its backing field, and every setter stores the value and then calls
 * OnPropertyChanged so PropertyChanged subscribers learn which property changed.
 */
namespace Belrodex.WebApiClient.Belrodex.Suite {
    /// <summary>
    /// KeyAttribute names Id as the entity key the OData client reads to identify instances, and
    /// OriginalNameAttribute gives the type name used on the service side.
    /// </summary>
    [Microsoft.OData.Client.KeyAttribute("Id")]
    [Microsoft.OData.Client.OriginalNameAttribute("BranchSettingContract")]
    public class BranchSettingContract : Microsoft.OData.Client.BaseEntityType, global::System.ComponentModel.INotifyPropertyChanged {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Guid _Id;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _PostOrderToWebAddressOption;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Guid _BranchId;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public static BranchSettingContract CreateBranchSettingContract(global::System.Guid ID, global::System.Guid branchId) {
            BranchSettingContract branchSettingContract = new BranchSettingContract();
            branchSettingContract.Id = ID;
            branchSettingContract.BranchId = branchId;
            return branchSettingContract;
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Id")]
        public global::System.Guid Id {
            get {
                return this._Id;
            }
            // The setter does not compare against the current value, so assigning the same Guid
            // twice produces two notifications.
            set {
                this._Id = value;
                this.OnPropertyChanged("Id");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("PostOrderToWebAddressOption")]
        public string PostOrderToWebAddressOption {
            get {
                return this._PostOrderToWebAddressOption;
            }
            set {
                this._PostOrderToWebAddressOption = value;
                this.OnPropertyChanged("PostOrderToWebAddressOption");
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
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        protected virtual void OnPropertyChanged(string property) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
    }
}
