// Stand-in for Microsoft.OData.Client: the attributes the generated client puts on its classes and members.
using System;
using System.Collections.ObjectModel;

namespace Microsoft.OData.Client
{
    /// <summary>The name a class, property, method or enum member has in the service's schema.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Enum, AllowMultiple = false, Inherited = false)]
    public sealed class OriginalNameAttribute : Attribute
    {
        public OriginalNameAttribute(string originalName)
        {
        }
    }

    /// <summary>The key properties of an entity type.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute(string keyName)
            : this(new[] { keyName })
        {
        }

        public KeyAttribute(params string[] keyNames)
        {
            this.KeyNames = new ReadOnlyCollection<string>(keyNames);
        }

        public ReadOnlyCollection<string> KeyNames { get; }
    }

    /// <summary>The entity set that holds the entities of a type.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class EntitySetAttribute : Attribute
    {
        public EntitySetAttribute(string entitySet)
        {
            this.EntitySet = entitySet;
        }

        public string EntitySet { get; }
    }
}
