// Stands in for VSTO: Microsoft.Office.Tools (the cached-data host interface and the custom task pane collection).
using System;
using System.ComponentModel;

namespace Microsoft.Office.Tools
{
    public interface ICachedDataProvider
    {
        bool IsCacheInitialized { get; }

        void FillCachedData(object hostItem);

        void StartCaching(object hostItem, string memberName);

        void StopCaching(object hostItem, string memberName);

        bool IsCached(object hostItem, string memberName);

        bool NeedsFill(object hostItem, string memberName);
    }

    /// <summary>
    /// Holds no panes and has no Add or Count, unlike the VSTO collection.
    /// </summary>
    public sealed class CustomTaskPaneCollection : ISupportInitialize, IDisposable
    {
        internal CustomTaskPaneCollection()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void Dispose()
        {
        }
    }
}
