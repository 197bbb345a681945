/*
 * Keeps memory items with case-insensitive name lookup and adds new names in sorted position. Set
 * uses FindItemIndex to update an existing item in place. Otherwise it creates a new item and
 * inserts it before the first item whose name sorts after it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;

namespace QuadaRen.Models;

public class MemoryItemsCollection
    : ObservableCollection<MemoryItem>
{
    public MemoryItemsCollection()
        : base()
    {
    }
    
    /// <summary>
    /// Matches names by lowercasing both sides; a null or empty name finds nothing.
    /// </summary>
    public MemoryItem? FindItem(string name)
    {
        if (String.IsNullOrEmpty(name))
        {
            return null;
        }

        var lookupName = name.ToLower();
        int count = Items.Count;
        for (int i=0; i<count; i++)
        {
            var item = Items[i];
            if (item.Name.ToLower().Equals(lookupName))
            {
                return item;
            }
        }
        
        return null;
    }
    
    public int FindItemIndex(string name)
    {
        if (String.IsNullOrEmpty(name))
        {
            return -1;
        }

        var lookupName = name.ToLowerInvariant();
        int count = Count;
        for (int i=0; i<count; i++)
        {
            var item = Items[i];
            if (item.Name.ToLower().Equals(lookupName))
            {
                return i;
            }
        }
        
        return -1;
    }
    
    /// <summary>
    /// Example: with items "a" and "c", Set("B", 1) finds no match. "b" sorts after "a" and before
    /// "c", so the new item goes to index 1 and keeps its own casing "B". The value is assigned
    /// after insertion, so listeners see the item added first and then the value change.
    /// </summary>
    public void Set(string name, object? value)
    {
        // Throws ArgumentNullException for an empty name as well as for null.
        if (String.IsNullOrEmpty(name))
        {
            throw new ArgumentNullException(nameof(name));
        }
        MemoryItem? item = null;

        var itemIndex = FindItemIndex(name);
        if (itemIndex != -1)
        {
            item = Items[itemIndex];
            item.Value = value;
            return;
        }
        
        itemIndex = -1;
        var lookupName = name.ToLowerInvariant();
        // If no item sorts after the new name, itemIndex stays -1 and the item is appended.
        for (int i=0; i<Count; i++)
        {
            if (lookupName.CompareTo(Items[i].Name) < 0)
            {
                itemIndex = i;
                break;
            }
        }
        
        item = new MemoryItem(name);
        if (itemIndex == -1)
        {
            Add(item);
        }
        else
        {
            Insert(itemIndex, item);
        }
        item.Value = value;
    }
}
