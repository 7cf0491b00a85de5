// Stands in for the Belrodex back end: the operations of its SOAP OutlookAddInService, over the same data as the Web API.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace BelrodexServer
{
    /// <summary>
    /// One public method per SOAP operation; parameter names are the request's element names.
    /// A new instance serves each request, signed in from its AuthHeader unless the method is
    /// marked [NoAuthHeader].
    /// </summary>
    internal sealed class OutlookAddInOperations
    {
        /// <summary>Where each config option category lives: a set, its owner column and the owner.</summary>
        private static readonly Dictionary<string, Tuple<string, string, Func<JObject, JToken>>> ConfigCategories =
            new Dictionary<string, Tuple<string, string, Func<JObject, JToken>>>(StringComparer.OrdinalIgnoreCase)
            {
                { "User_UserSetting", Tuple.Create<string, string, Func<JObject, JToken>>("UserSettings", "UserId", user => user["Id"]) },
                { "EmployeePermission", Tuple.Create<string, string, Func<JObject, JToken>>("EmployeePermissions", "UserId", user => user["Id"]) },
                { "ContactPermission", Tuple.Create<string, string, Func<JObject, JToken>>("ContactPermissions", "UserId", user => user["Id"]) },
                { "EmployerSetting", Tuple.Create<string, string, Func<JObject, JToken>>("EmployerSettings", "EmployerId", user => user["EmployerId"]) },
                { "BranchSetting", Tuple.Create<string, string, Func<JObject, JToken>>("BranchSettings", "BranchId", user => user["BranchId"]) },
            };

        private readonly DataStore store;
        private readonly PasswordCipher cipher;
        private Account account;
        private JObject user;

        public OutlookAddInOperations(DataStore store, PasswordCipher cipher)
        {
            this.store = store;
            this.cipher = cipher;
        }

        /// <summary>Accepts the header when its GUID, user name and encrypted password name one account.</summary>
        internal bool SignIn(AuthHeader header)
        {
            if (header == null)
                return false;
            Account found = store.FindAccount(header.UserGUID);
            if (found == null)
                return false;
            JObject foundUser = store.EmployerUserOf(found);
            if (foundUser == null || !string.Equals((string)foundUser["UserName"], header.Username, StringComparison.OrdinalIgnoreCase)
                || cipher.Decrypt(header.Password) != found.Password)
                return false;
            account = found;
            user = foundUser;
            return true;
        }

        [NoAuthHeader]
        public Guid AuthenticateUser(string ServerName, string DatabaseName, string WebServiceURl, string Username, string Password)
        {
            Account found = store.FindAccount(Username, Password);
            return found == null ? Guid.Empty : found.EmployerUserId;
        }

        [NoAuthHeader]
        public string Encrypto(string password)
        {
            return cipher.Encrypt(password);
        }

        public DataTable GetCurrentUserInformation()
        {
            DataTable table = NewTable("UserInformation", "Info", typeof(string), "Value", typeof(string));
            table.Rows.Add("UserGUID", account.EmployerUserId.ToString());
            table.Rows.Add("StaffingSupplierSiteGUID", (string)user["BranchId"]);
            table.Rows.Add("StaffingSupplierGUID", (string)user["EmployerId"]);
            table.Rows.Add("UserNodeID", account.UserNodeID.ToString());
            return table;
        }

        /// <summary>A config option of the signed-in user's settings, employer, branch or permissions; empty when unset.</summary>
        public string GetConfigOptionEntityValue(string category, int nodeId, string property)
        {
            JObject row = ConfigRow(category, false);
            JToken value = row == null ? null : row[property];
            return value == null || value.Type == JTokenType.Null ? string.Empty : value.ToString();
        }

        /// <summary>Writes a config option into the same rows the Web API serves (e.g. EmployerUsers(id)/Setting).</summary>
        public void UpdateConfigOptionEntityValue(string category, string property, string value)
        {
            ConfigRow(category, true)[property] = value;
        }

        private JObject ConfigRow(string category, bool create)
        {
            Tuple<string, string, Func<JObject, JToken>> where;
            if (category == null || !ConfigCategories.TryGetValue(category, out where))
                throw new SoapClientFault("Unknown config option category: " + category);
            JToken owner = where.Item3(user);
            JObject row = store.Set(where.Item1).FirstOrDefault(r => DataStore.SameKey(r[where.Item2], owner.ToString()));
            if (row == null && create)
                row = store.Insert(where.Item1, new JObject { ["Id"] = null, [where.Item2] = owner });
            return row;
        }

        public DataTable GetConfigUserSearchType(int nodeId, string category)
        {
            DataTable table = NewTable("ConfigSearchTypeUser", "SearchType", typeof(string), "ConfigSearchTypeUserID", typeof(int));
            foreach (JObject row in store.Set("SearchTypes").Where(r => string.Equals((string)r["Category"], category, StringComparison.OrdinalIgnoreCase)))
                table.Rows.Add((string)row["SearchType"], (int)row["ConfigSearchTypeUserID"]);
            return table;
        }

        public DataTable GetEmployeeSearchResult(string searchText, string searchType)
        {
            DataTable table = NewTable("EmployeeSearchResult",
                "Name", typeof(string), "EmployeeGUID", typeof(Guid), "SSN", typeof(string), "OnAssignment", typeof(string),
                "Record Type", typeof(string), "TCQ", typeof(string), "Tax Credit Qualified", typeof(string),
                "EmployeeID", typeof(int), "Branch", typeof(string));
            Navigation methods = DataStore.FindNavigation("Employees", "ContactMethods");
            foreach (JObject e in store.Set("Employees").Where(e => Matches(e, methods, "EmployeeID", searchText, searchType, true)))
            {
                string ssn = (string)e["Ssn"] ?? string.Empty;
                bool tcq = e["TaxCreditQualified"] != null && (bool)e["TaxCreditQualified"];
                table.Rows.Add(FullName(e, true), new Guid((string)e["Id"]),
                    ssn.Length >= 4 ? "***-**-" + ssn.Substring(ssn.Length - 4) : ssn,
                    e["OnAssignment"] != null && (bool)e["OnAssignment"] ? "Yes" : "No",
                    (string)e["RecordTypeId"], tcq ? "Y" : "N", tcq ? "Yes" : "No",
                    (int)e["EmployeeID"], BranchName(e));
            }
            return table;
        }

        public DataTable GetContactSearchResult(string searchText, string searchType)
        {
            DataTable table = NewTable("ContactSearchResult",
                "FullName", typeof(string), "ContactGUID", typeof(Guid), "FKEntityName", typeof(string),
                "IsCustomerContact", typeof(string), "ContactID", typeof(int), "Branch", typeof(string));
            Navigation methods = DataStore.FindNavigation("Contacts", "ContactMethods");
            foreach (JObject c in store.Set("Contacts").Where(c => Matches(c, methods, "ContactID", searchText, searchType, false)))
            {
                table.Rows.Add(FullName(c, false), new Guid((string)c["Id"]), (string)c["RelationEntityName"],
                    c["IsCustomerContact"] != null && (bool)c["IsCustomerContact"] ? "True" : "False",
                    (int)c["ContactID"], BranchName(c));
            }
            return table;
        }

        /// <summary>Name, e-mail, SSN or number search, as the search type's name says; text matches ignore case.</summary>
        private bool Matches(JObject entity, Navigation methods, string numberProperty, string searchText, string searchType, bool hasSsn)
        {
            string text = (searchText ?? string.Empty).Trim();
            string type = searchType ?? string.Empty;
            Func<string, bool> has = value => value != null && value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
            if (type.IndexOf("Name", StringComparison.OrdinalIgnoreCase) >= 0)
                return has((string)entity["FirstName"]) || has((string)entity["LastName"]) || has(FullName(entity, false)) || has(FullName(entity, true));
            if (type.IndexOf("Mail", StringComparison.OrdinalIgnoreCase) >= 0)
                return store.Children(methods, (string)entity["Id"]).Any(m => has((string)m["Value"]));
            if (hasSsn && type.IndexOf("SSN", StringComparison.OrdinalIgnoreCase) >= 0)
                return text.Length > 0 && Digits((string)entity["Ssn"]).Contains(Digits(text));
            if (type.IndexOf("ID", StringComparison.OrdinalIgnoreCase) >= 0)
                return entity[numberProperty] != null && entity[numberProperty].ToString() == text;
            throw new SoapClientFault("Unknown search type: " + searchType);
        }

        private static string Digits(string text)
        {
            return new string((text ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        private static string FullName(JObject person, bool lastFirst)
        {
            string first = string.Join(" ", new[] { (string)person["FirstName"], (string)person["MiddleName"] }.Where(s => !string.IsNullOrEmpty(s)));
            string last = (string)person["LastName"] ?? string.Empty;
            return lastFirst ? last + ", " + first : (first + " " + last).Trim();
        }

        private string BranchName(JObject entity)
        {
            JObject branch = store.Find("Branches", (string)entity["BranchId"]);
            return branch == null ? string.Empty : (string)branch["Name"];
        }

        /// <summary>Stores the file as a new resume import of the signed-in user, in a new batch.</summary>
        public Guid ParseResume(byte[] data, string fileName, out int resumeParseBatchID)
        {
            List<JObject> imports = store.Set("ResumeImports");
            resumeParseBatchID = imports.Select(i => (int)i["ResumeParseBatchID"]).DefaultIfEmpty(0).Max() + 1;
            JObject stored = store.Insert("ResumeImports", new JObject
            {
                ["Id"] = null,
                ["ResumeParseBatchID"] = resumeParseBatchID,
                ["FileName"] = fileName,
                ["Content"] = data == null ? null : Convert.ToBase64String(data),
                ["UserId"] = account.EmployerUserId.ToString(),
                ["ImportedDate"] = DateTimeOffset.Now.ToString("o"),
            });
            return new Guid((string)stored["Id"]);
        }

        private static DataTable NewTable(string name, params object[] columns)
        {
            var table = new DataTable(name);
            for (int i = 0; i < columns.Length; i += 2)
                table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            return table;
        }
    }
}
