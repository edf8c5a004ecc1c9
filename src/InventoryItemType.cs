using System;

/// <summary>
/// What an item is, and which slots it belongs in.
/// </summary>
[Flags]
public enum InventoryItemType
{
   Weapon = 1,
   Lockerable = 2,
   Material = 4,
   quest = 8,
}
