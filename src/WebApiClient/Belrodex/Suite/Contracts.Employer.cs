/*
 * Four OData client entity classes describe records tied to an employer: countries with their
 * states, accounting periods, and employer settings. Each class is keyed on its Id property
 * through KeyAttribute, and OriginalNameAttribute maps each class and property to the name used in
 * the service payload. A static Create method on each class fills only the value-typed properties
 * it takes as parameters, so string properties start out null until they are assigned. Every
 * property setter stores the value and then raises PropertyChanged with that property's name, so
 * binding or change tracking sees each assignment. CountryContract is the only class that holds
 * other entities, through its States collection of StateContract objects; no call order is
 * required.
 */
namespace Belrodex.WebApiClient.Belrodex.Suite {
    /// <summary>
    /// There are no comments for CountryContract in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("Id")]
    [Microsoft.OData.Client.OriginalNameAttribute("CountryContract")]
    public class CountryContract : Microsoft.OData.Client.BaseEntityType, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Create a new CountryContract object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="default">Initial value of Default.</param>
        /// <param name="employerId">Initial value of EmployerId.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public static CountryContract CreateCountryContract(global::System.Guid ID, bool @default, global::System.Guid employerId) {
            // The factory sets values through the public setters rather than the backing fields,
            // so each assignment goes through OnPropertyChanged; the object is brand new, so no
            // handler can be attached yet and no event reaches anyone.
            CountryContract countryContract = new CountryContract();
            countryContract.Id = ID;
            // The parameter is written @default because default is a C# keyword; the @ only
            // escapes the name and the value is an ordinary bool.
            countryContract.Default = @default;
            countryContract.EmployerId = employerId;
            return countryContract;
        }
        #region Primitive Properties
        /// <summary>
        /// Backing field for the entity key named in KeyAttribute; the client uses this value to
        /// identify the entity when it builds requests for it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Guid _Id;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Id")]
        public global::System.Guid Id {
            get {
                return this._Id;
            }
            set {
                // The setter does not compare the new value with the stored one, so assigning the
                // same Id twice still raises two PropertyChanged events.
                this._Id = value;
                this.OnPropertyChanged("Id");
            }
        }
        /// <summary>
        /// Name and Code are plain strings with no length or format check here; any value,
        /// including null or empty, is stored as given.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _Name;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Name")]
        public string Name {
            get {
                return this._Name;
            }
            set {
                // The value is stored before the event fires, so a handler that reads Name inside
                // its PropertyChanged callback already sees the new value.
                this._Name = value;
                this.OnPropertyChanged("Name");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _Code;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Code")]
        public string Code {
            get {
                return this._Code;
            }
            set {
                this._Code = value;
                this.OnPropertyChanged("Code");
            }
        }
        /// <summary>
        /// Default is a non-nullable bool, so an instance that was never given a value reads as
        /// false rather than as missing.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private bool _Default;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Default")]
        public bool Default {
            get {
                return this._Default;
            }
            set {
                this._Default = value;
                this.OnPropertyChanged("Default");
            }
        }
        /// <summary>
        /// EmployerId is stored only as a Guid; this class holds no reference to an employer
        /// object, so the link exists only through the value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Guid _EmployerId;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("EmployerId")]
        public global::System.Guid EmployerId {
            get {
                return this._EmployerId;
            }
            set {
                this._EmployerId = value;
                this.OnPropertyChanged("EmployerId");
            }
        }
        #endregion
        #region Navigation Properties
        /// <summary>
        /// States starts as an empty collection built with a null item source and
        /// TrackingMode.None, so the collection is not attached to any DataServiceContext and
        /// adding or removing StateContract items is not tracked as a change on its own.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceCollection<StateContract> _States = new Microsoft.OData.Client.DataServiceCollection<StateContract>(null, Microsoft.OData.Client.TrackingMode.None);
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("States")]
        public Microsoft.OData.Client.DataServiceCollection<StateContract> States {
            get {
                return this._States;
            }
            // Assigning States replaces the whole collection object, and the event names States
            // rather than any of the items; code that still holds the old collection keeps working
            // with that old instance.
            set {
                this._States = value;
                this.OnPropertyChanged("States");
            }
        }
        #endregion
        #region INotifyPropertyChanged Members
        /// <summary>
        /// The event is null while no handler is attached; OnPropertyChanged checks for that before
        /// it raises the event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The method is protected virtual, so a subclass can override it to observe or change how
        /// every property change in this class is reported; all setters in the class go through it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        protected virtual void OnPropertyChanged(string property) {
            // With no subscribers the method returns without doing anything, so setting properties
            // on an unobserved instance costs only the field store.
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for StateContract in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("Id")]
    [Microsoft.OData.Client.OriginalNameAttribute("StateContract")]
    public class StateContract : Microsoft.OData.Client.BaseEntityType, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Create a new StateContract object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public static StateContract CreateStateContract(global::System.Guid ID) {
            // Only the key is taken here; Name, Code and CountryCode remain null until the caller
            // sets them.
            StateContract stateContract = new StateContract();
            stateContract.Id = ID;
            return stateContract;
        }
        #region Primitive Properties
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Guid _Id;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Id")]
        public global::System.Guid Id {
            get {
                return this._Id;
            }
            set {
                // As in the other classes, every assignment raises PropertyChanged, whether or not
                // the value changed.
                this._Id = value;
                this.OnPropertyChanged("Id");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _Name;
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
        private string _Code;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Code")]
        public string Code {
            get {
                return this._Code;
            }
            set {
                this._Code = value;
                this.OnPropertyChanged("Code");
            }
        }
        /// <summary>
        /// CountryCode is a plain string and this class has no reference to a CountryContract, so
        /// any match to a country depends only on the value stored here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _CountryCode;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("CountryCode")]
        public string CountryCode {
            get {
                return this._CountryCode;
            }
            set {
                // No check is made against any list of countries; whatever string is assigned is
                // kept and reported.
                this._CountryCode = value;
                this.OnPropertyChanged("CountryCode");
            }
        }
        #endregion
        #region INotifyPropertyChanged Members
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        protected virtual void OnPropertyChanged(string property) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for AccountingPeriodContract in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("Id")]
    [Microsoft.OData.Client.OriginalNameAttribute("AccountingPeriodContract")]
    public class AccountingPeriodContract : Microsoft.OData.Client.BaseEntityType, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Create a new AccountingPeriodContract object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="date">Initial value of Date.</param>
        /// <param name="employerId">Initial value of EmployerId.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public static AccountingPeriodContract CreateAccountingPeriodContract(global::System.Guid ID, global::System.DateTimeOffset date, global::System.Guid employerId) {
            // The factory takes the key, the period date and the employer key, which are the
            // value-typed properties; Status is left null.
            AccountingPeriodContract accountingPeriodContract = new AccountingPeriodContract();
            accountingPeriodContract.Id = ID;
            accountingPeriodContract.Date = date;
            accountingPeriodContract.EmployerId = employerId;
            return accountingPeriodContract;
        }
        #region Primitive Properties
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Guid _Id;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Id")]
        public global::System.Guid Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this.OnPropertyChanged("Id");
            }
        }
        /// <summary>
        /// Date is a DateTimeOffset, so it keeps the UTC offset it was created with along with the
        /// date and time, and two values for the same instant can still carry different offsets.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.DateTimeOffset _Date;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Date")]
        public global::System.DateTimeOffset Date {
            get {
                return this._Date;
            }
            set {
                // The full DateTimeOffset is stored as given; nothing here trims it to a day or
                // converts it to another offset.
                this._Date = value;
                this.OnPropertyChanged("Date");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Guid _EmployerId;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("EmployerId")]
        public global::System.Guid EmployerId {
            get {
                return this._EmployerId;
            }
            set {
                this._EmployerId = value;
                this.OnPropertyChanged("EmployerId");
            }
        }
        /// <summary>
        /// Status is a free string rather than an enum, so the setter accepts any text and nothing
        /// in this class limits it to a fixed set of states.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _Status;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Status")]
        public string Status {
            get {
                return this._Status;
            }
            set {
                // The value is stored before the event is raised, so handlers see the updated
                // status.
                this._Status = value;
                this.OnPropertyChanged("Status");
            }
        }
        #endregion
        #region INotifyPropertyChanged Members
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        protected virtual void OnPropertyChanged(string property) {
            // Same null check as the other classes: without handlers the call does nothing.
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for EmployerSettingContract in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [Microsoft.OData.Client.KeyAttribute("Id")]
    [Microsoft.OData.Client.OriginalNameAttribute("EmployerSettingContract")]
    public class EmployerSettingContract : Microsoft.OData.Client.BaseEntityType, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Create a new EmployerSettingContract object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="employerId">Initial value of EmployerId.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public static EmployerSettingContract CreateEmployerSettingContract(global::System.Guid ID, global::System.Guid employerId) {
            // The factory sets only the key and the employer key; ShareAppointment and
            // MaxDocumentSize stay null until they are assigned.
            EmployerSettingContract employerSettingContract = new EmployerSettingContract();
            employerSettingContract.Id = ID;
            employerSettingContract.EmployerId = employerId;
            return employerSettingContract;
        }
        #region Primitive Properties
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Guid _Id;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Id")]
        public global::System.Guid Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this.OnPropertyChanged("Id");
            }
        }
        /// <summary>
        /// As in the other classes, the employer link is kept only as a Guid value with no object
        /// reference.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Guid _EmployerId;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("EmployerId")]
        public global::System.Guid EmployerId {
            get {
                return this._EmployerId;
            }
            set {
                this._EmployerId = value;
                this.OnPropertyChanged("EmployerId");
            }
        }
        /// <summary>
        /// ShareAppointment is typed as a string, so whatever form the service sends is kept as
        /// text and is not read as a bool or a number.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _ShareAppointment;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("ShareAppointment")]
        public string ShareAppointment {
            get {
                return this._ShareAppointment;
            }
            set {
                this._ShareAppointment = value;
                this.OnPropertyChanged("ShareAppointment");
            }
        }
        /// <summary>
        /// MaxDocumentSize is a string, not a number; code that compares it with a size has to
        /// parse it first and must handle null or text that does not parse.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _MaxDocumentSize;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("MaxDocumentSize")]
        public string MaxDocumentSize {
            get {
                return this._MaxDocumentSize;
            }
            set {
                // No parsing or range check happens here, so a value such as an empty string is
                // stored and reported just like any other.
                this._MaxDocumentSize = value;
                this.OnPropertyChanged("MaxDocumentSize");
            }
        }
        #endregion
        #region INotifyPropertyChanged Members
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This is a separate copy of the same notification method; each class raises only its own
        /// PropertyChanged event, and the classes share no base for it beyond BaseEntityType.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        protected virtual void OnPropertyChanged(string property) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
        #endregion
    }
}
