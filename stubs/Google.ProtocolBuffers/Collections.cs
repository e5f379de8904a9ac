// Stands in for Google.ProtocolBuffers.Collections (PopsicleList, IPopsicleList, Lists) of the
// old protobuf C# runtime: the list of a repeated field, changeable until its message is built.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers.Collections
{
    public interface IPopsicleList<T> : IList<T>
    {
        void Add(IEnumerable<T> collection);
    }

    public sealed class PopsicleList<T> : IPopsicleList<T>
    {
        private static readonly bool CheckForNull = default(T) == null;

        private readonly List<T> items = new List<T>();
        private bool readOnly;

        /// <summary>Freezes the list: every later change throws.</summary>
        public void MakeReadOnly()
        {
            readOnly = true;
        }

        private void ValidateModification()
        {
            if (readOnly)
            {
                throw new NotSupportedException("List is read-only");
            }
        }

        public T this[int index]
        {
            get { return items[index]; }
            set
            {
                ValidateModification();
                if (CheckForNull)
                {
                    ThrowHelper.ThrowIfNull(value, "value");
                }
                items[index] = value;
            }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public bool IsReadOnly
        {
            get { return readOnly; }
        }

        public void Add(T item)
        {
            ValidateModification();
            if (CheckForNull)
            {
                ThrowHelper.ThrowIfNull(item, "item");
            }
            items.Add(item);
        }

        public void Add(IEnumerable<T> collection)
        {
            ValidateModification();
            // Items go in one at a time, so a null partway through leaves the earlier ones added;
            // the runtime's list checks every item first and then adds them all at once.
            ThrowHelper.ThrowIfNull(collection, "collection");
            foreach (T item in collection)
            {
                Add(item);
            }
        }

        public void Insert(int index, T item)
        {
            ValidateModification();
            if (CheckForNull)
            {
                ThrowHelper.ThrowIfNull(item, "item");
            }
            items.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            ValidateModification();
            items.RemoveAt(index);
        }

        public bool Remove(T item)
        {
            ValidateModification();
            return items.Remove(item);
        }

        public void Clear()
        {
            ValidateModification();
            items.Clear();
        }

        public int IndexOf(T item)
        {
            return items.IndexOf(item);
        }

        public bool Contains(T item)
        {
            return items.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            items.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public static class Lists
    {
        public static IList<T> AsReadOnly<T>(IList<T> list)
        {
            return new ReadOnlyCollection<T>(list);
        }
    }
}
