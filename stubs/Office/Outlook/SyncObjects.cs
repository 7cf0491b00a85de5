// Stands in for Outlook: the Send/Receive groups (SyncObjects) and their SyncStart/SyncEnd events.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    public class SyncObjects : IEnumerable
    {
        private readonly List<SyncObject> syncObjects;

        internal SyncObjects(params SyncObject[] syncObjects)
        {
            this.syncObjects = new List<SyncObject>(syncObjects);
        }

        public IEnumerator GetEnumerator()
        {
            return syncObjects.GetEnumerator();
        }
    }

    public delegate void SyncObjectEvents_SyncStartEventHandler();

    public delegate void SyncObjectEvents_SyncEndEventHandler();

    public class SyncObject
    {
        internal SyncObject()
        {
        }

        /// <summary>
        /// Never raised in this stub; Outlook raises SyncStart and SyncEnd around each Send/Receive
        /// of the group.
        /// </summary>
        public event SyncObjectEvents_SyncStartEventHandler SyncStart;

        public event SyncObjectEvents_SyncEndEventHandler SyncEnd;
    }
}
