/*
 * Carries the service's OData CSDL metadata as one EDMX XML string constant, nested inside
 * ApiContainer, which derives from the OData client DataServiceContext. Warning 1591, the missing
 * XML doc comment warning, is switched off here and back on after the closing brace. The string
 * holds the Belrodex.Suite schema: entity and complex types, bound functions and actions, and an
 * ApiContainer entity container with its entity sets, the System singleton and the CreateSession
 * and ForgetSession action imports. Smaller schemas for System, System.Net.Http,
 * System.Collections.Generic, System.Web.OData.Batch, System.Net and
 * Belrodex.Suite.Web.Service.Api.Contracts follow it, and the types above refer to them by full
 * name.
 */
#pragma warning disable 1591

namespace Belrodex.WebApiClient.Belrodex.Suite {
    public partial class ApiContainer : Microsoft.OData.Client.DataServiceContext {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private abstract partial class GeneratedEdmModel {
            /// <summary>
            /// Every Type, BaseType, EntityType and NavigationPropertyBinding Target must name
            /// something declared in this same string, so a rename must change every reference. For
            /// example, Contacts binds Branch to the Branches set, and DirectHireOrders binds
            /// AeroJobBoards to OrderAeroJobBoards. Some keys are composite, such as StatusId plus
            /// BranchId on ContactStatusTypeContract, so these entities are addressed by both
            /// values. AttachDocument, Download and Exists appear more than once under one name and
            /// differ only by binding parameter type, such as CustomerContract,
            /// DirectHireOrderContract and EmployeeContract for AttachDocument. Inner quotes stay
            /// escaped as \" so the concatenated pieces still form one well-formed XML document.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
            private const string Edmx = "<edmx:Edmx Version=\"4.0\" xmlns:edmx=\"http://docs.oasis-open.org/odata/ns/edmx\">" +
                  "<edmx:DataServices>" +
                    "<Schema Namespace=\"Belrodex.Suite\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">" +
                      "<EntityType Name=\"DocumentContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Content\" Type=\"Edm.Binary\" />" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"DocumentTypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"FileName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"UserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Note\" Type=\"Edm.String\" />" +
                        "<Property Name=\"FileType\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ParentId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedByUserName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CreatedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"CanDelete\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"CanView\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<ComplexType Name=\"HttpResponseMessage\">" +
                        "<Property Name=\"Version\" Type=\"System.Version\" />" +
                        "<Property Name=\"Content\" Type=\"System.Net.Http.HttpContent\" />" +
                        "<Property Name=\"StatusCode\" Type=\"System.Net.HttpStatusCode\" Nullable=\"false\" />" +
                        "<Property Name=\"ReasonPhrase\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Headers\" Type=\"Collection(System.Collections.Generic.KeyValuePair_2OfString_IEnumerable_1OfString)\" />" +
                        "<Property Name=\"RequestMessage\" Type=\"System.Net.Http.HttpRequestMessage\" />" +
                      "</ComplexType>" +
                      "<EntityType Name=\"MessageContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedByUserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedByUserFullName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Subject\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Body\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ActionTypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"MessageTypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"MessageDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<NavigationProperty Name=\"Relations\" Type=\"Collection(Belrodex.Suite.RelationContract)\" ContainsTarget=\"true\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"RelationContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ActionId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"RelationId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"RelationType\" Type=\"Edm.String\" />" +
                        "<Property Name=\"RelationDisplayValue\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"SystemContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Version\" Type=\"Belrodex.Suite.VersionContract\" Nullable=\"false\" />" +
                        "<Property Name=\"LocalTimeZone\" Type=\"Belrodex.Suite.TimeZoneInfoContract\" Nullable=\"false\" />" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"OutlookAddInWebServiceUrl\" Type=\"Edm.String\" />" +
                        "<NavigationProperty Name=\"OrderFeeTypes\" Type=\"Collection(Belrodex.Suite.OrderFeeTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"PayRangeTypes\" Type=\"Collection(Belrodex.Suite.PayRangeTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"SuggestedCompetencies\" Type=\"Collection(Belrodex.Suite.AutoSuggestContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"SuggestedQualifications\" Type=\"Collection(Belrodex.Suite.AutoSuggestContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"SuggestedLinesOfBusiness\" Type=\"Collection(Belrodex.Suite.AutoSuggestContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"SuggestedJobTitles\" Type=\"Collection(Belrodex.Suite.AutoSuggestContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"SuggestedTags\" Type=\"Collection(Belrodex.Suite.AutoSuggestContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"CustomerRecordTypes\" Type=\"Collection(Belrodex.Suite.RecordTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"SuggestedInterviewQuestions\" Type=\"Collection(Belrodex.Suite.AutoSuggestContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"EmployeeOrigins\" Type=\"Collection(Belrodex.Suite.EmployeeOriginContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"CellPhoneProviders\" Type=\"Collection(Belrodex.Suite.CellPhoneProviderContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"EmployeeInterviewQuestions\" Type=\"Collection(Belrodex.Suite.EmployeeInterviewQuestionContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"CandidateOriginTypes\" Type=\"Collection(Belrodex.Suite.CandidateOriginTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"CandidateRecordTypes\" Type=\"Collection(Belrodex.Suite.CandidateRecordTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"EmployeeEeoTypes\" Type=\"Collection(Belrodex.Suite.EmployeeEeoTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"BankAmountTypes\" Type=\"Collection(Belrodex.Suite.BankAmountTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"BankAccountTypes\" Type=\"Collection(Belrodex.Suite.BankAccountTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"BankStatuses\" Type=\"Collection(Belrodex.Suite.BankStatusContract)\" ContainsTarget=\"true\" />" +
                      "</EntityType>" +
                      "<ComplexType Name=\"VersionContract\">" +
                        "<Property Name=\"Full\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Major\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Minor\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Build\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Revision\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                      "</ComplexType>" +
                      "<ComplexType Name=\"TimeZoneInfoContract\">" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"UtcOffset\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                      "</ComplexType>" +
                      "<EntityType Name=\"OrderFeeTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Label\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsDefault\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsActive\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"PayRangeTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Label\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsDefault\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsActive\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"AutoSuggestContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Name\" />" +
                        "</Key>" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"RecordTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeOriginContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"CellPhoneProviderContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"DomainExtension\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Active\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeInterviewQuestionContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"QuestionDescription\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"CandidateOriginTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"CandidateRecordTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeEeoTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Category\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ChoiceCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Active\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"SortOrder\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"BankAmountTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"ChoiceCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Active\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"BankAccountTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"ChoiceCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Active\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"BankStatusContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"ChoiceCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Active\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"ExternalApplicationItemContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ParentEntityId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ExternalId\" Type=\"Edm.String\" />" +
                        "<Property Name=\"UserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"ExternalApplicationItemExtensionContract\" BaseType=\"Belrodex.Suite.ExternalApplicationItemContract\">" +
                        "<Property Name=\"EntityType\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"BranchContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployerId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ParentBranchId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Street1\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Street2\" Type=\"Edm.String\" />" +
                        "<Property Name=\"City\" Type=\"Edm.String\" />" +
                        "<Property Name=\"StateCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"PostalCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CountryCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"EmployerName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"EmployerDescription\" Type=\"Edm.String\" />" +
                        "<NavigationProperty Name=\"ActionTypes\" Type=\"Collection(Belrodex.Suite.ActionTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"ContactDocumentTypes\" Type=\"Collection(Belrodex.Suite.DocumentTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"ContactRoleTypes\" Type=\"Collection(Belrodex.Suite.ContactRoleTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"ContactStatusTypes\" Type=\"Collection(Belrodex.Suite.ContactStatusTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"ContactAddressTypes\" Type=\"Collection(Belrodex.Suite.ContactAddressTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"ContactDateTypes\" Type=\"Collection(Belrodex.Suite.ContactDateTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"ContactExtraTypes\" Type=\"Collection(Belrodex.Suite.ContactExtraTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"ContactUserTypes\" Type=\"Collection(Belrodex.Suite.ContactUserTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"CustomerContactContactMethodTypes\" Type=\"Collection(Belrodex.Suite.CustomerContactMethodTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"CustomerContactMethodTypeConfigurations\" Type=\"Collection(Belrodex.Suite.CustomerContactMethodTypeConfigurationContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"CustomerAddressTypes\" Type=\"Collection(Belrodex.Suite.CustomerAddressTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"CustomerDocumentTypes\" Type=\"Collection(Belrodex.Suite.DocumentTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"CustomerStatusTypes\" Type=\"Collection(Belrodex.Suite.CustomerStatusTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"DirectHireCandidateStatusConfigurations\" Type=\"Collection(Belrodex.Suite.DirectHireCandidateStatusConfigurationContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"OrderDocumentTypes\" Type=\"Collection(Belrodex.Suite.DocumentTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"DirectHireOrderStatuses\" Type=\"Collection(Belrodex.Suite.OrderStatusContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"EmployeeSkillTypes\" Type=\"Collection(Belrodex.Suite.EmployeeSkillTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"EmployeeAddressTypes\" Type=\"Collection(Belrodex.Suite.AddressTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"EmployeeContactMethodTypeConfigurations\" Type=\"Collection(Belrodex.Suite.EmployeeContactMethodTypeConfigurationContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"EmployeeDocumentTypes\" Type=\"Collection(Belrodex.Suite.DocumentTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"EmployeeEducationDegreeTypes\" Type=\"Collection(Belrodex.Suite.EducationDegreeTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"EmployeeStatusTypes\" Type=\"Collection(Belrodex.Suite.EmployeeStatusTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Setting\" Type=\"Belrodex.Suite.BranchSettingContract\" Nullable=\"false\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"ContactMethods\" Type=\"Collection(Belrodex.Suite.BranchContactMethodContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"BranchContactMethodTypes\" Type=\"Collection(Belrodex.Suite.ContactMethodTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"MaskTypes\" Type=\"Collection(Belrodex.Suite.MaskTypeContract)\" ContainsTarget=\"true\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"ActionTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsDefault\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SubCategory\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsVisible\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"DocumentTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsVisible\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"ContactRoleTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsDefault\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"ContactStatusTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"StatusId\" />" +
                          "<PropertyRef Name=\"BranchId\" />" +
                        "</Key>" +
                        "<Property Name=\"StatusId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"IsDefault\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SortOrder\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"ContactAddressTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"ContactDateTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"RecordRequirement\" Type=\"Edm.String\" />" +
                        "<Property Name=\"DefaultValue\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsDateValueRequired\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsWebVisible\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SortOrder\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"ContactExtraTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ValueList\" Type=\"Edm.String\" />" +
                        "<Property Name=\"RecordRequirement\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ValueType\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsWebVisible\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsDate\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsNumeric\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SortOrder\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"ContactUserTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"DefaultValue\" Type=\"Edm.String\" />" +
                        "<Property Name=\"RecordRequirement\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SortOrder\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"CustomerContactMethodTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<NavigationProperty Name=\"Configurations\" Type=\"Collection(Belrodex.Suite.CustomerContactMethodTypeConfigurationContract)\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"CustomerContactMethodTypeConfigurationContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"TypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"TypeName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"TypeDescription\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsPhone\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsEmail\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsUrl\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsDefaultEmail\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"MaskRegEx\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"CustomerAddressTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"CustomerStatusTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"StatusId\" />" +
                          "<PropertyRef Name=\"BranchId\" />" +
                        "</Key>" +
                        "<Property Name=\"StatusId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"IsDefault\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsActiveImplied\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsVisibleExternally\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"ShowInCustomerTree\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"SortOrder\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"DirectHireCandidateStatusConfigurationContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"StatusId\" />" +
                          "<PropertyRef Name=\"BranchId\" />" +
                        "</Key>" +
                        "<Property Name=\"StatusId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsDefault\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsActiveImplied\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsPlacedImplied\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsExtendedAccessImplied\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SortOrder\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"OrderStatusContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"StatusId\" />" +
                          "<PropertyRef Name=\"BranchId\" />" +
                        "</Key>" +
                        "<Property Name=\"StatusId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsOpen\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsPartiallyFilled\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"SortOrder\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeSkillTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"SkillCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsWebVisible\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"AddressTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsPreviousAddress\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsPrimary\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsWebVisible\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"RecordRequirement\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeContactMethodTypeConfigurationContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"BranchId\" />" +
                          "<PropertyRef Name=\"TypeId\" />" +
                        "</Key>" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"TypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"TypeName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"TypeDescription\" Type=\"Edm.String\" />" +
                        "<Property Name=\"MaskTypeId\" Type=\"Edm.Int32\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsPhone\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsEmail\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsUrl\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsDefaultEmail\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"MaskRegEx\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EducationDegreeTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsVisible\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeStatusTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"StatusId\" />" +
                          "<PropertyRef Name=\"BranchId\" />" +
                        "</Key>" +
                        "<Property Name=\"StatusId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsDefault\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsActiveImplied\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsNotAssignableImplied\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsVisibleExternally\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsSetWhenResourceProcessingBegins\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsSetWhenResourceProcessingCompletes\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"SortOrder\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"BranchSettingContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"PostOrderToWebAddressOption\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<ComplexType Name=\"DirectHireCandidateStatusContract\">" +
                        "<Property Name=\"StatusId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                      "</ComplexType>" +
                      "<EntityType Name=\"BranchContactMethodContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"TypeSystemName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Value\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsActive\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsPrimary\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"TypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"MaskTypeId\" Type=\"Edm.Int32\" />" +
                        "<NavigationProperty Name=\"MaskType\" Type=\"Belrodex.Suite.MaskTypeContract\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"ContactMethodTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SubCategory\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SystemName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsDefaultEmail\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"MaskTypeId\" Type=\"Edm.Int32\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"MaskTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"DisplayMask\" Type=\"Edm.String\" />" +
                        "<Property Name=\"EditMask\" Type=\"Edm.String\" />" +
                        "<Property Name=\"RegularExpression\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"AdpConfigContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployerId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CompanyId\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CompanyAuthorizationCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"PartnerId\" Type=\"Edm.String\" />" +
                        "<Property Name=\"PartnerAuthorizationCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsWotcRequired\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"WotcHandshakeUrl\" Type=\"Edm.String\" />" +
                        "<Property Name=\"WotcFormsRequestUrl\" Type=\"Edm.String\" />" +
                        "<Property Name=\"WotcPrintFormsUrl\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BelrodexWebPortalsRoot\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BelrodexOnboardingRoot\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BelrodexApiRoot\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchNodeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"ContactContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"FirstName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"MiddleName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"LastName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Title\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Notes\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"StatusId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"RecordTypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"DepartmentName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"DateEntered\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedByUserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"RelationId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"RelationEntityName\" Type=\"Edm.String\" />" +
                        "<NavigationProperty Name=\"ContactMethods\" Type=\"Collection(Belrodex.Suite.ContactContactMethodContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Documents\" Type=\"Collection(Belrodex.Suite.DocumentContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Addresses\" Type=\"Collection(Belrodex.Suite.AddressContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"CustomerRoles\" Type=\"Collection(Belrodex.Suite.CustomerContactRoleContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"TempOrderRoles\" Type=\"Collection(Belrodex.Suite.OrderContactRoleContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"DirectHireOrderRoles\" Type=\"Collection(Belrodex.Suite.OrderContactRoleContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Messages\" Type=\"Collection(Belrodex.Suite.MessageContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Status\" Type=\"Belrodex.Suite.ContactStatusTypeContract\" />" +
                        "<NavigationProperty Name=\"Branch\" Type=\"Belrodex.Suite.BranchContract\" />" +
                        "<NavigationProperty Name=\"Branches\" Type=\"Collection(Belrodex.Suite.BranchContract)\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"ContactContactMethodContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"ContactId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Value\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsActive\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsPrimary\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"TypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"MaskTypeId\" Type=\"Edm.Int32\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"AddressContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ParentId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"TypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"IsPrimary\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsActive\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsPaymentCheckAddress\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"Street1\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Street2\" Type=\"Edm.String\" />" +
                        "<Property Name=\"City\" Type=\"Edm.String\" />" +
                        "<Property Name=\"State\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ZipCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CountryCode\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"CustomerContactRoleContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ContactContractId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CustomerId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CustomerName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"RoleId\" Type=\"Edm.Int32\" />" +
                        "<Property Name=\"RoleCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"RoleDescription\" Type=\"Edm.String\" />" +
                        "<Property Name=\"DateEntered\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployerUserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"OrderContactRoleContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ContactContractId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"StaffingOrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"RoleId\" Type=\"Edm.Int32\" />" +
                        "<Property Name=\"RoleCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"RoleDescription\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CustomerName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"DateEntered\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"UserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"CustomerContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Department\" Type=\"Edm.String\" />" +
                        "<Property Name=\"FullName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Summary\" Type=\"Edm.String\" />" +
                        "<Property Name=\"StatusId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"PublicId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"RecordTypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"DefaultPriority\" Type=\"Edm.String\" />" +
                        "<Property Name=\"DefaultLineOfBusiness\" Type=\"Edm.String\" />" +
                        "<Property Name=\"AccountManagerUserName\" Type=\"Edm.String\" />" +
                        "<NavigationProperty Name=\"Contacts\" Type=\"Collection(Belrodex.Suite.ContactContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"ContactMethods\" Type=\"Collection(Belrodex.Suite.CustomerContactMethodContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Addresses\" Type=\"Collection(Belrodex.Suite.CustomerAddressContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Documents\" Type=\"Collection(Belrodex.Suite.DocumentContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Messages\" Type=\"Collection(Belrodex.Suite.MessageContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Status\" Type=\"Belrodex.Suite.CustomerStatusTypeContract\" />" +
                        "<NavigationProperty Name=\"Branch\" Type=\"Belrodex.Suite.BranchContract\" />" +
                        "<NavigationProperty Name=\"Branches\" Type=\"Collection(Belrodex.Suite.BranchContract)\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"CustomerContactMethodContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"CustomerId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Value\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsActive\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsPrimary\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"TypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"MaskTypeId\" Type=\"Edm.Int32\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"CustomerAddressContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ParentId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"TypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"IsActive\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsPaymentCheckAddress\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"Street1\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Street2\" Type=\"Edm.String\" />" +
                        "<Property Name=\"City\" Type=\"Edm.String\" />" +
                        "<Property Name=\"State\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ZipCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CountryCode\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<ComplexType Name=\"AttachDocumentContract\">" +
                        "<Property Name=\"FileLocationId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"DocumentTypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"FileName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"UserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Note\" Type=\"Edm.String\" />" +
                        "<Property Name=\"FileType\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ParentId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedByUserName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CreatedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"CanDelete\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"CanView\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                      "</ComplexType>" +
                      "<EntityType Name=\"DirectHireOrderContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"FeeAmount\" Type=\"Edm.Decimal\" Nullable=\"false\" />" +
                        "<Property Name=\"FeeTypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"PositionsRequired\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"ScheduleId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"StartDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"PayRangeMinimumAmount\" Type=\"Edm.Decimal\" Nullable=\"false\" />" +
                        "<Property Name=\"PayRangeMaximumAmount\" Type=\"Edm.Decimal\" Nullable=\"false\" />" +
                        "<Property Name=\"PayRangeTypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"BonusAmount\" Type=\"Edm.Decimal\" Nullable=\"false\" />" +
                        "<Property Name=\"BonusTerms\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BonusTypeId\" Type=\"Edm.Int32\" />" +
                        "<Property Name=\"BonusFrequencyId\" Type=\"Edm.Int32\" />" +
                        "<Property Name=\"Priority\" Type=\"Belrodex.Suite.Web.Service.Api.Contracts.PriorityCharacter\" />" +
                        "<Property Name=\"Summary\" Type=\"Edm.String\" />" +
                        "<Property Name=\"LineOfBusiness\" Type=\"Edm.String\" />" +
                        "<Property Name=\"AccountManagerUserName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"PublicId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"CustomerId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CustomerPublicId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"CustomerName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CustomerDepartment\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"BranchName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"EmployerCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"JobDescription\" Type=\"Edm.String\" />" +
                        "<Property Name=\"TypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"TypeName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"StatusId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"StatusName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CustomerAddressId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"IsStatusAutoUpdateEnabled\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"OpenedDateTime\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"FilledDateTime\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"TimeToFillMinutes\" Type=\"Edm.Int64\" />" +
                        "<Property Name=\"IsAccessExtended\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedByEmployerUserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"JobTitle\" Type=\"Edm.String\" />" +
                        "<NavigationProperty Name=\"Candidates\" Type=\"Collection(Belrodex.Suite.DirectHireCandidateContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Competencies\" Type=\"Collection(Belrodex.Suite.DirectHireOrderCompetencyContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Qualifications\" Type=\"Collection(Belrodex.Suite.DirectHireOrderQualificationContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Tags\" Type=\"Collection(Belrodex.Suite.DirectHireOrderTagContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Documents\" Type=\"Collection(Belrodex.Suite.DirectHireOrderDocumentContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"ContactRoles\" Type=\"Collection(Belrodex.Suite.DirectHireOrderContactRoleContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Skills\" Type=\"Collection(Belrodex.Suite.OrderSkillContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Customer\" Type=\"Belrodex.Suite.CustomerContract\" Nullable=\"false\" />" +
                        "<NavigationProperty Name=\"Status\" Type=\"Belrodex.Suite.OrderStatusContract\" Nullable=\"false\" />" +
                        "<NavigationProperty Name=\"Assignments\" Type=\"Collection(Belrodex.Suite.DirectHireAssignmentContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Messages\" Type=\"Collection(Belrodex.Suite.MessageContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Visits\" Type=\"Collection(Belrodex.Suite.Web.Service.Api.Contracts.DirectHireOrderVisitContract)\" />" +
                        "<NavigationProperty Name=\"Branches\" Type=\"Collection(Belrodex.Suite.BranchContract)\" />" +
                        "<NavigationProperty Name=\"Branch\" Type=\"Belrodex.Suite.BranchContract\" />" +
                        "<NavigationProperty Name=\"DefaultPhoneContactMethod\" Type=\"Belrodex.Suite.CustomerContactMethodContract\" />" +
                        "<NavigationProperty Name=\"DefaultEmailContactMethod\" Type=\"Belrodex.Suite.CustomerContactMethodContract\" />" +
                        "<NavigationProperty Name=\"AeroJobBoards\" Type=\"Collection(Belrodex.Suite.OrderAeroJobBoardContract)\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"DirectHireCandidateContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Status\" Type=\"Belrodex.Suite.DirectHireCandidateStatusContract\" />" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderPublicId\" Type=\"Edm.Int32\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"FirstName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"LastName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Salary\" Type=\"Edm.Decimal\" Nullable=\"false\" />" +
                        "<Property Name=\"StatusId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"IsActive\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"OriginId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"ReferralSource\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CreatedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"StartDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<NavigationProperty Name=\"Transactions\" Type=\"Collection(Belrodex.Suite.DirectHireTransactionContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Messages\" Type=\"Collection(Belrodex.Suite.MessageContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Employee\" Type=\"Belrodex.Suite.EmployeeContract\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"DirectHireTransactionContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"BillRate\" Type=\"Edm.Decimal\" Nullable=\"false\" />" +
                        "<Property Name=\"BillUnit\" Type=\"Edm.Double\" Nullable=\"false\" />" +
                        "<Property Name=\"Note\" Type=\"Edm.String\" />" +
                        "<Property Name=\"TransactionCreateId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"AccountingPeriodId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"AccountingPeriodDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"DirectHireOrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"DirectHireCandidateId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"AssignmentId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"AssignmentScheduleId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"TimeEntryBatchId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"BillingBatchId\" Type=\"Edm.Guid\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"DirectHireOrderCompetencyContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"DirectHireOrderQualificationContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"DirectHireOrderTagContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"DirectHireOrderDocumentContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"OrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ExpirationDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"Content\" Type=\"Edm.Binary\" />" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"DocumentTypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"FileName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"UserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Note\" Type=\"Edm.String\" />" +
                        "<Property Name=\"FileType\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ParentId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedByUserName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CreatedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"CanDelete\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"CanView\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"DirectHireOrderContactRoleContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ContactId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"TypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedByUserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<NavigationProperty Name=\"Contact\" Type=\"Belrodex.Suite.DirectHireOrderContactContract\" Nullable=\"false\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Type\" Type=\"Belrodex.Suite.ContactRoleTypeContract\" Nullable=\"false\" ContainsTarget=\"true\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"OrderSkillContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"DateEntered\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"SkillCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Note\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"DirectHireAssignmentContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ExternalId\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ExternalName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ExternalSource\" Type=\"Edm.String\" />" +
                        "<Property Name=\"PublicId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"StartDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"EndDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"Fee\" Type=\"Edm.Decimal\" />" +
                        "<Property Name=\"Salary\" Type=\"Edm.Decimal\" />" +
                        "<NavigationProperty Name=\"Employee\" Type=\"Belrodex.Suite.EmployeeContract\" />" +
                        "<NavigationProperty Name=\"Branch\" Type=\"Belrodex.Suite.BranchContract\" />" +
                        "<NavigationProperty Name=\"Transactions\" Type=\"Collection(Belrodex.Suite.DirectHireTransactionContract)\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"FirstName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"MiddleName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"LastName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Summary\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"OnAssignment\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"FederalExemptions\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"StateExemptions\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"StatusId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"DiPercent\" Type=\"Edm.Double\" Nullable=\"false\" />" +
                        "<Property Name=\"HasW2\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedByEmployerUserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"RecordOriginId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"RecordTypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"AcaEligibilityId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"AdditionalFederalWithholding\" Type=\"Edm.Decimal\" Nullable=\"false\" />" +
                        "<Property Name=\"AdditionalStateWithholding\" Type=\"Edm.Decimal\" Nullable=\"false\" />" +
                        "<Property Name=\"AdditionalCountyWithholding\" Type=\"Edm.Decimal\" Nullable=\"false\" />" +
                        "<Property Name=\"MaritalStatus\" Type=\"Edm.Int32\" />" +
                        "<Property Name=\"AgencyId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"NickName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SalutationId\" Type=\"Edm.Int32\" />" +
                        "<Property Name=\"CheckDeliveryId\" Type=\"Edm.Int32\" />" +
                        "<Property Name=\"ElectronicW2\" Type=\"Edm.Boolean\" />" +
                        "<Property Name=\"MaidenName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"PreviousAliases\" Type=\"Edm.String\" />" +
                        "<Property Name=\"LanguageCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"PrimaryIndustry\" Type=\"Edm.String\" />" +
                        "<Property Name=\"LastParsedResumeDocumentId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"DateEntered\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"IsAeroParsed\" Type=\"Edm.Boolean\" />" +
                        "<Property Name=\"ApplicantEmail\" Type=\"Edm.String\" />" +
                        "<NavigationProperty Name=\"Branch\" Type=\"Belrodex.Suite.BranchContract\" Nullable=\"false\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"ContactMethods\" Type=\"Collection(Belrodex.Suite.EmployeeContactMethodContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Documents\" Type=\"Collection(Belrodex.Suite.DocumentContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"TalentInterviews\" Type=\"Collection(Belrodex.Suite.TalentInterviewContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"InterviewQuestionAnswers\" Type=\"Collection(Belrodex.Suite.EmployeeInterviewContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"PastJobs\" Type=\"Collection(Belrodex.Suite.PastJobContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Addresses\" Type=\"Collection(Belrodex.Suite.AddressContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Competencies\" Type=\"Collection(Belrodex.Suite.EmployeeCompetencyContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Qualifications\" Type=\"Collection(Belrodex.Suite.EmployeeQualificationContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Tags\" Type=\"Collection(Belrodex.Suite.EmployeeTagContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"PositionsSeeking\" Type=\"Collection(Belrodex.Suite.EmployeePositionSeekingContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Educations\" Type=\"Collection(Belrodex.Suite.EducationContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"DirectHireAssignments\" Type=\"Collection(Belrodex.Suite.EmployeeDirectHireAssignmentContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"ProfessionalSummary\" Type=\"Belrodex.Suite.EmployeeProfessionalSummaryContract\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"DirectHireCandidacies\" Type=\"Collection(Belrodex.Suite.EmployeeDirectHireCandidacyContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"TempCandidacies\" Type=\"Collection(Belrodex.Suite.EmployeeTempCandidacyContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Candidacies\" Type=\"Collection(Belrodex.Suite.EmployeeCandidacyContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Skills\" Type=\"Collection(Belrodex.Suite.EmployeeSkillContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Messages\" Type=\"Collection(Belrodex.Suite.MessageContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"CheckReferenceExists\" Type=\"Belrodex.Suite.ICollection_1OfCheckReferenceExistsContract\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"CheckReferenceSubmit\" Type=\"Belrodex.Suite.CheckReferenceSubmitContract\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"CheckReferenceEnabled\" Type=\"Belrodex.Suite.ICollection_1OfCheckReferenceEnabledContract\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Applicant\" Type=\"Belrodex.Suite.EmployeeApplicantContract\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"TaxCredit\" Type=\"Belrodex.Suite.EmployeeTaxCreditContract\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Eeo\" Type=\"Belrodex.Suite.EqualEmploymentOpportunityInfoContract\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"CustContactMethods\" Type=\"Collection(Belrodex.Suite.CustomerContactMethodContract)\" />" +
                        "<NavigationProperty Name=\"Status\" Type=\"Belrodex.Suite.EmployeeStatusTypeContract\" />" +
                        "<NavigationProperty Name=\"Branches\" Type=\"Collection(Belrodex.Suite.BranchContract)\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"DirectHireOrderContactContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"FirstName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"MiddleName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"LastName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Title\" Type=\"Edm.String\" />" +
                        "<Property Name=\"DepartmentName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"StatusId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeContactMethodContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CellPhoneProviderId\" Type=\"Edm.Int32\" />" +
                        "<Property Name=\"DoNotText\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Value\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsActive\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsPrimary\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"TypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"MaskTypeId\" Type=\"Edm.Int32\" />" +
                        "<NavigationProperty Name=\"Type\" Type=\"Belrodex.Suite.EmployeeContactMethodTypeContract\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"TalentInterviewContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Question\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Answer\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsActive\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeInterviewContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"QuestionId\" Type=\"Edm.Int32\" />" +
                        "<Property Name=\"Answer\" Type=\"Edm.String\" />" +
                        "<Property Name=\"NumericAnswer\" Type=\"Edm.Double\" />" +
                        "<Property Name=\"DateAnswer\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"Note\" Type=\"Edm.String\" />" +
                        "<Property Name=\"UserGuid\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"Category\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SortOrder\" Type=\"Edm.Int32\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"PastJobContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"JobTitle\" Type=\"Edm.String\" />" +
                        "<Property Name=\"JobDescription\" Type=\"Edm.String\" />" +
                        "<Property Name=\"StartDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"EndDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"EmployerName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Address1\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Address2\" Type=\"Edm.String\" />" +
                        "<Property Name=\"City\" Type=\"Edm.String\" />" +
                        "<Property Name=\"State\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ZipCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"PhoneNumber\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ReferenceCodeConfigChoiceId\" Type=\"Edm.Int32\" />" +
                        "<Property Name=\"LastPayValue\" Type=\"Edm.Decimal\" Nullable=\"false\" />" +
                        "<Property Name=\"LastPayPeriod\" Type=\"Edm.Int32\" />" +
                        "<Property Name=\"Classification\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Supervisor\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Notes\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ReferenceComments\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CountryCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"DateEntered\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"IsSupervisorContactPermitted\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"LastPayValueFrequencyConfigSystemChoiceId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"AgencyName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"DateVerified\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"JobType\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsTempJob\" Type=\"Edm.Boolean\" />" +
                        "<Property Name=\"IsCurrentJob\" Type=\"Edm.Boolean\" />" +
                        "<NavigationProperty Name=\"Tags\" Type=\"Collection(Belrodex.Suite.PastJobTagContract)\" ContainsTarget=\"true\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeCompetencyContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeQualificationContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeTagContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeePositionSeekingContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"PositionSeeking\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EducationContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeEducationId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Institution\" Type=\"Edm.String\" />" +
                        "<Property Name=\"StartDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"EndDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"EducationDegreeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Note\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Specialization\" Type=\"Edm.String\" />" +
                        "<Property Name=\"UserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"DateEntered\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"City\" Type=\"Edm.String\" />" +
                        "<Property Name=\"State\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CountryCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Graduated\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"DateVerified\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"EducationInstitutionId\" Type=\"Edm.Guid\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeDirectHireAssignmentContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ExternalId\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ExternalSource\" Type=\"Edm.String\" />" +
                        "<Property Name=\"PublicId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderJobTitle\" Type=\"Edm.String\" />" +
                        "<Property Name=\"OrderCustomerName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"OrderCustomerDepartment\" Type=\"Edm.String\" />" +
                        "<Property Name=\"AssignmentDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeProfessionalSummaryContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ProfessionalSummary\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CurrentSalary\" Type=\"Edm.Decimal\" />" +
                        "<Property Name=\"MinSalary\" Type=\"Edm.Decimal\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeCandidacyContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"StatusId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"IsActive\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderPublicId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderCustomerId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderCustomerName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"OrderCustomerDepartment\" Type=\"Edm.String\" />" +
                        "<Property Name=\"OrderJobTitle\" Type=\"Edm.String\" />" +
                        "<Property Name=\"StatusName\" Type=\"Edm.String\" />" +
                        "<NavigationProperty Name=\"ReferenceCheck\" Type=\"Belrodex.Suite.CandidateReferenceCheckContract\" ContainsTarget=\"true\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeDirectHireCandidacyContract\" BaseType=\"Belrodex.Suite.EmployeeCandidacyContract\" />" +
                      "<EntityType Name=\"EmployeeTempCandidacyContract\" BaseType=\"Belrodex.Suite.EmployeeCandidacyContract\" />" +
                      "<EntityType Name=\"EmployeeSkillContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"DateEntered\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"ValidatedDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"SkillCodeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Note\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Unit\" Type=\"Edm.Double\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"ICollection_1OfCheckReferenceExistsContract\" Abstract=\"true\" />" +
                      "<EntityType Name=\"CheckReferenceSubmitContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"ICollection_1OfCheckReferenceEnabledContract\" Abstract=\"true\" />" +
                      "<EntityType Name=\"EmployeeApplicantContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ApplicantImportDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"ApplicantImportedByUserId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"ResumeTypeSelectedIndex\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"ApplicantAcknowledgement\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"ApplicantSubmitDateTime\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"CheckBeforeApplyValue\" Type=\"Edm.String\" />" +
                        "<Property Name=\"NoPastJob\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"NoEducation\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"ConvictionValue\" Type=\"Edm.String\" />" +
                        "<Property Name=\"FailPreScreen\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsResumeParsed\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"PartialApplicantReminderEmailDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"ApplicantSource\" Type=\"Edm.String\" />" +
                        "<Property Name=\"OriginalApplicationSubmitDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"OriginalApplicationXml\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployeeTaxCreditContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"TaxCreditTransactionId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"TaxCreditType\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"IsSurveyCompleted\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsTaxCreditQualified\" Type=\"Edm.Boolean\" />" +
                        "<Property Name=\"TaxCreditExternalId\" Type=\"Edm.String\" />" +
                        "<Property Name=\"TaxCreditFormsReceivedDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"TaxCreditFormsUrl\" Type=\"Edm.String\" />" +
                        "<Property Name=\"NewHireSentDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"NewHireSentAssignmentId\" Type=\"Edm.Int32\" />" +
                        "<Property Name=\"NewHireSentAssignmentGuid\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"SurveyHandshakeDateTime\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"SurveyCompletedDateTime\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"SurveyResultsReceivedDateTime\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"PreEligibilityResult\" Type=\"Edm.Boolean\" />" +
                        "<Property Name=\"WotcSurveyUrl\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EqualEmploymentOpportunityInfoContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"DateOfBirth\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"Sex\" Type=\"Edm.String\" />" +
                        "<Property Name=\"DateEntered\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"UserGuid\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"RaceId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"VeteranId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"DisabilityId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"DateOfBirthDeclineAnswer\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"SexDeclineAnswer\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<ComplexType Name=\"DocumentStringContract\">" +
                        "<Property Name=\"Content\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"DocumentTypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"FileName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"UserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Note\" Type=\"Edm.String\" />" +
                        "<Property Name=\"FileType\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ParentId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedByUserName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CreatedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"CanDelete\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"CanView\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                      "</ComplexType>" +
                      "<EntityType Name=\"EmployeeContactMethodTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<NavigationProperty Name=\"Configurations\" Type=\"Collection(Belrodex.Suite.EmployeeContactMethodTypeConfigurationContract)\" ContainsTarget=\"true\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"PastJobTagContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"PastJobId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"CandidateReferenceCheckContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"CandidateId\" />" +
                        "</Key>" +
                        "<Property Name=\"CandidateId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"LastRequestedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"LastSucceededDateTime\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"AutoSendInvite\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<ComplexType Name=\"EmployeeDupeCheckResultContract\">" +
                        "<Property Name=\"EmployeeExists\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"FirstName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"MiddleName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"LastName\" Type=\"Edm.String\" />" +
                      "</ComplexType>" +
                      "<EntityType Name=\"EmployerContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"RootEmployerId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"ParentEmployerId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"Code\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Street1\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Street2\" Type=\"Edm.String\" />" +
                        "<Property Name=\"City\" Type=\"Edm.String\" />" +
                        "<Property Name=\"StateCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"PostalCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CountryCode\" Type=\"Edm.String\" />" +
                        "<NavigationProperty Name=\"Salutations\" Type=\"Collection(Belrodex.Suite.SalutationContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Branches\" Type=\"Collection(Belrodex.Suite.BranchContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"MessageTypes\" Type=\"Collection(Belrodex.Suite.MessageTypeContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Countries\" Type=\"Collection(Belrodex.Suite.CountryContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"States\" Type=\"Collection(Belrodex.Suite.StateContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"AccountingPeriods\" Type=\"Collection(Belrodex.Suite.AccountingPeriodContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Setting\" Type=\"Belrodex.Suite.EmployerSettingContract\" Nullable=\"false\" ContainsTarget=\"true\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"SalutationContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SortOrder\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"MessageTypeContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"CountryContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Code\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Default\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployerId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<NavigationProperty Name=\"States\" Type=\"Collection(Belrodex.Suite.StateContract)\" ContainsTarget=\"true\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"StateContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Code\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CountryCode\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"AccountingPeriodContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Date\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployerId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Status\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployerSettingContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployerId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ShareAppointment\" Type=\"Edm.String\" />" +
                        "<Property Name=\"MaxDocumentSize\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"EmployerUserContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployerId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EnteredByEmployerUserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"UserName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Description\" Type=\"Edm.String\" />" +
                        "<Property Name=\"FirstName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"LastName\" Type=\"Edm.String\" />" +
                        "<NavigationProperty Name=\"Messages\" Type=\"Collection(Belrodex.Suite.MessageContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Appointments\" Type=\"Collection(Belrodex.Suite.AppointmentContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Tasks\" Type=\"Collection(Belrodex.Suite.TaskContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"RecentDirectHireOrders\" Type=\"Collection(Belrodex.Suite.DirectHireOrderContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"DirectHireOrders\" Type=\"Collection(Belrodex.Suite.DirectHireOrderContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"CurrentBranches\" Type=\"Collection(Belrodex.Suite.BranchContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"AvailableBranches\" Type=\"Collection(Belrodex.Suite.BranchContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"AllAvailableBranches\" Type=\"Collection(Belrodex.Suite.BranchContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Setting\" Type=\"Belrodex.Suite.UserSettingContract\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Branch\" Type=\"Belrodex.Suite.BranchContract\" />" +
                        "<NavigationProperty Name=\"Employer\" Type=\"Belrodex.Suite.EmployerContract\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"AppointmentContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Subject\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Body\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ActionTypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"StartDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"EndDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"ModifiedDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"IsComplete\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"ReminderEnabled\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"ReminderInterval\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"ReminderUnits\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Location\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsAllDayEvent\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<NavigationProperty Name=\"Relations\" Type=\"Collection(Belrodex.Suite.AppointmentRelationContract)\" ContainsTarget=\"true\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"TaskContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Subject\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Body\" Type=\"Edm.String\" />" +
                        "<Property Name=\"ActionTypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"StartDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"DueDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"ModifiedDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"IsComplete\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"ReminderEnabled\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"ReminderInterval\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"ReminderUnits\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<NavigationProperty Name=\"Relations\" Type=\"Collection(Belrodex.Suite.Web.Service.Api.Contracts.TaskRelationContract)\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"UserSettingContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"DefaultCountryCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"DefaultState\" Type=\"Edm.String\" />" +
                        "<Property Name=\"UserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"AutoSyncOutlook\" Type=\"Edm.String\" />" +
                        "<Property Name=\"SyncOutlook\" Type=\"Edm.String\" />" +
                        "<Property Name=\"OutlookSyncOptions\" Type=\"Edm.String\" />" +
                        "<Property Name=\"AllowEditDhOrderBillingInfo\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"AllowEditMessage\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"AllowEditMessageWindow\" Type=\"Edm.Decimal\" Nullable=\"false\" />" +
                        "<Property Name=\"EeoViewEditPermission\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"AllowChangeSsnPermission\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"OutlookAutoSyncAppointments\" Type=\"Edm.String\" />" +
                        "<Property Name=\"OutlookAutoSyncTasks\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"AppointmentRelationContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"AppointmentId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"RelationId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"SessionContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"UserName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsActive\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsLocked\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsPasswordExpired\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsSuperUser\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployerId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployerUserId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"ContactId\" Type=\"Edm.Guid\" />" +
                      "</EntityType>" +
                      "<ComplexType Name=\"CredentialsContract\">" +
                        "<Property Name=\"UserName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Password\" Type=\"Edm.String\" />" +
                      "</ComplexType>" +
                      "<EntityType Name=\"UserContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"UserName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Password\" Type=\"Edm.String\" />" +
                        "<Property Name=\"FirstName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"LastName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsActive\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployerUserId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"ContactId\" Type=\"Edm.Guid\" />" +
                        "<NavigationProperty Name=\"SavedSearches\" Type=\"Collection(Belrodex.Suite.SavedSearchContract)\" ContainsTarget=\"true\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"SavedSearchContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"UserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"Type\" Type=\"Belrodex.Suite.Web.Service.Api.Contracts.SavedSearchContractType\" Nullable=\"false\" />" +
                        "<Property Name=\"Name\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Query\" Type=\"Edm.String\" />" +
                        "<Property Name=\"FiltersJson\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CreatedByUserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"ModifiedByUserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"ModifiedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<ComplexType Name=\"UserExistsResultContract\">" +
                        "<Property Name=\"UserExists\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"UserId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"IsEmployerUser\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsEmployeeUser\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsContactUser\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsSuperUser\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"Username\" Type=\"Edm.String\" />" +
                        "<Property Name=\"UserDescription\" Type=\"Edm.String\" />" +
                        "<Property Name=\"RootEmployerId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"EmployerId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"EntityId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"FirstName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"LastName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"FullName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Email\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Roles\" Type=\"Collection(Edm.String)\" />" +
                      "</ComplexType>" +
                      "<ComplexType Name=\"UserFindResultContract\">" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"UserName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"FirstName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"LastName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"FullName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"IsActive\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsLockedAdministratively\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"IsServiceUser\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"EmployerUserId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"ContactId\" Type=\"Edm.Guid\" />" +
                      "</ComplexType>" +
                      "<EntityType Name=\"OrderAeroJobBoardPostingsSummaryContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"OrderId\" />" +
                        "</Key>" +
                        "<Property Name=\"OrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"HasInProgressPosting\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"HasLivePosting\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"HasRemovedPosting\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<NavigationProperty Name=\"JobBoards\" Type=\"Collection(Belrodex.Suite.OrderAeroJobBoardContract)\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"OrderAeroJobBoardContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"Title\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"TempOrderContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"PublicId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"CustomerId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CustomerPublicId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"CustomerName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CustomerDepartment\" Type=\"Edm.String\" />" +
                        "<Property Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"BranchName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"EmployerCode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"JobDescription\" Type=\"Edm.String\" />" +
                        "<Property Name=\"TypeId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"TypeName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"StatusId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"StatusName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CustomerAddressId\" Type=\"Edm.Guid\" />" +
                        "<Property Name=\"IsStatusAutoUpdateEnabled\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"OpenedDateTime\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"FilledDateTime\" Type=\"Edm.DateTimeOffset\" />" +
                        "<Property Name=\"TimeToFillMinutes\" Type=\"Edm.Int64\" />" +
                        "<Property Name=\"IsAccessExtended\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedByEmployerUserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"CreatedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"JobTitle\" Type=\"Edm.String\" />" +
                        "<NavigationProperty Name=\"Candidates\" Type=\"Collection(Belrodex.Suite.TempCandidateContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Skills\" Type=\"Collection(Belrodex.Suite.OrderSkillContract)\" ContainsTarget=\"true\" />" +
                        "<NavigationProperty Name=\"Customer\" Type=\"Belrodex.Suite.CustomerContract\" />" +
                        "<NavigationProperty Name=\"Status\" Type=\"Belrodex.Suite.OrderStatusContract\" />" +
                        "<NavigationProperty Name=\"Branch\" Type=\"Belrodex.Suite.BranchContract\" />" +
                        "<NavigationProperty Name=\"DefaultPhoneContactMethod\" Type=\"Belrodex.Suite.CustomerContactMethodContract\" />" +
                        "<NavigationProperty Name=\"DefaultEmailContactMethod\" Type=\"Belrodex.Suite.CustomerContactMethodContract\" />" +
                        "<NavigationProperty Name=\"AeroJobBoards\" Type=\"Collection(Belrodex.Suite.OrderAeroJobBoardContract)\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"TempCandidateContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"OrderPublicId\" Type=\"Edm.Int32\" />" +
                        "<Property Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"FirstName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"LastName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Salary\" Type=\"Edm.Decimal\" Nullable=\"false\" />" +
                        "<Property Name=\"StatusId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"IsActive\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Property Name=\"OriginId\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"ReferralSource\" Type=\"Edm.String\" />" +
                        "<Property Name=\"CreatedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                        "<Property Name=\"StartDate\" Type=\"Edm.DateTimeOffset\" />" +
                        "<NavigationProperty Name=\"Employee\" Type=\"Belrodex.Suite.EmployeeContract\" />" +
                        "<NavigationProperty Name=\"Messages\" Type=\"Collection(Belrodex.Suite.MessageContract)\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"TimeCardContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"TimeCardFileName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Barcode\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Content\" Type=\"Edm.Binary\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"TimeCardMetadataContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"TimeCardFileName\" Type=\"Edm.String\" />" +
                        "<Property Name=\"Barcode\" Type=\"Edm.String\" />" +
                      "</EntityType>" +
                      "<ComplexType Name=\"IEnumerable_1OfTimeCardMetadataContract\" Abstract=\"true\" />" +
                      "<Function Name=\"Download\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.DocumentContract\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.HttpResponseMessage\" />" +
                      "</Function>" +
                      "<Action Name=\"AllDirectHireOrderCandidateStatuses\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Collection(Belrodex.Suite.BranchContract)\" />" +
                        "<ReturnType Type=\"Collection(Belrodex.Suite.DirectHireCandidateStatusContract)\" />" +
                      "</Action>" +
                      "<Action Name=\"DirectHireOrderCandidateStatuses\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.BranchContract\" />" +
                        "<ReturnType Type=\"Collection(Belrodex.Suite.DirectHireCandidateStatusContract)\" />" +
                      "</Action>" +
                      "<Action Name=\"GetAdpConfig\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.BranchContract\" />" +
                        "<Parameter Name=\"BranchId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.AdpConfigContract\" />" +
                      "</Action>" +
                      "<Action Name=\"ActionTypes\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Collection(Belrodex.Suite.BranchContract)\" />" +
                        "<Parameter Name=\"BranchIds\" Type=\"Collection(Edm.Guid)\" Nullable=\"false\" />" +
                        "<ReturnType Type=\"Collection(Belrodex.Suite.ActionTypeContract)\" />" +
                      "</Action>" +
                      "<Action Name=\"GetAggregatedContactMethods\" IsBound=\"true\" EntitySetPath=\"bindingParameter/ContactMethods\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Collection(Belrodex.Suite.ContactContract)\" />" +
                      "</Action>" +
                      "<Action Name=\"AttachDocument\" IsBound=\"true\" EntitySetPath=\"bindingParameter/Documents\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.CustomerContract\" />" +
                        "<Parameter Name=\"Document\" Type=\"Belrodex.Suite.AttachDocumentContract\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.DocumentContract\" />" +
                      "</Action>" +
                      "<Function Name=\"GetContactsFromAllDepartments\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.CustomerContract\" />" +
                        "<ReturnType Type=\"Collection(Belrodex.Suite.ContactContract)\" />" +
                      "</Function>" +
                      "<Action Name=\"Visit\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.DirectHireOrderContract\" />" +
                      "</Action>" +
                      "<Action Name=\"AttachDocument\" IsBound=\"true\" EntitySetPath=\"bindingParameter/Documents\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.DirectHireOrderContract\" />" +
                        "<Parameter Name=\"Document\" Type=\"Belrodex.Suite.AttachDocumentContract\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.DirectHireOrderDocumentContract\" />" +
                      "</Action>" +
                      "<Function Name=\"GetSuggestedCandidates\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.DirectHireOrderContract\" />" +
                        "<ReturnType Type=\"Collection(Belrodex.Suite.EmployeeContract)\" />" +
                      "</Function>" +
                      "<Function Name=\"Download\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.DirectHireOrderDocumentContract\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.HttpResponseMessage\" />" +
                      "</Function>" +
                      "<Action Name=\"CreateFromResume\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Collection(Belrodex.Suite.EmployeeContract)\" />" +
                        "<Parameter Name=\"FileLocationId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.EmployeeContract\" />" +
                      "</Action>" +
                      "<Action Name=\"UpdateFromResume\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.EmployeeContract\" />" +
                        "<Parameter Name=\"DocumentId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Parameter Name=\"ContinueParsingWithConflict\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.EmployeeContract\" />" +
                      "</Action>" +
                      "<Action Name=\"SetOriginalApplicationXml\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.EmployeeContract\" />" +
                        "<Parameter Name=\"AcknowledgementText\" Type=\"Edm.String\" Unicode=\"false\" />" +
                        "<Parameter Name=\"AgreedToAcknowledgment\" Type=\"Edm.Boolean\" Nullable=\"false\" />" +
                        "<Parameter Name=\"InterviewQuestions\" Type=\"Edm.String\" Unicode=\"false\" />" +
                        "<Parameter Name=\"PrescreenQuestions\" Type=\"Edm.String\" Unicode=\"false\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.EmployeeApplicantContract\" />" +
                      "</Action>" +
                      "<Action Name=\"DocumentFromBase64\" IsBound=\"true\" EntitySetPath=\"bindingParameter/Documents\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.EmployeeContract\" />" +
                        "<Parameter Name=\"Document\" Type=\"Belrodex.Suite.DocumentStringContract\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.DocumentContract\" />" +
                      "</Action>" +
                      "<Action Name=\"AttachDocument\" IsBound=\"true\" EntitySetPath=\"bindingParameter/Documents\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.EmployeeContract\" />" +
                        "<Parameter Name=\"Document\" Type=\"Belrodex.Suite.AttachDocumentContract\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.DocumentContract\" />" +
                      "</Action>" +
                      "<Action Name=\"GetAggregatedContactMethods\" IsBound=\"true\" EntitySetPath=\"bindingParameter/ContactMethods\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Collection(Belrodex.Suite.EmployeeContract)\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.EmployeeContactMethodContract\" />" +
                      "</Action>" +
                      "<Function Name=\"Download\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.EmployeeContract\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.HttpResponseMessage\" />" +
                      "</Function>" +
                      "<Function Name=\"Exists\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Collection(Belrodex.Suite.EmployeeContract)\" />" +
                        "<Parameter Name=\"FirstName\" Type=\"Edm.String\" Unicode=\"false\" />" +
                        "<Parameter Name=\"LastName\" Type=\"Edm.String\" Unicode=\"false\" />" +
                        "<Parameter Name=\"EmailAddress\" Type=\"Edm.String\" Unicode=\"false\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.EmployeeDupeCheckResultContract\" />" +
                      "</Function>" +
                      "<Action Name=\"CreateSession\">" +
                        "<Parameter Name=\"Credentials\" Type=\"Belrodex.Suite.CredentialsContract\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.SessionContract\" />" +
                      "</Action>" +
                      "<Action Name=\"ForgetSession\" />" +
                      "<Function Name=\"Exists\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Collection(Belrodex.Suite.UserContract)\" />" +
                        "<Parameter Name=\"Username\" Type=\"Edm.String\" Unicode=\"false\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.UserExistsResultContract\" />" +
                      "</Function>" +
                      "<Function Name=\"ExistsByEmployeeId\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Collection(Belrodex.Suite.UserContract)\" />" +
                        "<Parameter Name=\"EmployeeId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.UserExistsResultContract\" />" +
                      "</Function>" +
                      "<Function Name=\"FindByEmail\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Collection(Belrodex.Suite.UserContract)\" />" +
                        "<Parameter Name=\"Email\" Type=\"Edm.String\" Unicode=\"false\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.UserFindResultContract\" />" +
                      "</Function>" +
                      "<Function Name=\"FindByUsername\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Collection(Belrodex.Suite.UserContract)\" />" +
                        "<Parameter Name=\"Username\" Type=\"Edm.String\" Unicode=\"false\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.UserFindResultContract\" />" +
                      "</Function>" +
                      "<Action Name=\"ResetPassword\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.UserContract\" />" +
                        "<Parameter Name=\"NewPassword\" Type=\"Edm.String\" Unicode=\"false\" />" +
                      "</Action>" +
                      "<Action Name=\"RenameJobBoard\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Collection(Belrodex.Suite.OrderAeroJobBoardContract)\" />" +
                        "<Parameter Name=\"OldTitle\" Type=\"Edm.String\" Unicode=\"false\" />" +
                        "<Parameter Name=\"NewTitle\" Type=\"Edm.String\" Unicode=\"false\" />" +
                      "</Action>" +
                      "<Function Name=\"Get\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Collection(Belrodex.Suite.TimeCardContract)\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.TimeCardContract\" />" +
                      "</Function>" +
                      "<Function Name=\"GetTimeCardMetadatas\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Collection(Belrodex.Suite.TimeCardContract)\" />" +
                        "<ReturnType Type=\"Belrodex.Suite.IEnumerable_1OfTimeCardMetadataContract\" />" +
                      "</Function>" +
                      "<Action Name=\"Delete\" IsBound=\"true\">" +
                        "<Parameter Name=\"bindingParameter\" Type=\"Belrodex.Suite.TimeCardContract\" />" +
                      "</Action>" +
                      "<EntityContainer Name=\"ApiContainer\">" +
                        "<EntitySet Name=\"Documents\" EntityType=\"Belrodex.Suite.DocumentContract\" />" +
                        "<EntitySet Name=\"Messages\" EntityType=\"Belrodex.Suite.MessageContract\" />" +
                        "<EntitySet Name=\"ExternalApplicationItems\" EntityType=\"Belrodex.Suite.ExternalApplicationItemContract\" />" +
                        "<EntitySet Name=\"ExternalApplicationItemExtensions\" EntityType=\"Belrodex.Suite.ExternalApplicationItemExtensionContract\" />" +
                        "<EntitySet Name=\"Branches\" EntityType=\"Belrodex.Suite.BranchContract\" />" +
                        "<EntitySet Name=\"AdpConfigs\" EntityType=\"Belrodex.Suite.AdpConfigContract\" />" +
                        "<EntitySet Name=\"ActionTypes\" EntityType=\"Belrodex.Suite.ActionTypeContract\" />" +
                        "<EntitySet Name=\"Contacts\" EntityType=\"Belrodex.Suite.ContactContract\">" +
                          "<NavigationPropertyBinding Path=\"Branch\" Target=\"Branches\" />" +
                          "<NavigationPropertyBinding Path=\"Branches\" Target=\"Branches\" />" +
                        "</EntitySet>" +
                        "<EntitySet Name=\"EmployeeContactMethodTypeConfigurations\" EntityType=\"Belrodex.Suite.EmployeeContactMethodTypeConfigurationContract\" />" +
                        "<EntitySet Name=\"CustomerContactRoles\" EntityType=\"Belrodex.Suite.CustomerContactRoleContract\" />" +
                        "<EntitySet Name=\"Customers\" EntityType=\"Belrodex.Suite.CustomerContract\">" +
                          "<NavigationPropertyBinding Path=\"Branch\" Target=\"Branches\" />" +
                          "<NavigationPropertyBinding Path=\"Branches\" Target=\"Branches\" />" +
                        "</EntitySet>" +
                        "<EntitySet Name=\"DirectHireOrders\" EntityType=\"Belrodex.Suite.DirectHireOrderContract\">" +
                          "<NavigationPropertyBinding Path=\"Customer\" Target=\"Customers\" />" +
                          "<NavigationPropertyBinding Path=\"Branches\" Target=\"Branches\" />" +
                          "<NavigationPropertyBinding Path=\"Branch\" Target=\"Branches\" />" +
                          "<NavigationPropertyBinding Path=\"AeroJobBoards\" Target=\"OrderAeroJobBoards\" />" +
                        "</EntitySet>" +
                        "<EntitySet Name=\"DirectHireCandidates\" EntityType=\"Belrodex.Suite.DirectHireCandidateContract\">" +
                          "<NavigationPropertyBinding Path=\"Employee\" Target=\"Employees\" />" +
                        "</EntitySet>" +
                        "<EntitySet Name=\"Employees\" EntityType=\"Belrodex.Suite.EmployeeContract\">" +
                          "<NavigationPropertyBinding Path=\"Branches\" Target=\"Branches\" />" +
                        "</EntitySet>" +
                        "<EntitySet Name=\"DirectHireOrderDocuments\" EntityType=\"Belrodex.Suite.DirectHireOrderDocumentContract\" />" +
                        "<EntitySet Name=\"EmployeeApplicants\" EntityType=\"Belrodex.Suite.EmployeeApplicantContract\" />" +
                        "<EntitySet Name=\"EmployeeContactMethodTypes\" EntityType=\"Belrodex.Suite.EmployeeContactMethodTypeContract\" />" +
                        "<EntitySet Name=\"TalentInterviews\" EntityType=\"Belrodex.Suite.TalentInterviewContract\" />" +
                        "<EntitySet Name=\"ContactMethods\" EntityType=\"Belrodex.Suite.BranchContactMethodContract\" />" +
                        "<EntitySet Name=\"Employers\" EntityType=\"Belrodex.Suite.EmployerContract\" />" +
                        "<EntitySet Name=\"EmployerUsers\" EntityType=\"Belrodex.Suite.EmployerUserContract\">" +
                          "<NavigationPropertyBinding Path=\"Branch\" Target=\"Branches\" />" +
                          "<NavigationPropertyBinding Path=\"Employer\" Target=\"Employers\" />" +
                        "</EntitySet>" +
                        "<EntitySet Name=\"Appointments\" EntityType=\"Belrodex.Suite.AppointmentContract\" />" +
                        "<EntitySet Name=\"Tasks\" EntityType=\"Belrodex.Suite.TaskContract\" />" +
                        "<EntitySet Name=\"Session\" EntityType=\"Belrodex.Suite.SessionContract\" />" +
                        "<EntitySet Name=\"Users\" EntityType=\"Belrodex.Suite.UserContract\" />" +
                        "<EntitySet Name=\"OrderAeroJobBoardPostingsSummaries\" EntityType=\"Belrodex.Suite.OrderAeroJobBoardPostingsSummaryContract\">" +
                          "<NavigationPropertyBinding Path=\"JobBoards\" Target=\"OrderAeroJobBoards\" />" +
                        "</EntitySet>" +
                        "<EntitySet Name=\"OrderAeroJobBoards\" EntityType=\"Belrodex.Suite.OrderAeroJobBoardContract\" />" +
                        "<EntitySet Name=\"TempOrders\" EntityType=\"Belrodex.Suite.TempOrderContract\">" +
                          "<NavigationPropertyBinding Path=\"Customer\" Target=\"Customers\" />" +
                          "<NavigationPropertyBinding Path=\"Branch\" Target=\"Branches\" />" +
                          "<NavigationPropertyBinding Path=\"AeroJobBoards\" Target=\"OrderAeroJobBoards\" />" +
                        "</EntitySet>" +
                        "<EntitySet Name=\"TimeCards\" EntityType=\"Belrodex.Suite.TimeCardContract\" />" +
                        "<EntitySet Name=\"TimeCardMetadatas\" EntityType=\"Belrodex.Suite.TimeCardMetadataContract\" />" +
                        "<Singleton Name=\"System\" Type=\"Belrodex.Suite.SystemContract\" />" +
                        "<ActionImport Name=\"CreateSession\" Action=\"Belrodex.Suite.CreateSession\" EntitySet=\"Session\" />" +
                        "<ActionImport Name=\"ForgetSession\" Action=\"Belrodex.Suite.ForgetSession\" />" +
                      "</EntityContainer>" +
                    "</Schema>" +
                    "<Schema Namespace=\"System\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">" +
                      "<ComplexType Name=\"Version\" />" +
                      "<ComplexType Name=\"Uri\">" +
                        "<Property Name=\"Segments\" Type=\"Collection(Edm.String)\" />" +
                      "</ComplexType>" +
                    "</Schema>" +
                    "<Schema Namespace=\"System.Net.Http\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">" +
                      "<ComplexType Name=\"HttpContent\" Abstract=\"true\">" +
                        "<Property Name=\"Headers\" Type=\"Collection(System.Collections.Generic.KeyValuePair_2OfString_IEnumerable_1OfString)\" />" +
                      "</ComplexType>" +
                      "<ComplexType Name=\"ByteArrayContent\" BaseType=\"System.Net.Http.HttpContent\" />" +
                      "<ComplexType Name=\"FormUrlEncodedContent\" BaseType=\"System.Net.Http.ByteArrayContent\" />" +
                      "<ComplexType Name=\"StringContent\" BaseType=\"System.Net.Http.ByteArrayContent\" />" +
                      "<ComplexType Name=\"MultipartContent\" BaseType=\"System.Net.Http.HttpContent\" />" +
                      "<ComplexType Name=\"MultipartFormDataContent\" BaseType=\"System.Net.Http.MultipartContent\" />" +
                      "<ComplexType Name=\"StreamContent\" BaseType=\"System.Net.Http.HttpContent\" />" +
                      "<ComplexType Name=\"ByteRangeStreamContent\" BaseType=\"System.Net.Http.HttpContent\" />" +
                      "<ComplexType Name=\"ObjectContent\" BaseType=\"System.Net.Http.HttpContent\" />" +
                      "<ComplexType Name=\"ObjectContent_1OfT\" BaseType=\"System.Net.Http.ObjectContent\" />" +
                      "<ComplexType Name=\"PushStreamContent\" BaseType=\"System.Net.Http.HttpContent\" />" +
                      "<ComplexType Name=\"HttpMessageContent\" BaseType=\"System.Net.Http.HttpContent\" />" +
                      "<ComplexType Name=\"HttpRequestMessage\" OpenType=\"true\">" +
                        "<Property Name=\"Version\" Type=\"System.Version\" />" +
                        "<Property Name=\"Content\" Type=\"System.Net.Http.HttpContent\" />" +
                        "<Property Name=\"Method\" Type=\"System.Net.Http.HttpMethod\" />" +
                        "<Property Name=\"RequestUri\" Type=\"System.Uri\" />" +
                        "<Property Name=\"Headers\" Type=\"Collection(System.Collections.Generic.KeyValuePair_2OfString_IEnumerable_1OfString)\" />" +
                      "</ComplexType>" +
                      "<ComplexType Name=\"HttpMethod\" />" +
                    "</Schema>" +
                    "<Schema Namespace=\"System.Collections.Generic\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">" +
                      "<ComplexType Name=\"KeyValuePair_2OfString_IEnumerable_1OfString\">" +
                        "<Property Name=\"Value\" Type=\"Collection(Edm.String)\" />" +
                      "</ComplexType>" +
                    "</Schema>" +
                    "<Schema Namespace=\"System.Web.OData.Batch\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">" +
                      "<ComplexType Name=\"ODataBatchContent\" BaseType=\"System.Net.Http.HttpContent\">" +
                        "<Property Name=\"Responses\" Type=\"Collection(System.Web.OData.Batch.ODataBatchResponseItem)\" />" +
                      "</ComplexType>" +
                      "<ComplexType Name=\"ODataBatchResponseItem\" Abstract=\"true\" />" +
                      "<ComplexType Name=\"OperationResponseItem\" BaseType=\"System.Web.OData.Batch.ODataBatchResponseItem\" />" +
                      "<ComplexType Name=\"ChangeSetResponseItem\" BaseType=\"System.Web.OData.Batch.ODataBatchResponseItem\">" +
                        "<Property Name=\"Responses\" Type=\"Collection(Belrodex.Suite.HttpResponseMessage)\" />" +
                      "</ComplexType>" +
                    "</Schema>" +
                    "<Schema Namespace=\"Belrodex.Suite.Web.Service.Api.Contracts\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">" +
                      "<EntityType Name=\"DirectHireOrderVisitContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Int32\" Nullable=\"false\" />" +
                        "<Property Name=\"DirectHireOrderId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"VisitedByUserId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"VisitedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EntityType Name=\"TaskRelationContract\">" +
                        "<Key>" +
                          "<PropertyRef Name=\"Id\" />" +
                        "</Key>" +
                        "<Property Name=\"Id\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"TaskId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                        "<Property Name=\"RelationId\" Type=\"Edm.Guid\" Nullable=\"false\" />" +
                      "</EntityType>" +
                      "<EnumType Name=\"PriorityCharacter\">" +
                        "<Member Name=\"A\" Value=\"1\" />" +
                        "<Member Name=\"B\" Value=\"2\" />" +
                        "<Member Name=\"C\" Value=\"3\" />" +
                      "</EnumType>" +
                      "<EnumType Name=\"SavedSearchContractType\">" +
                        "<Member Name=\"Employee\" Value=\"1\" />" +
                        "<Member Name=\"DirectHireOrder\" Value=\"2\" />" +
                        "<Member Name=\"Customer\" Value=\"3\" />" +
                        "<Member Name=\"Contact\" Value=\"4\" />" +
                        "<Member Name=\"Order\" Value=\"5\" />" +
                      "</EnumType>" +
                    "</Schema>" +
                    "<Schema Namespace=\"System.Net\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">" +
                      "<EnumType Name=\"HttpStatusCode\">" +
                        "<Member Name=\"Continue\" Value=\"100\" />" +
                        "<Member Name=\"SwitchingProtocols\" Value=\"101\" />" +
                        "<Member Name=\"OK\" Value=\"200\" />" +
                        "<Member Name=\"Created\" Value=\"201\" />" +
                        "<Member Name=\"Accepted\" Value=\"202\" />" +
                        "<Member Name=\"NonAuthoritativeInformation\" Value=\"203\" />" +
                        "<Member Name=\"NoContent\" Value=\"204\" />" +
                        "<Member Name=\"ResetContent\" Value=\"205\" />" +
                        "<Member Name=\"PartialContent\" Value=\"206\" />" +
                        "<Member Name=\"MultipleChoices\" Value=\"300\" />" +
                        "<Member Name=\"MovedPermanently\" Value=\"301\" />" +
                        "<Member Name=\"Redirect\" Value=\"302\" />" +
                        "<Member Name=\"SeeOther\" Value=\"303\" />" +
                        "<Member Name=\"NotModified\" Value=\"304\" />" +
                        "<Member Name=\"UseProxy\" Value=\"305\" />" +
                        "<Member Name=\"Unused\" Value=\"306\" />" +
                        "<Member Name=\"TemporaryRedirect\" Value=\"307\" />" +
                        "<Member Name=\"BadRequest\" Value=\"400\" />" +
                        "<Member Name=\"Unauthorized\" Value=\"401\" />" +
                        "<Member Name=\"PaymentRequired\" Value=\"402\" />" +
                        "<Member Name=\"Forbidden\" Value=\"403\" />" +
                        "<Member Name=\"NotFound\" Value=\"404\" />" +
                        "<Member Name=\"MethodNotAllowed\" Value=\"405\" />" +
                        "<Member Name=\"NotAcceptable\" Value=\"406\" />" +
                        "<Member Name=\"ProxyAuthenticationRequired\" Value=\"407\" />" +
                        "<Member Name=\"RequestTimeout\" Value=\"408\" />" +
                        "<Member Name=\"Conflict\" Value=\"409\" />" +
                        "<Member Name=\"Gone\" Value=\"410\" />" +
                        "<Member Name=\"LengthRequired\" Value=\"411\" />" +
                        "<Member Name=\"PreconditionFailed\" Value=\"412\" />" +
                        "<Member Name=\"RequestEntityTooLarge\" Value=\"413\" />" +
                        "<Member Name=\"RequestUriTooLong\" Value=\"414\" />" +
                        "<Member Name=\"UnsupportedMediaType\" Value=\"415\" />" +
                        "<Member Name=\"RequestedRangeNotSatisfiable\" Value=\"416\" />" +
                        "<Member Name=\"ExpectationFailed\" Value=\"417\" />" +
                        "<Member Name=\"UpgradeRequired\" Value=\"426\" />" +
                        "<Member Name=\"InternalServerError\" Value=\"500\" />" +
                        "<Member Name=\"NotImplemented\" Value=\"501\" />" +
                        "<Member Name=\"BadGateway\" Value=\"502\" />" +
                        "<Member Name=\"ServiceUnavailable\" Value=\"503\" />" +
                        "<Member Name=\"GatewayTimeout\" Value=\"504\" />" +
                        "<Member Name=\"HttpVersionNotSupported\" Value=\"505\" />" +
                      "</EnumType>" +
                    "</Schema>" +
                  "</edmx:DataServices>" +
                "</edmx:Edmx>";
        }
    }
}
#pragma warning restore 1591
