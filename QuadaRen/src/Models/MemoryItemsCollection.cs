/*
 * An observable list of memory items that is looked up by name regardless of case, so bound UI
 * sees each add and insert. Set either updates the value of an existing item or inserts a new one
 * before the first item whose name sorts after it, and appends it when no such item exists.
 */
using System;
using System.Collections.ObjectModel;

namespace QuadaRen.Models
{
    public class MemoryItemsCollection : ObservableCollection<MemoryItem>
    {
        public MemoryItemsCollection() : base() { }
        /// <summary>
        /// Returns null for a null or empty name, and the first match when names differ only by
        /// case.
        /// </summary>
        public MemoryItem? FindItem(string? name)
        {
            if(string.IsNullOrEmpty(name))
            {
                return null;
            }

            string lowerName = name.ToLower();

            foreach(MemoryItem item in Items)
            {
                if(item.Name.ToLower().Equals(lowerName))
                {
                    return item;
                }
            }
            return null;
        }

        public int FindItemIndex(string? name)
        {
            if(string.IsNullOrEmpty(name))
            {
                return -1;
            }

            string lowerName = name.ToLowerInvariant();

            int count = Count;

            for(int i = 0; i < count; i++)
            {
                if(Items[i].Name.ToLower().Equals(lowerName))
                {
                    return i;
                }
            }
            return -1;
        }

        public void Set(string name, object value)
        {
            // An empty name also throws ArgumentNullException, not only a null one.
            if(string.IsNullOrEmpty(name))
                throw new ArgumentNullException(nameof(name));

            MemoryItem? item = null;

            int ix = FindItemIndex(name);

            if(ix != -1)
            {
                item = Items[ix];
                item.Value = value;
                return;
            }

            // CompareTo is culture-aware and compares the lowered new name with each stored name
            // as it stands. For example, with items "a" and "c", setting "B" compares "b" with "a"
            // (not smaller) and then with "c" (smaller), so the new item goes in at index 1.
            ix = -1;
            string lowerName = name.ToLowerInvariant();
            for(int i = 0; i < Count; i++)
            {
                if(lowerName.CompareTo(Items[i].Name) < 0)
                {
                    ix = i;
                    break;
                }
            }

            item = new MemoryItem(name);

            if(ix == -1)
            {
                this.Add(item);
            }
            else
            {
                Insert(ix, item);
            }
            // The value is assigned after insertion, so the collection-change notification fires
            // before the item's value-change notification.
            item.Value = value;
        }

    }
}
