using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Belrodex.OutlookConnector.AddIn.OutlookAddInService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://staffingservice.example/OutlookAddInWebService/")]
    public class WcClaim {
        
        private System.Guid wcClaimGUIDField;
        
        private int wcClaimIDField;
        
        private string claimNumberField;
        
        private System.Guid employeeGUIDField;
        
        private System.Guid staffingSupplierSiteGUIDField;
        
        private int claimStatusConfigChoiceIDField;
        
        private System.Nullable<System.Guid> customerContactGUIDField;
        
        private System.Guid assignmentGUIDField;
        
        private int claimTypeConfigChoiceIDField;
        
        private string accidentDescriptionField;
        
        private System.DateTime dateEnteredField;
        
        private System.Guid userGUIDField;
        
        public System.Guid WcClaimGUID {
            get {
                return this.wcClaimGUIDField;
            }
            set {
                this.wcClaimGUIDField = value;
            }
        }
        
        public int WcClaimID {
            get {
                return this.wcClaimIDField;
            }
            set {
                this.wcClaimIDField = value;
            }
        }
        
        public string ClaimNumber {
            get {
                return this.claimNumberField;
            }
            set {
                this.claimNumberField = value;
            }
        }
        
        public System.Guid EmployeeGUID {
            get {
                return this.employeeGUIDField;
            }
            set {
                this.employeeGUIDField = value;
            }
        }
        
        public System.Guid StaffingSupplierSiteGUID {
            get {
                return this.staffingSupplierSiteGUIDField;
            }
            set {
                this.staffingSupplierSiteGUIDField = value;
            }
        }
        
        public int ClaimStatusConfigChoiceID {
            get {
                return this.claimStatusConfigChoiceIDField;
            }
            set {
                this.claimStatusConfigChoiceIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> CustomerContactGUID {
            get {
                return this.customerContactGUIDField;
            }
            set {
                this.customerContactGUIDField = value;
            }
        }
        
        public System.Guid AssignmentGUID {
            get {
                return this.assignmentGUIDField;
            }
            set {
                this.assignmentGUIDField = value;
            }
        }
        
        public int ClaimTypeConfigChoiceID {
            get {
                return this.claimTypeConfigChoiceIDField;
            }
            set {
                this.claimTypeConfigChoiceIDField = value;
            }
        }
        
        public string AccidentDescription {
            get {
                return this.accidentDescriptionField;
            }
            set {
                this.accidentDescriptionField = value;
            }
        }
        
        public System.DateTime DateEntered {
            get {
                return this.dateEnteredField;
            }
            set {
                this.dateEnteredField = value;
            }
        }
        
        public System.Guid UserGUID {
            get {
                return this.userGUIDField;
            }
            set {
                this.userGUIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://staffingservice.example/OutlookAddInWebService/")]
    public class FavoriteGroup {
        
        private System.Guid favoriteGroupGUIDField;
        
        private int favoriteGroupIdField;
        
        private string groupNameField;
        
        private string groupDescriptionField;
        
        private int groupStatusConfigChoiceIdField;
        
        private int entityTypeConfigSystemChoiceIdField;
        
        private System.Guid rootFavoriteGroupGUIDField;
        
        private System.Guid userGUIDField;
        
        private System.DateTime dateEnteredField;
        
        public System.Guid FavoriteGroupGUID {
            get {
                return this.favoriteGroupGUIDField;
            }
            set {
                this.favoriteGroupGUIDField = value;
            }
        }
        
        public int FavoriteGroupId {
            get {
                return this.favoriteGroupIdField;
            }
            set {
                this.favoriteGroupIdField = value;
            }
        }
        
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        public string GroupDescription {
            get {
                return this.groupDescriptionField;
            }
            set {
                this.groupDescriptionField = value;
            }
        }
        
        public int GroupStatusConfigChoiceId {
            get {
                return this.groupStatusConfigChoiceIdField;
            }
            set {
                this.groupStatusConfigChoiceIdField = value;
            }
        }
        
        public int EntityTypeConfigSystemChoiceId {
            get {
                return this.entityTypeConfigSystemChoiceIdField;
            }
            set {
                this.entityTypeConfigSystemChoiceIdField = value;
            }
        }
        
        public System.Guid RootFavoriteGroupGUID {
            get {
                return this.rootFavoriteGroupGUIDField;
            }
            set {
                this.rootFavoriteGroupGUIDField = value;
            }
        }
        
        public System.Guid UserGUID {
            get {
                return this.userGUIDField;
            }
            set {
                this.userGUIDField = value;
            }
        }
        
        public System.DateTime DateEntered {
            get {
                return this.dateEnteredField;
            }
            set {
                this.dateEnteredField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://staffingservice.example/OutlookAddInWebService/")]
    public class Unemployment {
        
        private System.Guid employeeGUIDField;
        
        private System.Guid unemploymentGUIDField;
        
        private int unemploymentStatusConfigChoiceIdField;
        
        private string claimNumberField;
        
        public System.Guid EmployeeGUID {
            get {
                return this.employeeGUIDField;
            }
            set {
                this.employeeGUIDField = value;
            }
        }
        
        public System.Guid UnemploymentGUID {
            get {
                return this.unemploymentGUIDField;
            }
            set {
                this.unemploymentGUIDField = value;
            }
        }
        
        public int UnemploymentStatusConfigChoiceId {
            get {
                return this.unemploymentStatusConfigChoiceIdField;
            }
            set {
                this.unemploymentStatusConfigChoiceIdField = value;
            }
        }
        
        public string ClaimNumber {
            get {
                return this.claimNumberField;
            }
            set {
                this.claimNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://staffingservice.example/OutlookAddInWebService/")]
    public class Arbatch {
        
        private System.Guid arbatchGUIDField;
        
        private int batchIdField;
        
        private string descriptionField;
        
        private System.Guid staffingSupplierSiteGUIDField;
        
        public System.Guid ArbatchGUID {
            get {
                return this.arbatchGUIDField;
            }
            set {
                this.arbatchGUIDField = value;
            }
        }
        
        public int BatchId {
            get {
                return this.batchIdField;
            }
            set {
                this.batchIdField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public System.Guid StaffingSupplierSiteGUID {
            get {
                return this.staffingSupplierSiteGUIDField;
            }
            set {
                this.staffingSupplierSiteGUIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://staffingservice.example/OutlookAddInWebService/")]
    public class PaymentCheck {
        
        private System.Guid paymentCheckGUIDField;
        
        private System.Guid staffingSupplierSiteGUIDField;
        
        private string checkNumberField;
        
        private System.Guid payeeGUIDField;
        
        public System.Guid PaymentCheckGUID {
            get {
                return this.paymentCheckGUIDField;
            }
            set {
                this.paymentCheckGUIDField = value;
            }
        }
        
        public System.Guid StaffingSupplierSiteGUID {
            get {
                return this.staffingSupplierSiteGUIDField;
            }
            set {
                this.staffingSupplierSiteGUIDField = value;
            }
        }
        
        public string CheckNumber {
            get {
                return this.checkNumberField;
            }
            set {
                this.checkNumberField = value;
            }
        }
        
        public System.Guid PayeeGUID {
            get {
                return this.payeeGUIDField;
            }
            set {
                this.payeeGUIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://staffingservice.example/OutlookAddInWebService/")]
    public class Invoice {
        
        private System.Guid invoiceGUIDField;
        
        private string invoiceNumberField;
        
        private decimal invoiceAmountField;
        
        private System.Guid staffingSupplierSiteGUIDField;
        
        private string invoiceAddressField;
        
        public System.Guid InvoiceGUID {
            get {
                return this.invoiceGUIDField;
            }
            set {
                this.invoiceGUIDField = value;
            }
        }
        
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        public decimal InvoiceAmount {
            get {
                return this.invoiceAmountField;
            }
            set {
                this.invoiceAmountField = value;
            }
        }
        
        public System.Guid StaffingSupplierSiteGUID {
            get {
                return this.staffingSupplierSiteGUIDField;
            }
            set {
                this.staffingSupplierSiteGUIDField = value;
            }
        }
        
        public string InvoiceAddress {
            get {
                return this.invoiceAddressField;
            }
            set {
                this.invoiceAddressField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://staffingservice.example/OutlookAddInWebService/")]
    public class Assignment {
        
        private System.Guid assignmentGUIDField;
        
        private int assignmentIdField;
        
        private System.Guid staffingOrderGUIDField;
        
        private System.Guid staffingSupplierSiteGUIDField;
        
        public System.Guid AssignmentGUID {
            get {
                return this.assignmentGUIDField;
            }
            set {
                this.assignmentGUIDField = value;
            }
        }
        
        public int AssignmentId {
            get {
                return this.assignmentIdField;
            }
            set {
                this.assignmentIdField = value;
            }
        }
        
        public System.Guid StaffingOrderGUID {
            get {
                return this.staffingOrderGUIDField;
            }
            set {
                this.staffingOrderGUIDField = value;
            }
        }
        
        public System.Guid StaffingSupplierSiteGUID {
            get {
                return this.staffingSupplierSiteGUIDField;
            }
            set {
                this.staffingSupplierSiteGUIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://staffingservice.example/OutlookAddInWebService/")]
    public class Order {
        
        private System.Guid staffingOrderGUIDField;
        
        private int staffingOrderIdField;
        
        private System.Guid customerGUIDField;
        
        private int configSkillCodeIdField;

        private int orderStatusConfigChoiceIdField;

        private string systemOrderTypeField;

        private int orderTypeConfigChoiceIdField;

        private System.Guid staffingSupplierSiteGUIDField;

        public System.Guid StaffingOrderGUID {
            get {
                return this.staffingOrderGUIDField;
            }
            set {
                this.staffingOrderGUIDField = value;
            }
        }
        
        public int StaffingOrderId {
            get {
                return this.staffingOrderIdField;
            }
            set {
                this.staffingOrderIdField = value;
            }
        }

        public System.Guid CustomerGUID
        {
            get
            {
                return this.customerGUIDField;
            }
            set
            {
                this.customerGUIDField = value;
            }
        }

        public int ConfigSkillCodeId {
            get {
                return this.configSkillCodeIdField;
            }
            set {
                this.configSkillCodeIdField = value;
            }
        }
        
        public int OrderStatusConfigChoiceId {
            get {
                return this.orderStatusConfigChoiceIdField;
            }
            set {
                this.orderStatusConfigChoiceIdField = value;
            }
        }
        
        public string SystemOrderType {
            get {
                return this.systemOrderTypeField;
            }
            set {
                this.systemOrderTypeField = value;
            }
        }
        
        public int OrderTypeConfigChoiceId {
            get {
                return this.orderTypeConfigChoiceIdField;
            }
            set {
                this.orderTypeConfigChoiceIdField = value;
            }
        }
        
        public System.Guid StaffingSupplierSiteGUID {
            get {
                return this.staffingSupplierSiteGUIDField;
            }
            set {
                this.staffingSupplierSiteGUIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://staffingservice.example/OutlookAddInWebService/")]
    public class Customer {
        
        private System.Guid customerGUIDField;
        
        private int customerIDField;
        
        private string customerNameField;
        
        private string departmentNameField;
        
        private int customerStatusConfigChoiceIDField;
        
        private System.Guid parentGUIDField;
        
        private System.Guid rootCustomerGUIDField;
        
        private System.Guid staffingSupplierSiteGUIDField;
        
        private System.Guid userGUIDField;
        
        private System.DateTime dateEnteredField;
        
        public System.Guid CustomerGUID {
            get {
                return this.customerGUIDField;
            }
            set {
                this.customerGUIDField = value;
            }
        }
        
        public int CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        public string DepartmentName {
            get {
                return this.departmentNameField;
            }
            set {
                this.departmentNameField = value;
            }
        }
        
        public int CustomerStatusConfigChoiceID {
            get {
                return this.customerStatusConfigChoiceIDField;
            }
            set {
                this.customerStatusConfigChoiceIDField = value;
            }
        }
        
        public System.Guid ParentGUID {
            get {
                return this.parentGUIDField;
            }
            set {
                this.parentGUIDField = value;
            }
        }
        
        public System.Guid RootCustomerGUID {
            get {
                return this.rootCustomerGUIDField;
            }
            set {
                this.rootCustomerGUIDField = value;
            }
        }
        
        public System.Guid StaffingSupplierSiteGUID {
            get {
                return this.staffingSupplierSiteGUIDField;
            }
            set {
                this.staffingSupplierSiteGUIDField = value;
            }
        }
        
        public System.Guid UserGUID {
            get {
                return this.userGUIDField;
            }
            set {
                this.userGUIDField = value;
            }
        }
        
        public System.DateTime DateEntered {
            get {
                return this.dateEnteredField;
            }
            set {
                this.dateEnteredField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://staffingservice.example/OutlookAddInWebService/")]
    public class Agency {
        
        private System.Guid agencyGUIDField;
        
        private int agencyIDField;
        
        private string fullNameField;
        
        private string departmentNameField;
        
        private string shortNameField;
        
        private int agencyStatusConfigChoiceIDField;
        
        private int agencyTypeConfigSystemChoiceIDField;
        
        private System.Guid parentGUIDField;
        
        private System.Guid rootAgencyGUIDField;
        
        private System.Guid staffingSupplierSiteGUIDField;
        
        public System.Guid AgencyGUID {
            get {
                return this.agencyGUIDField;
            }
            set {
                this.agencyGUIDField = value;
            }
        }
        
        public int AgencyID {
            get {
                return this.agencyIDField;
            }
            set {
                this.agencyIDField = value;
            }
        }
        
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        public string DepartmentName {
            get {
                return this.departmentNameField;
            }
            set {
                this.departmentNameField = value;
            }
        }
        
        public string ShortName {
            get {
                return this.shortNameField;
            }
            set {
                this.shortNameField = value;
            }
        }
        
        public int AgencyStatusConfigChoiceID {
            get {
                return this.agencyStatusConfigChoiceIDField;
            }
            set {
                this.agencyStatusConfigChoiceIDField = value;
            }
        }
        
        public int AgencyTypeConfigSystemChoiceID {
            get {
                return this.agencyTypeConfigSystemChoiceIDField;
            }
            set {
                this.agencyTypeConfigSystemChoiceIDField = value;
            }
        }
        
        public System.Guid ParentGUID {
            get {
                return this.parentGUIDField;
            }
            set {
                this.parentGUIDField = value;
            }
        }
        
        public System.Guid RootAgencyGUID {
            get {
                return this.rootAgencyGUIDField;
            }
            set {
                this.rootAgencyGUIDField = value;
            }
        }
        
        public System.Guid StaffingSupplierSiteGUID {
            get {
                return this.staffingSupplierSiteGUIDField;
            }
            set {
                this.staffingSupplierSiteGUIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://staffingservice.example/OutlookAddInWebService/")]
    public class Contact {
        
        private string contactGUIDField;
        
        private string contactIdField;
        
        private string firstNameField;
        
        private string middleNameField;
        
        private string lastNameField;
        
        private string titleField;
        
        private string contactStatusConfigChoiceIdField;
        
        private string staffingSupplierSiteGUIDField;
        
        private string departmentField;
        
        private string isCustomerContactField;
        
        private string fkGUIDField;
        
        private string fkEntityNameField;
        
        private string salutationConfigSystemChoiceIDField;

        public string ContactGUID {
            get {
                return this.contactGUIDField;
            }
            set {
                this.contactGUIDField = value;
            }
        }
        
        public string ContactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
            }
        }
        
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string middleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }
        
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string ContactStatusConfigChoiceId {
            get {
                return this.contactStatusConfigChoiceIdField;
            }
            set {
                this.contactStatusConfigChoiceIdField = value;
            }
        }
        
        public string StaffingSupplierSiteGUID {
            get {
                return this.staffingSupplierSiteGUIDField;
            }
            set {
                this.staffingSupplierSiteGUIDField = value;
            }
        }
        
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        public string IsCustomerContact {
            get {
                return this.isCustomerContactField;
            }
            set {
                this.isCustomerContactField = value;
            }
        }
        
        public string FkGUID {
            get {
                return this.fkGUIDField;
            }
            set {
                this.fkGUIDField = value;
            }
        }
        
        public string FkEntityName {
            get {
                return this.fkEntityNameField;
            }
            set {
                this.fkEntityNameField = value;
            }
        }
        
        public string SalutationConfigSystemChoiceID {
            get {
                return this.salutationConfigSystemChoiceIDField;
            }
            set {
                this.salutationConfigSystemChoiceIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://staffingservice.example/OutlookAddInWebService/")]
    public class Employee {
        
        private string firstNameField;
        
        private string middleNameField;
        
        private string lastNameField;
        
        private string ssnField;
        
        private string employeeStatusConfigChoiceIdField;
        
        private string staffingSupplierSiteGUIDField;
        
        private string maritalStatusField;
        
        private string checkDeliveryConfigChoiceIDField;
        
        private string federalExemptionsField;
        
        private string stateExemptionsField;
        
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string middleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }
        
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string ssn {
            get {
                return this.ssnField;
            }
            set {
                this.ssnField = value;
            }
        }
        
        public string EmployeeStatusConfigChoiceId {
            get {
                return this.employeeStatusConfigChoiceIdField;
            }
            set {
                this.employeeStatusConfigChoiceIdField = value;
            }
        }
        
        public string StaffingSupplierSiteGUID {
            get {
                return this.staffingSupplierSiteGUIDField;
            }
            set {
                this.staffingSupplierSiteGUIDField = value;
            }
        }
        
        public string MaritalStatus {
            get {
                return this.maritalStatusField;
            }
            set {
                this.maritalStatusField = value;
            }
        }
        
        public string CheckDeliveryConfigChoiceID {
            get {
                return this.checkDeliveryConfigChoiceIDField;
            }
            set {
                this.checkDeliveryConfigChoiceIDField = value;
            }
        }
        
        public string FederalExemptions {
            get {
                return this.federalExemptionsField;
            }
            set {
                this.federalExemptionsField = value;
            }
        }
        
        public string StateExemptions {
            get {
                return this.stateExemptionsField;
            }
            set {
                this.stateExemptionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://staffingservice.example/OutlookAddInWebService/")]
    public class Address {
        
        private string fkGUIDField;
        
        private string street1Field;
        
        private string street2Field;
        
        private string cityField;
        
        private string stateField;
        
        private string zipCodeField;
        
        private string countryCodeField;
        
        private string geoCodeField;
        
        private string schoolDistrictCodeField;
        
        public string FkGUID {
            get {
                return this.fkGUIDField;
            }
            set {
                this.fkGUIDField = value;
            }
        }
        
        public string street1 {
            get {
                return this.street1Field;
            }
            set {
                this.street1Field = value;
            }
        }
        
        public string street2 {
            get {
                return this.street2Field;
            }
            set {
                this.street2Field = value;
            }
        }
        
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string zipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        public string GeoCode {
            get {
                return this.geoCodeField;
            }
            set {
                this.geoCodeField = value;
            }
        }
        
        public string SchoolDistrictCode {
            get {
                return this.schoolDistrictCodeField;
            }
            set {
                this.schoolDistrictCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://staffingservice.example/OutlookAddInWebService/")]
    public class ContactMethod {
        
        private string fKGUIDField;
        
        private string contactTypeConfigChoiceIdField;
        
        private string contactMethodValueField;
        
        private string activeField;
        
        private string isPrimaryContactMethodField;
        
        public string FKGUID {
            get {
                return this.fKGUIDField;
            }
            set {
                this.fKGUIDField = value;
            }
        }
        
        public string ContactTypeConfigChoiceId {
            get {
                return this.contactTypeConfigChoiceIdField;
            }
            set {
                this.contactTypeConfigChoiceIdField = value;
            }
        }
        
        public string ContactMethodValue {
            get {
                return this.contactMethodValueField;
            }
            set {
                this.contactMethodValueField = value;
            }
        }
        
        public string Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        public string IsPrimaryContactMethod {
            get {
                return this.isPrimaryContactMethodField;
            }
            set {
                this.isPrimaryContactMethodField = value;
            }
        }
    }
}
