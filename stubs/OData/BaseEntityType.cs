// Stand-in for Microsoft.OData.Client: BaseEntityType, DataServiceCollection<T> and TrackingMode.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.OData.Client
{
    /// <summary>
    /// Base of the generated entity classes. It has no public members, so JSON serializers see only
    /// the generated properties.
    /// </summary>
    public abstract class BaseEntityType
    {
        /// <summary>The context that materialized this entity, or null.</summary>
        protected internal DataServiceContext Context { get; internal set; }
    }

    /// <summary>How a DataServiceCollection reports its changes to a context.</summary>
    public enum TrackingMode
    {
        None = 0,
        AutoChangeTracking = 1
    }

    /// <summary>A collection of entities; with TrackingMode.None it only holds them.</summary>
    public class DataServiceCollection<T> : ObservableCollection<T>
    {
        public DataServiceCollection(IEnumerable<T> items, TrackingMode trackingMode)
        {
            if (items != null)
            {
                foreach (T item in items)
                {
                    this.Add(item);
                }
            }
        }
    }
}
