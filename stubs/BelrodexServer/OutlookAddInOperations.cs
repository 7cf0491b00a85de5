// Stands in for the Belrodex back end: the operations of its SOAP OutlookAddInService, over the same data as the Web API.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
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
            // Key, number and name first, as in every search result: the views show column 2 in the closed box.
            DataTable table = NewTable("EmployeeSearchResult",
                "EmployeeGUID", typeof(Guid), "EmployeeID", typeof(int), "Name", typeof(string), "SSN", typeof(string),
                "OnAssignment", typeof(string), "Record Type", typeof(string), "TCQ", typeof(string), "Tax Credit Qualified", typeof(string),
                "Branch", typeof(string));
            Navigation methods = DataStore.FindNavigation("Employees", "ContactMethods");
            foreach (JObject e in store.Set("Employees").Where(e => Matches(e, methods, "EmployeeID", searchText, searchType, true)))
            {
                string ssn = (string)e["Ssn"] ?? string.Empty;
                bool tcq = e["TaxCreditQualified"] != null && (bool)e["TaxCreditQualified"];
                table.Rows.Add(new Guid((string)e["Id"]), (int)e["EmployeeID"], FullName(e, true),
                    MaskedSsn(ssn),
                    e["OnAssignment"] != null && (bool)e["OnAssignment"] ? "Yes" : "No",
                    (string)e["RecordTypeId"], tcq ? "Y" : "N", tcq ? "Yes" : "No",
                    BranchName(e));
            }
            return table;
        }

        public DataTable GetContactSearchResult(string searchText, string searchType)
        {
            DataTable table = NewTable("ContactSearchResult",
                "ContactGUID", typeof(Guid), "ContactID", typeof(int), "FullName", typeof(string), "FKEntityName", typeof(string),
                "IsCustomerContact", typeof(string), "Branch", typeof(string));
            Navigation methods = DataStore.FindNavigation("Contacts", "ContactMethods");
            foreach (JObject c in store.Set("Contacts").Where(c => Matches(c, methods, "ContactID", searchText, searchType, false)))
            {
                table.Rows.Add(new Guid((string)c["Id"]), (int)c["ContactID"], FullName(c, false), (string)c["RelationEntityName"],
                    c["IsCustomerContact"] != null && (bool)c["IsCustomerContact"] ? "True" : "False",
                    BranchName(c));
            }
            return table;
        }

        /// <summary>An e-mail search finds the text in one of the contact methods; the other search types are Found's.</summary>
        private bool Matches(JObject entity, Navigation methods, string numberProperty, string searchText, string searchType, bool hasSsn)
        {
            string text = (searchText ?? string.Empty).Trim();
            if ((searchType ?? string.Empty).IndexOf("Mail", StringComparison.OrdinalIgnoreCase) >= 0)
                return store.Children(methods, (string)entity["Id"]).Any(m => ((string)m["Value"] ?? string.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
            return Found(searchText, searchType, Text(entity, numberProperty), hasSsn ? Text(entity, "Ssn") ?? string.Empty : null,
                (string)entity["FirstName"], (string)entity["LastName"], FullName(entity, false), FullName(entity, true));
        }

        private static string Digits(string text)
        {
            return new string((text ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        private static string MaskedSsn(string ssn)
        {
            return ssn.Length >= 4 ? "***-**-" + ssn.Substring(ssn.Length - 4) : ssn;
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

        // ---- Organization: nodes, branches, countries, states and geo codes ----

        /// <summary>The node and the nodes above it (a node of 0 is the signed-in user's).</summary>
        private HashSet<int> NodePath(int nodeId)
        {
            var path = new HashSet<int>();
            int? node = nodeId == 0 ? account.UserNodeID : nodeId;
            while (node != null && path.Add(node.Value))
            {
                JObject row = store.Set("Nodes").FirstOrDefault(n => (int)n["NodeID"] == node.Value);
                node = row == null ? null : (int?)row["ParentNodeID"];
            }
            return path;
        }

        public int GetNodeID(Guid staffingSupplierSiteGUID)
        {
            JObject node = store.Set("Nodes").FirstOrDefault(n => DataStore.SameKey(n["EntityId"], staffingSupplierSiteGUID.ToString()));
            return node == null ? 0 : (int)node["NodeID"];
        }

        /// <summary>The branches of the user's staffing supplier.</summary>
        public DataTable GetBranchCollection(Guid userGUID)
        {
            DataTable table = NewTable("BranchCollection", "SiteName", typeof(string), "StaffingSupplierSiteGUID", typeof(Guid));
            JObject owner = store.Find("EmployerUsers", userGUID.ToString());
            if (owner != null)
            {
                foreach (JObject b in store.Set("Branches").Where(b => DataStore.SameKey(b["EmployerId"], (string)owner["EmployerId"])).OrderBy(b => (string)b["Name"]))
                    table.Rows.Add((string)b["Name"], new Guid((string)b["Id"]));
            }
            return table;
        }

        /// <summary>The countries the staffing supplier's branches are in, with their address labels and zip mask.</summary>
        public DataTable GetStaffingSupplierCountryCode(Guid staffingSupplierGUID)
        {
            DataTable table = NewTable("StaffingSupplierCountry", "Country", typeof(string), "CountryCode", typeof(string),
                "Address1Label", typeof(string), "Address2Label", typeof(string), "CityLabel", typeof(string),
                "StateLabel", typeof(string), "ZipCodeLabel", typeof(string), "ZipCodeMask", typeof(string));
            var codes = new HashSet<string>(store.Set("Branches").Where(b => DataStore.SameKey(b["EmployerId"], staffingSupplierGUID.ToString()))
                .Select(b => (string)b["CountryCode"]), StringComparer.OrdinalIgnoreCase);
            foreach (JObject c in store.Set("Countries").Where(c => codes.Contains((string)c["CountryCode"])))
            {
                table.Rows.Add((string)c["Country"], (string)c["CountryCode"], (string)c["Address1Label"], (string)c["Address2Label"],
                    (string)c["CityLabel"], (string)c["StateLabel"], (string)c["ZipCodeLabel"], (string)c["ZipCodeMask"]);
            }
            return table;
        }

        public DataTable GetStateDataTable(string countryCode)
        {
            DataTable table = NewTable("State", "StateCode", typeof(string), "StateDescription", typeof(string),
                "VertexGeoCode", typeof(string), "CountryCode", typeof(string));
            foreach (JObject s in store.Set("States").Where(s => string.Equals((string)s["CountryCode"], countryCode, StringComparison.OrdinalIgnoreCase)).OrderBy(s => (string)s["StateCode"]))
                table.Rows.Add((string)s["StateCode"], (string)s["StateDescription"], (string)s["VertexGeoCode"], (string)s["CountryCode"]);
            return table;
        }

        /// <summary>The geo codes of a zip code; State is the state's description, Local the place.</summary>
        public DataTable GetGeoCode(string zipCode)
        {
            DataTable table = NewTable("GeoCode", "GeoCode", typeof(string), "State", typeof(string), "Local", typeof(string));
            foreach (JObject g in store.Set("GeoCodes").Where(g => (string)g["ZipCode"] == (zipCode ?? string.Empty).Trim()))
                table.Rows.Add((string)g["GeoCode"], (string)g["State"], (string)g["Local"]);
            return table;
        }

        public DataTable GetCountryStateCode(string geoCode)
        {
            DataTable table = NewTable("CountryStateCode", "StateCode", typeof(string), "CountryCode", typeof(string));
            var states = new HashSet<string>(store.Set("GeoCodes").Where(g => (string)g["GeoCode"] == geoCode).Select(g => (string)g["State"]));
            foreach (JObject s in store.Set("States").Where(s => states.Contains((string)s["StateDescription"])))
                table.Rows.Add((string)s["StateCode"], (string)s["CountryCode"]);
            return table;
        }

        public DataTable GetSchoolDistrictCode(string geoCode)
        {
            DataTable table = NewTable("SchoolDistrict", "TaxCodeID", typeof(string));
            foreach (JObject d in store.Set("SchoolDistricts").Where(d => (string)d["GeoCode"] == geoCode))
                table.Rows.Add((string)d["TaxCodeID"]);
            return table;
        }

        // ---- Config choices, system choices and edit masks ----

        /// <summary>The choices of a category (any category when null) set up at the node or a node above it, in sort order.</summary>
        private IEnumerable<JObject> Choices(int nodeId, int configChoiceId, string category, bool activeOnly)
        {
            HashSet<int> path = NodePath(nodeId);
            return store.Set("ConfigChoices").Where(c => path.Contains((int)c["NodeID"])
                    && (configChoiceId == 0 || (int)c["ConfigChoiceID"] == configChoiceId)
                    && (category == null || string.Equals((string)c["Category"], category, StringComparison.OrdinalIgnoreCase))
                    && (!activeOnly || (bool)c["IsActive"]))
                .OrderBy(c => (int)c["SortOrder"]);
        }

        private JObject Choice(JToken configChoiceId)
        {
            return configChoiceId == null || configChoiceId.Type == JTokenType.Null ? null
                : store.Set("ConfigChoices").FirstOrDefault(c => (int)c["ConfigChoiceID"] == (int)configChoiceId);
        }

        private static string ChoiceCode(JObject choice)
        {
            return choice == null ? null : (string)choice["ChoiceCode"];
        }

        private static string ChoiceProperty(JObject choice, string property)
        {
            JToken value = property == null ? null : choice?["Properties"]?[property];
            return value == null || value.Type == JTokenType.Null ? null : value.ToString();
        }

        /// <summary>Equal ignoring case, or containing value when like; a null value matches an unset property.</summary>
        private static bool Like(string actual, string value, bool isValueLike)
        {
            if (value == null || actual == null)
                return value == actual;
            return isValueLike ? actual.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0 : string.Equals(actual, value, StringComparison.OrdinalIgnoreCase);
        }

        private static DataTable ChoiceTable(IEnumerable<JObject> choices)
        {
            DataTable table = NewTable("ConfigChoice", "ConfigChoiceID", typeof(int), "ChoiceCode", typeof(string));
            foreach (JObject c in choices)
                table.Rows.Add((int)c["ConfigChoiceID"], (string)c["ChoiceCode"]);
            return table;
        }

        public DataTable GetConfigChoiceNodeCollection(int nodeId, int configChoiceId, string category)
        {
            return ChoiceTable(Choices(nodeId, configChoiceId, category, true));
        }

        public DataTable GetConfigChoicePropertyCollection(int nodeId, int configChoiceId, string category, string property, string value, bool sortByValue, bool isValueLike, bool sortBySortOrder)
        {
            return GetConfigChoicePropertyCollection2(nodeId, configChoiceId, category, property, value, sortByValue, isValueLike, sortBySortOrder, true);
        }

        /// <summary>
        /// The category's choices whose property is value (contains it when like; any when value is
        /// null), sorted by the property's value from the highest, so "True" comes before "False",
        /// then by sort order or else by code.
        /// </summary>
        public DataTable GetConfigChoicePropertyCollection2(int nodeId, int configChoiceId, string category, string property, string value, bool sortByValue, bool isValueLike, bool sortBySortOrder, bool activeOnly)
        {
            IEnumerable<JObject> choices = Choices(nodeId, configChoiceId, category, activeOnly);
            if (value != null)
                choices = choices.Where(c => Like(ChoiceProperty(c, property), value, isValueLike));
            IOrderedEnumerable<JObject> sorted = sortByValue
                ? choices.OrderByDescending(c => ChoiceProperty(c, property) ?? string.Empty, StringComparer.OrdinalIgnoreCase)
                : choices.OrderBy(c => 0);
            sorted = sortBySortOrder ? sorted.ThenBy(c => (int)c["SortOrder"]) : sorted.ThenBy(c => (string)c["ChoiceCode"], StringComparer.OrdinalIgnoreCase);
            return ChoiceTable(sorted);
        }

        /// <summary>The first active choice whose property is Value, or 0.</summary>
        public int GetConfigChoicePropertyEntityConfigChoiceID(int NodeID, int ConfigChoiceID, string Category, string Property, string Value)
        {
            JObject choice = Choices(NodeID, ConfigChoiceID, Category, true).FirstOrDefault(c => Like(ChoiceProperty(c, Property), Value, false));
            return choice == null ? 0 : (int)choice["ConfigChoiceID"];
        }

        /// <summary>A property of one choice; Value (or "") when the choice does not carry it.</summary>
        public string GetConfigChoicePropertyEntityValue(int NodeID, int ConfigChoiceID, string Category, string Property, string Value)
        {
            JObject choice = ConfigChoiceID == 0 ? null : Choices(NodeID, ConfigChoiceID, Category, false).FirstOrDefault();
            return ChoiceProperty(choice, Property) ?? Value ?? string.Empty;
        }

        /// <summary>System-wide choices of a category, those whose property is value when one is given, ordered by the property.</summary>
        public DataTable GetConfigSystemChoicePropertyCollection(int configSystemChoiceId, string category, string property, string value)
        {
            DataTable table = NewTable("ConfigSystemChoice", "ChoiceCode", typeof(string), "ConfigSystemChoiceID", typeof(int));
            decimal number;
            IEnumerable<JObject> choices = store.Set("ConfigSystemChoices").Where(c =>
                (configSystemChoiceId == 0 || (int)c["ConfigSystemChoiceID"] == configSystemChoiceId)
                && string.Equals((string)c["Category"], category, StringComparison.OrdinalIgnoreCase)
                && (value == null || Like(ChoiceProperty(c, property), value, false)));
            foreach (JObject c in choices.OrderBy(c => decimal.TryParse(ChoiceProperty(c, property), NumberStyles.Number, CultureInfo.InvariantCulture, out number) ? number : decimal.MaxValue)
                                         .ThenBy(c => ChoiceProperty(c, property), StringComparer.OrdinalIgnoreCase))
                table.Rows.Add((string)c["ChoiceCode"], (int)c["ConfigSystemChoiceID"]);
            return table;
        }

        private JObject EditMaskType(int configEditMaskTypeID)
        {
            JObject mask = store.Set("EditMaskTypes").FirstOrDefault(m => (int)m["ConfigEditMaskTypeID"] == configEditMaskTypeID);
            if (mask == null)
                throw new SoapClientFault("No edit mask type " + configEditMaskTypeID);
            return mask;
        }

        /// <summary>The mask text, where 'n' stands for a digit; "" when the type has no mask.</summary>
        public string GetEditMaskType(int configEditMaskTypeID)
        {
            return (string)EditMaskType(configEditMaskTypeID)["EditMask"] ?? string.Empty;
        }

        /// <summary>The mask type's name ("Phone", "Email").</summary>
        public string GetConfigEditMaskType(int configEditMaskTypeID)
        {
            return (string)EditMaskType(configEditMaskTypeID)["Name"];
        }

        /// <summary>
        /// Checks a value against its contact method type's edit mask: with a mask, either the mask
        /// filled in or just the digits it asks for; with a pattern (e-mail), that pattern.
        /// </summary>
        public bool ValidateContactMethodValue(int nodeId, int configChoiceId, string value)
        {
            JObject choice = Choices(nodeId, configChoiceId, null, false).FirstOrDefault();
            string text = (value ?? string.Empty).Trim();
            if (choice == null || text.Length == 0)
                return false;
            string maskTypeId = ChoiceProperty(choice, "ConfigEditMaskTypeID");
            if (maskTypeId == null)
                return true;
            JObject maskType = EditMaskType(int.Parse(maskTypeId, CultureInfo.InvariantCulture));
            string mask = (string)maskType["EditMask"];
            string pattern = (string)maskType["Pattern"];
            if (!string.IsNullOrEmpty(mask))
            {
                string filledIn = "^" + string.Concat(mask.Select(ch => ch == 'n' ? @"\d" : Regex.Escape(ch.ToString()))) + "$";
                bool digitsOnly = text.All(char.IsDigit) && text.Length == mask.Count(ch => ch == 'n');
                if (!digitsOnly && !Regex.IsMatch(text, filledIn))
                    return false;
            }
            return string.IsNullOrEmpty(pattern) || Regex.IsMatch(text, pattern);
        }

        // ---- Employees and contacts: validation, saves, getters ----

        /// <summary>"True" or "False" as the verdict on the number; no rows for a country without a rule.</summary>
        public DataTable GetSSNValidationResult(string countryCode, string ssn)
        {
            DataTable table = NewTable("SSNValidation", "Result", typeof(string));
            if (string.Equals(countryCode, "US", StringComparison.OrdinalIgnoreCase))
            {
                // Nine digits (may be grouped 3-2-4); the area is not 000, 666 or 9xx, the group not 00, the serial not 0000.
                Match m = Regex.Match((ssn ?? string.Empty).Trim(), @"^(\d{3})[- ]?(\d{2})[- ]?(\d{4})$");
                bool valid = m.Success && m.Groups[1].Value != "000" && m.Groups[1].Value != "666" && m.Groups[1].Value[0] != '9'
                    && m.Groups[2].Value != "00" && m.Groups[3].Value != "0000";
                table.Rows.Add(valid ? "True" : "False");
            }
            return table;
        }

        /// <summary>How many employees of the site's staffing supplier have the SSN, and the branch of the first.</summary>
        public DataTable CheckDuplicateEmployee(string ssn, Guid staffingSupplierSiteGUID)
        {
            DataTable table = NewTable("DuplicateEmployee", "EmployeeCount", typeof(int), "BranchName", typeof(string));
            JObject site = store.Find("Branches", staffingSupplierSiteGUID.ToString());
            if (site == null)
                throw new SoapClientFault("No branch " + staffingSupplierSiteGUID);
            var supplierBranches = new HashSet<string>(store.Set("Branches").Where(b => DataStore.SameKey(b["EmployerId"], (string)site["EmployerId"]))
                .Select(b => new Guid((string)b["Id"]).ToString()));
            string digits = Digits(ssn);
            List<JObject> same = store.Set("Employees").Where(e => digits.Length > 0 && Digits((string)e["Ssn"]) == digits
                && e["BranchId"] != null && supplierBranches.Contains(new Guid((string)e["BranchId"]).ToString())).ToList();
            table.Rows.Add(same.Count, same.Count > 0 ? BranchName(same[0]) : (string)site["Name"]);
            return table;
        }

        private JObject Required(string set, string key, string what)
        {
            JObject row = key == null ? null : store.Find(set, key);
            if (row == null)
                throw new SoapClientFault("No " + what + " " + key);
            return row;
        }

        private static JToken Number(string text)
        {
            return string.IsNullOrEmpty(text) ? null : (JToken)int.Parse(text, CultureInfo.InvariantCulture);
        }

        private static bool IsTrue(string text)
        {
            return string.Equals(text, "True", StringComparison.OrdinalIgnoreCase) || text == "1";
        }

        private int NextNumber(string set, string property)
        {
            return store.Set(set).Where(r => r[property] != null && r[property].Type == JTokenType.Integer).Select(r => (int)r[property]).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>Stores a new employee of the branch; answers its new GUID.</summary>
        public string SaveEmployee(Employee employee)
        {
            Required("Branches", employee.StaffingSupplierSiteGUID, "branch");
            JObject stored = store.Insert("Employees", new JObject
            {
                ["Id"] = null,
                ["FirstName"] = employee.firstName,
                ["MiddleName"] = employee.middleName,
                ["LastName"] = employee.lastName,
                ["BranchId"] = new Guid(employee.StaffingSupplierSiteGUID).ToString(),
                ["OnAssignment"] = false,
                ["StatusId"] = Number(employee.EmployeeStatusConfigChoiceId),
                ["EmployeeID"] = NextNumber("Employees", "EmployeeID"),
                ["Ssn"] = employee.ssn,
                ["TaxCreditQualified"] = false,
                ["MaritalStatus"] = employee.MaritalStatus,
                ["CheckDeliveryId"] = Number(employee.CheckDeliveryConfigChoiceID),
                ["FederalExemptions"] = employee.FederalExemptions,
                ["StateExemptions"] = employee.StateExemptions,
            });
            return (string)stored["Id"];
        }

        /// <summary>Stores a new contact; answers its new GUID.</summary>
        public string SaveContact(Contact contact)
        {
            Required("Branches", contact.StaffingSupplierSiteGUID, "branch");
            JObject stored = store.Insert("Contacts", new JObject
            {
                ["Id"] = null,
                ["FirstName"] = contact.firstName,
                ["MiddleName"] = contact.middleName,
                ["LastName"] = contact.lastName,
                ["Title"] = contact.Title,
                ["BranchId"] = new Guid(contact.StaffingSupplierSiteGUID).ToString(),
                ["StatusId"] = Number(contact.ContactStatusConfigChoiceId),
                ["DepartmentName"] = contact.Department,
                ["RelationId"] = string.IsNullOrEmpty(contact.FkGUID) ? null : new Guid(contact.FkGUID).ToString(),
                ["RelationEntityName"] = contact.FkEntityName,
                ["ContactID"] = NextNumber("Contacts", "ContactID"),
                ["IsCustomerContact"] = IsTrue(contact.IsCustomerContact),
                ["SalutationId"] = Number(contact.SalutationConfigSystemChoiceID),
            });
            return (string)stored["Id"];
        }

        public void SaveEmployeeAddress(Address address)
        {
            JObject employee = Required("Employees", address.FkGUID, "employee");
            int branchNode = GetNodeID(new Guid((string)employee["BranchId"]));
            StoreAddress(address, GetConfigChoicePropertyEntityConfigChoiceID(branchNode, 0, "EmployeeAddress", "IsPrimary", "True"));
        }

        public void SaveContactAddress(Address address)
        {
            Required("Contacts", address.FkGUID, "contact");
            StoreAddress(address, 0);
        }

        /// <summary>Stores an address of an employee, contact, customer or agency; the first one is its primary address.</summary>
        private void StoreAddress(Address address, int addressTypeId)
        {
            string parent = new Guid(address.FkGUID).ToString();
            store.Insert("Addresses", new JObject
            {
                ["Id"] = null,
                ["ParentId"] = parent,
                ["AddressTypeId"] = addressTypeId == 0 ? null : (JToken)addressTypeId,
                ["IsPrimary"] = !store.Set("Addresses").Any(a => DataStore.SameKey(a["ParentId"], parent)),
                ["Street1"] = address.street1,
                ["Street2"] = address.street2,
                ["City"] = address.city,
                ["State"] = address.state,
                ["ZipCode"] = address.zipCode,
                ["CountryCode"] = address.CountryCode,
                ["GeoCode"] = address.GeoCode,
                ["SchoolDistrictCode"] = address.SchoolDistrictCode,
            });
        }

        /// <summary>
        /// Stores a contact method of an employee or a contact where the Web API keeps them
        /// (Employees/Contacts ContactMethods). The type is the config choice, so TypeId is its id;
        /// MaskTypeId is the type's edit mask when that mask has a format.
        /// </summary>
        public void SaveContactMethod(ContactMethod contactMethod)
        {
            string parentKey = contactMethod.FKGUID == null ? null : new Guid(contactMethod.FKGUID).ToString();
            bool ofEmployee = parentKey != null && store.Find("Employees", parentKey) != null;
            if (!ofEmployee)
                Required("Contacts", parentKey, "employee or contact");
            int typeId = int.Parse(contactMethod.ContactTypeConfigChoiceId, CultureInfo.InvariantCulture);
            JObject type = Choices(0, typeId, ofEmployee ? "EmployeeContactMethod" : "CustomerContactContactMethod", false).FirstOrDefault();
            if (type == null)
                throw new SoapClientFault("No contact method type " + typeId);
            string maskTypeId = ChoiceProperty(type, "ConfigEditMaskTypeID");
            JToken maskId = maskTypeId != null && !string.IsNullOrEmpty(GetEditMaskType(int.Parse(maskTypeId, CultureInfo.InvariantCulture))) ? (JToken)int.Parse(maskTypeId, CultureInfo.InvariantCulture) : null;
            var row = new JObject { ["Id"] = null, [ofEmployee ? "EmployeeId" : "ContactId"] = parentKey };
            row["Value"] = contactMethod.ContactMethodValue;
            row["IsActive"] = contactMethod.Active == null || IsTrue(contactMethod.Active);
            row["IsPrimary"] = IsTrue(contactMethod.IsPrimaryContactMethod);
            row["TypeId"] = typeId;
            row["MaskTypeId"] = maskId;
            store.Insert(ofEmployee ? "EmployeeContactMethods" : "ContactContactMethods", row);
        }

        /// <summary>Records the contact's role at the customer or agency it was linked to (0: no role picked).</summary>
        public void InsertContactRole(Guid contactGUID, Guid fkGUID, int roleConfigChoiceId)
        {
            Required("Contacts", contactGUID.ToString(), "contact");
            store.Insert("ContactRoles", new JObject
            {
                ["Id"] = null,
                ["ContactId"] = contactGUID.ToString(),
                ["RelationId"] = fkGUID.ToString(),
                ["RoleId"] = roleConfigChoiceId == 0 ? null : (JToken)roleConfigChoiceId,
            });
        }

        /// <summary>Links an Outlook item to the employee or contact, as the Web API's ExternalApplicationItems.</summary>
        public void InsertOutlookEntryID(Guid entityGUID, string outlookEntryID)
        {
            if (store.EntityTypeOf(entityGUID.ToString()) == null)
                throw new SoapClientFault("No entity " + entityGUID);
            store.Insert("ExternalApplicationItems", new JObject
            {
                ["Id"] = null,
                ["ParentEntityId"] = entityGUID.ToString(),
                ["ExternalId"] = outlookEntryID,
                ["UserId"] = user["Id"],
            });
        }

        private static string Text(JObject row, string name)
        {
            JToken value = row[name];
            return value == null || value.Type == JTokenType.Null ? null : value.ToString();
        }

        private static Guid GuidOf(JToken value)
        {
            return value == null || value.Type == JTokenType.Null ? Guid.Empty : new Guid(value.ToString());
        }

        private static int IntOf(JToken value)
        {
            return value == null || value.Type == JTokenType.Null ? 0 : (int)value;
        }

        private static DateTime DateOf(JToken value)
        {
            return value == null || value.Type == JTokenType.Null ? DateTime.MinValue : DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
        }

        public Employee GetEmployeeEntity(Guid employeeGUID)
        {
            JObject e = Required("Employees", employeeGUID.ToString(), "employee");
            return new Employee
            {
                firstName = Text(e, "FirstName"),
                middleName = Text(e, "MiddleName"),
                lastName = Text(e, "LastName"),
                ssn = Text(e, "Ssn"),
                EmployeeStatusConfigChoiceId = Text(e, "StatusId"),
                StaffingSupplierSiteGUID = Text(e, "BranchId"),
                MaritalStatus = Text(e, "MaritalStatus"),
                CheckDeliveryConfigChoiceID = Text(e, "CheckDeliveryId"),
                FederalExemptions = Text(e, "FederalExemptions"),
                StateExemptions = Text(e, "StateExemptions"),
            };
        }

        public Contact GetContactEntity(Guid contactGUID)
        {
            JObject c = Required("Contacts", contactGUID.ToString(), "contact");
            return new Contact
            {
                ContactGUID = Text(c, "Id"),
                ContactId = Text(c, "ContactID"),
                firstName = Text(c, "FirstName"),
                middleName = Text(c, "MiddleName"),
                lastName = Text(c, "LastName"),
                Title = Text(c, "Title"),
                ContactStatusConfigChoiceId = Text(c, "StatusId"),
                StaffingSupplierSiteGUID = Text(c, "BranchId"),
                Department = Text(c, "DepartmentName"),
                IsCustomerContact = c["IsCustomerContact"] != null && (bool)c["IsCustomerContact"] ? "True" : "False",
                FkGUID = Text(c, "RelationId"),
                FkEntityName = Text(c, "RelationEntityName"),
                SalutationConfigSystemChoiceID = Text(c, "SalutationId"),
            };
        }

        // ---- Customers and agencies ----

        public Customer GetCustomer(Guid customerGUID)
        {
            JObject c = Required("Customers", customerGUID.ToString(), "customer");
            return new Customer
            {
                CustomerGUID = GuidOf(c["Id"]),
                CustomerID = IntOf(c["CustomerID"]),
                CustomerName = Text(c, "CustomerName"),
                DepartmentName = Text(c, "DepartmentName"),
                CustomerStatusConfigChoiceID = IntOf(c["StatusId"]),
                ParentGUID = GuidOf(c["ParentId"]),
                RootCustomerGUID = GuidOf(c["RootCustomerId"]),
                StaffingSupplierSiteGUID = GuidOf(c["BranchId"]),
                UserGUID = GuidOf(c["EnteredByUserId"]),
                DateEntered = DateOf(c["DateEntered"]),
            };
        }

        public Customer GetCustomerEntity(Guid customerGUID)
        {
            return GetCustomer(customerGUID);
        }

        public Agency GetAgency(Guid agencyGUID)
        {
            JObject a = Required("Agencies", agencyGUID.ToString(), "agency");
            return new Agency
            {
                AgencyGUID = GuidOf(a["Id"]),
                AgencyID = IntOf(a["AgencyID"]),
                FullName = Text(a, "FullName"),
                DepartmentName = Text(a, "DepartmentName"),
                ShortName = Text(a, "ShortName"),
                AgencyStatusConfigChoiceID = IntOf(a["StatusId"]),
                AgencyTypeConfigSystemChoiceID = IntOf(a["TypeId"]),
                ParentGUID = GuidOf(a["ParentId"]),
                RootAgencyGUID = GuidOf(a["RootAgencyId"]),
                StaffingSupplierSiteGUID = GuidOf(a["BranchId"]),
            };
        }

        public Agency GetAgencyEntity(Guid agencyGUID)
        {
            return GetAgency(agencyGUID);
        }

        /// <summary>The active contact methods of a customer or agency, with their type's code.</summary>
        public DataTable GetContactMethodFromRelatesTo(Guid relatesToGUID)
        {
            DataTable table = NewTable("ContactMethod", "ContactTypeConfigChoiceID", typeof(int), "ContactMethodValue", typeof(string), "ChoiceCode", typeof(string));
            foreach (JObject m in store.Set("RelationContactMethods").Where(m => DataStore.SameKey(m["RelationId"], relatesToGUID.ToString()) && (bool)m["IsActive"]))
                table.Rows.Add((int)m["TypeId"], (string)m["Value"], ChoiceCode(Choice(m["TypeId"])));
            return table;
        }

        public DataTable GetGetPrimaryAddress(Guid relatesToGUID)
        {
            DataTable table = NewTable("PrimaryAddress", "Street1", typeof(string), "Street2", typeof(string), "City", typeof(string), "State", typeof(string), "ZipCode", typeof(string));
            JObject a = PrimaryAddress(relatesToGUID.ToString());
            if (a != null)
                table.Rows.Add(Text(a, "Street1"), Text(a, "Street2"), Text(a, "City"), Text(a, "State"), Text(a, "ZipCode"));
            return table;
        }

        private JObject PrimaryAddress(string parentKey)
        {
            return store.Set("Addresses").FirstOrDefault(a => DataStore.SameKey(a["ParentId"], parentKey) && (bool)a["IsPrimary"]);
        }

        /// <summary>
        /// Whether a record matches the search type: a name search finds the text in one of the
        /// names, an SSN search the text's digits in the SSN, an ID or number search the number itself.
        /// </summary>
        private static bool Found(string searchText, string searchType, string number, string ssn, params string[] names)
        {
            string text = (searchText ?? string.Empty).Trim();
            string type = searchType ?? string.Empty;
            if (type.IndexOf("Name", StringComparison.OrdinalIgnoreCase) >= 0)
                return names.Any(n => n != null && n.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
            if (ssn != null && type.IndexOf("SSN", StringComparison.OrdinalIgnoreCase) >= 0)
                return Digits(text).Length > 0 && Digits(ssn).Contains(Digits(text));
            if (type.IndexOf("ID", StringComparison.OrdinalIgnoreCase) >= 0 || type.IndexOf("Number", StringComparison.OrdinalIgnoreCase) >= 0)
                return number != null && string.Equals(number, text, StringComparison.OrdinalIgnoreCase);
            throw new SoapClientFault("Unknown search type: " + searchType);
        }

        private string UserName(JToken userId)
        {
            JObject u = userId == null ? null : store.Find("EmployerUsers", userId.ToString());
            return u == null ? null : ((string)u["FirstName"] + " " + (string)u["LastName"]).Trim();
        }

        /// <summary>Customers by name or number; activeOnly keeps those whose status is an active one.</summary>
        public DataTable GetCustomerSearchResult(string searchText, string searchType, bool activeOnly)
        {
            DataTable table = NewTable("CustomerSearchResult", "CustomerGUID", typeof(Guid), "CustomerID", typeof(int),
                "CustomerName", typeof(string), "Status", typeof(string), "Entered By", typeof(string));
            foreach (JObject c in store.Set("Customers"))
            {
                JObject status = Choice(c["StatusId"]);
                if ((!activeOnly || IsTrue(ChoiceProperty(status, "IsActiveStatus"))) && Found(searchText, searchType, Text(c, "CustomerID"), null, Text(c, "CustomerName")))
                    table.Rows.Add(GuidOf(c["Id"]), IntOf(c["CustomerID"]), Text(c, "CustomerName"), ChoiceCode(status), UserName(c["EnteredByUserId"]));
            }
            return table;
        }

        /// <summary>Agencies by name or number, with their primary address.</summary>
        public DataTable GetAgencySearchResult(string searchText, string searchType, bool activeOnly)
        {
            DataTable table = NewTable("AgencySearchResult", "AgencyGUID", typeof(Guid), "AgencyID", typeof(int), "FullName", typeof(string),
                "ReferenceID", typeof(string), "Status", typeof(string), "Street1", typeof(string), "Street2", typeof(string),
                "City", typeof(string), "State", typeof(string), "ZipCode", typeof(string));
            foreach (JObject a in store.Set("Agencies"))
            {
                JObject status = Choice(a["StatusId"]);
                if ((activeOnly && !IsTrue(ChoiceProperty(status, "IsActiveStatus")))
                    || !Found(searchText, searchType, Text(a, "AgencyID"), null, Text(a, "FullName"), Text(a, "ShortName")))
                    continue;
                JObject address = PrimaryAddress(Text(a, "Id")) ?? new JObject();
                table.Rows.Add(GuidOf(a["Id"]), IntOf(a["AgencyID"]), Text(a, "FullName"), Text(a, "ReferenceID"), ChoiceCode(status),
                    Text(address, "Street1"), Text(address, "Street2"), Text(address, "City"), Text(address, "State"), Text(address, "ZipCode"));
            }
            return table;
        }

        // ---- Orders, assignments, invoices, pay checks, AR batches and claims ----

        private string CustomerName(JToken customerId)
        {
            JObject c = customerId == null ? null : store.Find("Customers", customerId.ToString());
            return c == null ? null : Text(c, "CustomerName");
        }

        private JObject EmployeeOf(JToken employeeId)
        {
            return (employeeId == null ? null : store.Find("Employees", employeeId.ToString())) ?? new JObject();
        }

        private IEnumerable<JObject> Orders(string systemOrderType, string searchText, string searchType)
        {
            return store.Set("Orders").Where(o => (string)o["SystemOrderType"] == systemOrderType
                && Found(searchText, searchType, Text(o, "StaffingOrderID"), null, CustomerName(o["CustomerId"])));
        }

        public DataTable GetOrder_TempSearchResult(string searchText, string searchType)
        {
            DataTable table = NewTable("Order_TempSearchResult", "StaffingOrderGUID", typeof(Guid), "StaffingOrderID", typeof(int),
                "CustomerName", typeof(string), "OrderScheduleGUID", typeof(Guid), "Shift", typeof(string), "Order Status", typeof(string),
                "State", typeof(string), "StartDate", typeof(DateTime), "EndDate", typeof(DateTime));
            foreach (JObject o in Orders("Temp", searchText, searchType))
            {
                table.Rows.Add(GuidOf(o["Id"]), IntOf(o["StaffingOrderID"]), CustomerName(o["CustomerId"]), GuidOf(o["OrderScheduleId"]),
                    Text(o, "Shift"), ChoiceCode(Choice(o["StatusId"])), Text(o, "WorksiteState"), DateOf(o["StartDate"]), DateOf(o["EndDate"]));
            }
            return table;
        }

        public DataTable GetOrder_DHSearchResult(string searchText, string searchType)
        {
            DataTable table = NewTable("Order_DHSearchResult", "CustomerName", typeof(string), "StaffingOrderGUID", typeof(Guid),
                "StaffingOrderID", typeof(int), "Fee", typeof(decimal), "JobTitle", typeof(string));
            foreach (JObject o in Orders("DH", searchText, searchType))
                table.Rows.Add(CustomerName(o["CustomerId"]), GuidOf(o["Id"]), IntOf(o["StaffingOrderID"]), o["Fee"] == null ? 0m : (decimal)o["Fee"], Text(o, "JobTitle"));
            return table;
        }

        public Order GetOrderEntity(Guid staffingOrderGUID)
        {
            JObject o = Required("Orders", staffingOrderGUID.ToString(), "order");
            return new Order
            {
                StaffingOrderGUID = GuidOf(o["Id"]),
                StaffingOrderId = IntOf(o["StaffingOrderID"]),
                CustomerGUID = GuidOf(o["CustomerId"]),
                ConfigSkillCodeId = IntOf(o["SkillCodeId"]),
                OrderStatusConfigChoiceId = IntOf(o["StatusId"]),
                SystemOrderType = Text(o, "SystemOrderType"),
                OrderTypeConfigChoiceId = IntOf(o["OrderTypeId"]),
                StaffingSupplierSiteGUID = GuidOf(o["BranchId"]),
            };
        }

        /// <summary>Assignments by the employee's name or the assignment number; Name is the employee's.</summary>
        public DataTable GetAssignmentSearchResult(string searchText, string searchType)
        {
            DataTable table = NewTable("AssignmentSearchResult", "AssignmentGUID", typeof(Guid), "AssignmentID", typeof(int),
                "Name", typeof(string), "JobTitle", typeof(string), "DepartmentName", typeof(string));
            foreach (JObject a in store.Set("Assignments"))
            {
                JObject employee = EmployeeOf(a["EmployeeId"]);
                JObject order = store.Find("Orders", Text(a, "OrderId")) ?? new JObject();
                if (Found(searchText, searchType, Text(a, "AssignmentID"), null, FullName(employee, true), FullName(employee, false)))
                    table.Rows.Add(GuidOf(a["Id"]), IntOf(a["AssignmentID"]), FullName(employee, true), Text(order, "JobTitle"), Text(a, "DepartmentName"));
            }
            return table;
        }

        public Assignment GetAssignmentEntity(Guid assignmentGUID)
        {
            JObject a = Required("Assignments", assignmentGUID.ToString(), "assignment");
            return new Assignment
            {
                AssignmentGUID = GuidOf(a["Id"]),
                AssignmentId = IntOf(a["AssignmentID"]),
                StaffingOrderGUID = GuidOf(a["OrderId"]),
                StaffingSupplierSiteGUID = GuidOf(a["BranchId"]),
            };
        }

        public DataTable GetInvoiceSearchResults(string searchText, string searchType)
        {
            DataTable table = NewTable("InvoiceSearchResult", "InvoiceGUID", typeof(Guid), "InvoiceNumber", typeof(string),
                "CustomerName", typeof(string), "InvoiceAmount", typeof(decimal));
            foreach (JObject i in store.Set("Invoices").Where(i => Found(searchText, searchType, Text(i, "InvoiceNumber"), null, CustomerName(i["CustomerId"]))))
                table.Rows.Add(GuidOf(i["Id"]), Text(i, "InvoiceNumber"), CustomerName(i["CustomerId"]), (decimal)i["Amount"]);
            return table;
        }

        public Invoice GetInvoiceEntity(Guid invoiceGUID)
        {
            JObject i = Required("Invoices", invoiceGUID.ToString(), "invoice");
            return new Invoice
            {
                InvoiceGUID = GuidOf(i["Id"]),
                InvoiceNumber = Text(i, "InvoiceNumber"),
                InvoiceAmount = (decimal)i["Amount"],
                StaffingSupplierSiteGUID = GuidOf(i["BranchId"]),
                InvoiceAddress = Text(i, "InvoiceAddress"),
            };
        }

        /// <summary>Pay checks by the payee's name, SSN or the check number; the SSN is shown masked.</summary>
        public DataTable GetPayCheckSearchResults(string searchText, string searchType)
        {
            DataTable table = NewTable("PayCheckSearchResult", "PaymentCheckGUID", typeof(Guid), "Name", typeof(string),
                "SSN", typeof(string), "CheckNumber", typeof(string));
            foreach (JObject p in store.Set("PayChecks"))
            {
                JObject payee = EmployeeOf(p["EmployeeId"]);
                string ssn = Text(payee, "Ssn") ?? string.Empty;
                if (Found(searchText, searchType, Text(p, "CheckNumber"), ssn, FullName(payee, true), FullName(payee, false)))
                    table.Rows.Add(GuidOf(p["Id"]), FullName(payee, true), MaskedSsn(ssn), Text(p, "CheckNumber"));
            }
            return table;
        }

        public PaymentCheck GetPaycheckEntity(Guid paymentCheckGUID)
        {
            JObject p = Required("PayChecks", paymentCheckGUID.ToString(), "pay check");
            return new PaymentCheck
            {
                PaymentCheckGUID = GuidOf(p["Id"]),
                StaffingSupplierSiteGUID = GuidOf(p["BranchId"]),
                CheckNumber = Text(p, "CheckNumber"),
                PayeeGUID = GuidOf(p["EmployeeId"]),
            };
        }

        /// <summary>AR batches by description (Name) or batch number.</summary>
        public DataTable GetARBatchSearchResults(string searchText, string searchType)
        {
            DataTable table = NewTable("ARBatchSearchResult", "Name", typeof(string), "ARBatchGUID", typeof(Guid), "BatchID", typeof(int));
            foreach (JObject b in store.Set("ARBatches").Where(b => Found(searchText, searchType, Text(b, "BatchID"), null, Text(b, "Description"))))
                table.Rows.Add(Text(b, "Description"), GuidOf(b["Id"]), IntOf(b["BatchID"]));
            return table;
        }

        public Arbatch GetARBatchEntity(Guid arBatchGUID)
        {
            JObject b = Required("ARBatches", arBatchGUID.ToString(), "AR batch");
            return new Arbatch
            {
                ArbatchGUID = GuidOf(b["Id"]),
                BatchId = IntOf(b["BatchID"]),
                Description = Text(b, "Description"),
                StaffingSupplierSiteGUID = GuidOf(b["BranchId"]),
            };
        }

        /// <summary>Unemployment claims by the employee's name or the claim number.</summary>
        public DataTable GetUnemploymentSearchResult(string searchText, string searchType)
        {
            DataTable table = NewTable("UnemploymentSearchResult", "UnemploymentGUID", typeof(Guid), "ClaimNumber", typeof(string), "Name", typeof(string));
            foreach (JObject u in store.Set("UnemploymentClaims"))
            {
                JObject employee = EmployeeOf(u["EmployeeId"]);
                if (Found(searchText, searchType, Text(u, "ClaimNumber"), null, FullName(employee, true), FullName(employee, false)))
                    table.Rows.Add(GuidOf(u["Id"]), Text(u, "ClaimNumber"), FullName(employee, true));
            }
            return table;
        }

        public Unemployment GetUnemploymentEntity(Guid unemploymentGUID)
        {
            JObject u = Required("UnemploymentClaims", unemploymentGUID.ToString(), "unemployment claim");
            return new Unemployment
            {
                EmployeeGUID = GuidOf(u["EmployeeId"]),
                UnemploymentGUID = GuidOf(u["Id"]),
                UnemploymentStatusConfigChoiceId = IntOf(u["StatusId"]),
                ClaimNumber = Text(u, "ClaimNumber"),
            };
        }

        /// <summary>Workers' compensation claims by the employee's name or the claim number.</summary>
        public DataTable GetWcClaimSearchResult(string searchText, string searchType)
        {
            DataTable table = NewTable("WcClaimSearchResult", "WcClaimGUID", typeof(Guid), "WcClaimID", typeof(int), "ClaimNumber", typeof(string),
                "Claim Status", typeof(string), "Name", typeof(string));
            foreach (JObject w in store.Set("WcClaims"))
            {
                JObject employee = EmployeeOf(w["EmployeeId"]);
                if (Found(searchText, searchType, Text(w, "ClaimNumber"), null, FullName(employee, true), FullName(employee, false)))
                    table.Rows.Add(GuidOf(w["Id"]), IntOf(w["WcClaimID"]), Text(w, "ClaimNumber"), ChoiceCode(Choice(w["StatusId"])), FullName(employee, true));
            }
            return table;
        }

        public WcClaim GetWcClaimEntity(Guid wcClaimGUID)
        {
            JObject w = Required("WcClaims", wcClaimGUID.ToString(), "WC claim");
            return new WcClaim
            {
                WcClaimGUID = GuidOf(w["Id"]),
                WcClaimID = IntOf(w["WcClaimID"]),
                ClaimNumber = Text(w, "ClaimNumber"),
                EmployeeGUID = GuidOf(w["EmployeeId"]),
                StaffingSupplierSiteGUID = GuidOf(w["BranchId"]),
                ClaimStatusConfigChoiceID = IntOf(w["StatusId"]),
                CustomerContactGUID = w["CustomerContactId"] == null || w["CustomerContactId"].Type == JTokenType.Null ? (Guid?)null : GuidOf(w["CustomerContactId"]),
                AssignmentGUID = GuidOf(w["AssignmentId"]),
                ClaimTypeConfigChoiceID = IntOf(w["TypeId"]),
                AccidentDescription = Text(w, "AccidentDescription"),
                DateEntered = DateOf(w["DateEntered"]),
                UserGUID = GuidOf(w["UserId"]),
            };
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
