// Stands in for Outlook: an item's user-defined properties, kept on the item.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    public class UserProperties
    {
        private readonly List<UserProperty> properties = new List<UserProperty>();

        internal UserProperties()
        {
        }

        /// <summary>The property of that name, added when the item has none yet.</summary>
        public UserProperty Add(string Name, OlUserPropertyType Type, object AddToFolderFields = null, object DisplayFormat = null)
        {
            var property = Find(Name);
            if (property == null)
            {
                property = new UserProperty(Name, Type);
                properties.Add(property);
            }
            return property;
        }

        /// <summary>The property of that name, or null.</summary>
        public UserProperty Find(string Name, object Custom = null)
        {
            return properties.FirstOrDefault(p => string.Equals(p.Name, Name, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class UserProperty
    {
        private object value;

        internal UserProperty(string name, OlUserPropertyType type)
        {
            Name = name;
            Type = type;
            value = type == OlUserPropertyType.olText ? string.Empty : null;
        }

        public string Name { get; }

        public OlUserPropertyType Type { get; }

        /// <summary>A text property keeps what is assigned as text.</summary>
        public dynamic Value
        {
            get { return value; }
            set
            {
                object assigned = value;
                this.value = Type == OlUserPropertyType.olText && assigned != null ? Convert.ToString(assigned) : assigned;
            }
        }
    }
}
