/// <summary>
/// An item the player can carry. AddedEffects lists the effects the item carries itself.
/// </summary>
public class InventoryItem
{
   public int cost;
   
   public int conversionValue;
   
   public string name;
   
   public string texture;
   
   public InventoryItemType itemType;
   
   /// <summary>
   /// Set to empty rather than null, so text can be shown or appended without a null check.
   /// </summary>
   public string description = string.Empty;
   
   public string explanation = string.Empty;
   
   public float hueShift;
   
   public int spriteNumber;
   
   /// <summary>
   /// Set by AddedToInventory and cleared by RemovedFromInventory, so it is null while no one holds
   /// the item.
   /// </summary>
   public PlayerObject owner;
   
   /// <summary>
   /// A separate manager tagged Item, kept apart from the owner's own effects.
   /// </summary>
   protected EffectManager addedEffects = new EffectManager(EffectType.Item);
   
   public InventoryItem(int _cost, int _conversionValue, string _name, string _texture, InventoryItemType _itemType)
   {
      cost = _cost;
      conversionValue = _conversionValue;
      name = _name;
      texture = _texture;
      itemType = _itemType;
   }
   
   public EffectManager AddedEffects
   {
      get { return addedEffects; }
   }
   
   /// <summary>
   /// In this class only the single spriteNumber field is set.
   /// </summary>
   public void SetAllSpriteNumbers(int _spriteNumber)
   {
      spriteNumber = _spriteNumber;
   }
   
   /// <summary>
   /// Overrides must call this base, or owner will not track who holds the item.
   /// </summary>
   public virtual void AddedToInventory(PlayerObject _player)
   {
      owner = _player;
   }
   
   public virtual void RemovedFromInventory(PlayerObject _player)
   {
      owner = null;
   }
   
   /// <summary>
   /// An empty default, so an item with no use does nothing.
   /// </summary>
   public virtual void UseItem()
   {
   }
}
