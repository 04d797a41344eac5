// Stand-in for the native collections' shared part: an ordered list with 0-based indexes, a
// Next/Skip/Reset cursor and a reader/writer lock.
namespace SnapRec.Stubs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;

    public class Collection<T> : IReaderWriterLock
    {
        protected readonly List<T> Items = new List<T>();
        readonly ReaderWriterLock rwLock = new ReaderWriterLock();
        int cursor;

        public IEnumerator GetEnumerator() { return Items.Select(Item).ToList().GetEnumerator(); }
        public IEnumerator Clone() { return GetEnumerator(); }

        public void Add(T pObj) { Items.Add(pObj); }
        public void Remove(object index) { Items.RemoveAt(Convert.ToInt32(index)); }
        public void RemoveAll() { Items.Clear(); }
        public void InsertAt(object index, T pObj) { Items.Insert(Convert.ToInt32(index), pObj); }

        public void Swap(object Index1, object Index2)
        {
            int first = Convert.ToInt32(Index1), second = Convert.ToInt32(Index2);
            var item = Items[first];
            Items[first] = Items[second];
            Items[second] = item;
        }

        public uint Next(uint celt, ref object rgvar)
        {
            if (cursor >= Items.Count)
                return 0;
            rgvar = Item(Items[cursor++]);
            return 1;
        }

        public void Skip(uint celt) { cursor += (int)celt; }
        public void Reset() { cursor = 0; }

        /// <summary>What Next and the enumerators hand out for an item.</summary>
        protected virtual object Item(T item) { return item; }

        public void TakeLock(bool vbWriteLock)
        {
            if (vbWriteLock)
                rwLock.AcquireWriterLock(Timeout.Infinite);
            else
                rwLock.AcquireReaderLock(Timeout.Infinite);
        }

        public void FreeLock(bool vbWriteLock)
        {
            if (vbWriteLock)
                rwLock.ReleaseWriterLock();
            else
                rwLock.ReleaseReaderLock();
        }
    }
}
