// Stands in for the Belrodex back end: the data classes its SOAP OutlookAddInService reads and writes.
using System;
using System.Xml.Serialization;

namespace BelrodexServer
{
    // Members are named and ordered as the add-in's proxy classes name them, in the XML namespace
    // those classes declare (the operations themselves use SoapHandler.ServiceNamespace).

    [XmlType(Namespace = DataClasses.Namespace)]
    public class Employee
    {
        public string firstName;
        public string middleName;
        public string lastName;
        public string ssn;
        public string EmployeeStatusConfigChoiceId;
        public string StaffingSupplierSiteGUID;
        public string MaritalStatus;
        public string CheckDeliveryConfigChoiceID;
        public string FederalExemptions;
        public string StateExemptions;
    }

    [XmlType(Namespace = DataClasses.Namespace)]
    public class Contact
    {
        public string ContactGUID;
        public string ContactId;
        public string firstName;
        public string middleName;
        public string lastName;
        public string Title;
        public string ContactStatusConfigChoiceId;
        public string StaffingSupplierSiteGUID;
        public string Department;
        public string IsCustomerContact;
        public string FkGUID;
        public string FkEntityName;
        public string SalutationConfigSystemChoiceID;
    }

    [XmlType(Namespace = DataClasses.Namespace)]
    public class Address
    {
        public string FkGUID;
        public string street1;
        public string street2;
        public string city;
        public string state;
        public string zipCode;
        public string CountryCode;
        public string GeoCode;
        public string SchoolDistrictCode;
    }

    [XmlType(Namespace = DataClasses.Namespace)]
    public class ContactMethod
    {
        public string FKGUID;
        public string ContactTypeConfigChoiceId;
        public string ContactMethodValue;
        public string Active;
        public string IsPrimaryContactMethod;
    }

    [XmlType(Namespace = DataClasses.Namespace)]
    public class Customer
    {
        public Guid CustomerGUID;
        public int CustomerID;
        public string CustomerName;
        public string DepartmentName;
        public int CustomerStatusConfigChoiceID;
        public Guid ParentGUID;
        public Guid RootCustomerGUID;
        public Guid StaffingSupplierSiteGUID;
        public Guid UserGUID;
        public DateTime DateEntered;
    }

    [XmlType(Namespace = DataClasses.Namespace)]
    public class Agency
    {
        public Guid AgencyGUID;
        public int AgencyID;
        public string FullName;
        public string DepartmentName;
        public string ShortName;
        public int AgencyStatusConfigChoiceID;
        public int AgencyTypeConfigSystemChoiceID;
        public Guid ParentGUID;
        public Guid RootAgencyGUID;
        public Guid StaffingSupplierSiteGUID;
    }

    [XmlType(Namespace = DataClasses.Namespace)]
    public class Order
    {
        public Guid StaffingOrderGUID;
        public int StaffingOrderId;
        public Guid CustomerGUID;
        public int ConfigSkillCodeId;
        public int OrderStatusConfigChoiceId;
        public string SystemOrderType;
        public int OrderTypeConfigChoiceId;
        public Guid StaffingSupplierSiteGUID;
    }

    [XmlType(Namespace = DataClasses.Namespace)]
    public class Assignment
    {
        public Guid AssignmentGUID;
        public int AssignmentId;
        public Guid StaffingOrderGUID;
        public Guid StaffingSupplierSiteGUID;
    }

    [XmlType(Namespace = DataClasses.Namespace)]
    public class Invoice
    {
        public Guid InvoiceGUID;
        public string InvoiceNumber;
        public decimal InvoiceAmount;
        public Guid StaffingSupplierSiteGUID;
        public string InvoiceAddress;
    }

    [XmlType(Namespace = DataClasses.Namespace)]
    public class PaymentCheck
    {
        public Guid PaymentCheckGUID;
        public Guid StaffingSupplierSiteGUID;
        public string CheckNumber;
        public Guid PayeeGUID;
    }

    [XmlType(Namespace = DataClasses.Namespace)]
    public class Arbatch
    {
        public Guid ArbatchGUID;
        public int BatchId;
        public string Description;
        public Guid StaffingSupplierSiteGUID;
    }

    [XmlType(Namespace = DataClasses.Namespace)]
    public class Unemployment
    {
        public Guid EmployeeGUID;
        public Guid UnemploymentGUID;
        public int UnemploymentStatusConfigChoiceId;
        public string ClaimNumber;
    }

    [XmlType(Namespace = DataClasses.Namespace)]
    public class WcClaim
    {
        public Guid WcClaimGUID;
        public int WcClaimID;
        public string ClaimNumber;
        public Guid EmployeeGUID;
        public Guid StaffingSupplierSiteGUID;
        public int ClaimStatusConfigChoiceID;
        [XmlElement(IsNullable = true)]
        public Guid? CustomerContactGUID;
        public Guid AssignmentGUID;
        public int ClaimTypeConfigChoiceID;
        public string AccidentDescription;
        public DateTime DateEntered;
        public Guid UserGUID;
    }

    internal static class DataClasses
    {
        public const string Namespace = "http://staffingservice.example/OutlookAddInWebService/";
    }
}
