// Stands in for the Belrodex back end: its data, held in memory and seeded from the data file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BelrodexServer
{
    /// <summary>A user who can log in: the EmployerUsers row it belongs to and its password.</summary>
    internal sealed class Account
    {
        public Guid EmployerUserId { get; set; }
        public string Password { get; set; }
        public int UserNodeID { get; set; }
    }

    /// <summary>A navigation from an entity to the rows of a child set that point back at it.</summary>
    internal sealed class Navigation
    {
        public string ParentSet;
        public string Name;
        public string ChildSet;
        public string ForeignKey;
        public bool Single;

        public Navigation(string parentSet, string name, string childSet, string foreignKey, bool single)
        {
            ParentSet = parentSet;
            Name = name;
            ChildSet = childSet;
            ForeignKey = foreignKey;
            Single = single;
        }
    }

    /// <summary>
    /// Entity sets of JSON objects. Properties listed as server-only in the seed are stored and
    /// filtered on but never sent to a client.
    /// </summary>
    internal sealed class DataStore
    {
        public static readonly Navigation[] Navigations =
        {
            new Navigation("EmployerUsers", "Appointments", "Appointments", "EmployerUserId", false),
            new Navigation("EmployerUsers", "Tasks", "Tasks", "EmployerUserId", false),
            new Navigation("EmployerUsers", "Messages", "Messages", "CreatedByUserId", false),
            new Navigation("EmployerUsers", "Setting", "UserSettings", "UserId", true),
            new Navigation("Employers", "Setting", "EmployerSettings", "EmployerId", true),
            new Navigation("Branches", "ActionTypes", "ActionTypes", "BranchId", false),
            new Navigation("Branches", "EmployeeContactMethodTypeConfigurations", "EmployeeContactMethodTypeConfigurations", "BranchId", false),
            new Navigation("Branches", "CustomerContactMethodTypeConfigurations", "CustomerContactMethodTypeConfigurations", "BranchId", false),
            new Navigation("Branches", "ContactDocumentTypes", "ContactDocumentTypes", "BranchId", false),
            new Navigation("Branches", "EmployeeDocumentTypes", "EmployeeDocumentTypes", "BranchId", false),
            new Navigation("Employees", "ContactMethods", "EmployeeContactMethods", "EmployeeId", false),
            new Navigation("Contacts", "ContactMethods", "ContactContactMethods", "ContactId", false),
            new Navigation("Contacts", "Documents", "Documents", "ParentId", false),
        };

        /// <summary>The sets whose rows an ExternalApplicationItem can point at, with the entity type name.</summary>
        private static readonly string[,] EntityTypes =
        {
            { "Employees", "Employee" },
            { "Contacts", "Contact" },
            { "Appointments", "Appointment" },
            { "Tasks", "Task" },
            { "Messages", "Message" },
            { "Documents", "Document" },
        };

        private readonly Dictionary<string, List<JObject>> sets = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, HashSet<string>> serverOnly = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);

        public List<Account> Accounts { get; private set; }

        public static DataStore Load(string path)
        {
            JObject seed;
            using (var reader = new JsonTextReader(File.OpenText(path)) { DateParseHandling = DateParseHandling.None })
            {
                seed = JObject.Load(reader);
            }

            var store = new DataStore();
            store.Accounts = seed["Accounts"].ToObject<List<Account>>();
            foreach (JProperty p in ((JObject)seed["ServerOnlyProperties"]).Properties())
            {
                store.serverOnly[p.Name] = new HashSet<string>(p.Value.Values<string>());
            }
            foreach (JProperty p in ((JObject)seed["Sets"]).Properties())
            {
                store.sets[p.Name] = p.Value.Children<JObject>().ToList();
            }
            return store;
        }

        public bool HasSet(string name)
        {
            return sets.ContainsKey(name);
        }

        public List<JObject> Set(string name)
        {
            List<JObject> set;
            if (!sets.TryGetValue(name, out set))
            {
                set = new List<JObject>();
                sets[name] = set;
            }
            return set;
        }

        public static Navigation FindNavigation(string parentSet, string name)
        {
            return Navigations.FirstOrDefault(n => string.Equals(n.ParentSet, parentSet, StringComparison.OrdinalIgnoreCase)
                                                && string.Equals(n.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Compares a stored value with a key or id as written in a URL or the data file.</summary>
        public static bool SameKey(JToken value, string key)
        {
            if (value == null || value.Type == JTokenType.Null)
                return false;
            Guid a, b;
            string text = value.ToString();
            if (Guid.TryParse(text, out a) && Guid.TryParse(key, out b))
                return a == b;
            return string.Equals(text, key, StringComparison.Ordinal);
        }

        public JObject Find(string set, string key)
        {
            return Set(set).FirstOrDefault(e => SameKey(e["Id"], key));
        }

        public IEnumerable<JObject> Children(Navigation nav, string parentKey)
        {
            return Set(nav.ChildSet).Where(e => SameKey(e[nav.ForeignKey], parentKey));
        }

        /// <summary>Stores a new entity, giving it a new Id when it has none.</summary>
        public JObject Insert(string set, JObject entity)
        {
            List<JObject> rows = Set(set);
            JToken id = entity["Id"];
            if (id == null || id.Type == JTokenType.Null || (id.Type == JTokenType.String && (string)id == Guid.Empty.ToString()))
            {
                entity["Id"] = Guid.NewGuid().ToString();
            }
            else if (id.Type == JTokenType.Integer && (long)id == 0)
            {
                entity["Id"] = rows.Select(e => e["Id"]).Where(t => t != null && t.Type == JTokenType.Integer).Select(t => (long)t).DefaultIfEmpty(0).Max() + 1;
            }
            rows.Add(entity);
            return entity;
        }

        /// <summary>Replaces a stored entity with a new body, keeping its Id and its server-only properties.</summary>
        public JObject Replace(string set, JObject stored, JObject entity)
        {
            List<JObject> rows = Set(set);
            entity["Id"] = stored["Id"];
            foreach (string name in ServerOnly(set))
            {
                if (stored[name] != null)
                    entity[name] = stored[name];
            }
            rows[rows.IndexOf(stored)] = entity;
            return entity;
        }

        private IEnumerable<string> ServerOnly(string set)
        {
            HashSet<string> names;
            return serverOnly.TryGetValue(set, out names) ? names : Enumerable.Empty<string>();
        }

        /// <summary>The entity as a client sees it: a copy without the server-only properties.</summary>
        public JObject ToClient(string set, JObject entity)
        {
            var copy = (JObject)entity.DeepClone();
            foreach (string name in ServerOnly(set))
                copy.Remove(name);
            return copy;
        }

        /// <summary>The type name of the entity with this id ("Employee", "Contact", ...), or null.</summary>
        public string EntityTypeOf(JToken id)
        {
            for (int i = 0; i < EntityTypes.GetLength(0); i++)
            {
                if (Set(EntityTypes[i, 0]).Any(e => SameKey(e["Id"], id == null ? null : id.ToString())))
                    return EntityTypes[i, 1];
            }
            return null;
        }

        public Account FindAccount(Guid employerUserId)
        {
            return Accounts.FirstOrDefault(a => a.EmployerUserId == employerUserId);
        }

        public JObject EmployerUserOf(Account account)
        {
            return Find("EmployerUsers", account.EmployerUserId.ToString());
        }

        public Account FindAccount(string userName, string password)
        {
            return Accounts.FirstOrDefault(a =>
            {
                JObject user = EmployerUserOf(a);
                return user != null && string.Equals((string)user["UserName"], userName, StringComparison.OrdinalIgnoreCase)
                    && a.Password == password;
            });
        }
    }
}
