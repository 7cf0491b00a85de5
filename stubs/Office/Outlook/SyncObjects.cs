// Stands in for Outlook: the Send/Receive groups (SyncObjects) and their SyncStart/SyncEnd events.
using System;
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

        public int Count => syncObjects.Count;

        public SyncObject this[object Index] => syncObjects[Convert.ToInt32(Index) - 1];

        public IEnumerator GetEnumerator()
        {
            return syncObjects.GetEnumerator();
        }
    }

    public delegate void SyncObjectEvents_SyncStartEventHandler();

    public delegate void SyncObjectEvents_SyncEndEventHandler();

    public class SyncObject
    {
        internal SyncObject(string name)
        {
            Name = name;
        }

        public event SyncObjectEvents_SyncStartEventHandler SyncStart;

        public event SyncObjectEvents_SyncEndEventHandler SyncEnd;

        public string Name { get; }

        /// <summary>Runs a Send/Receive of this group: raises SyncStart, then SyncEnd.</summary>
        public void Start()
        {
            SyncStart?.Invoke();
            SyncEnd?.Invoke();
        }
    }
}
