/// <summary>
/// The hero of a run: his race and class, his values, his effects and his inventory.
/// </summary>
public class PlayerObject
{
   /// <summary>
   /// Ready through the field initialiser before the constructor body runs.
   /// </summary>
   protected EffectManager effects = new EffectManager(EffectType.Player);
   
   protected Inventory inventory;
   
   public PlayerObject(RaceBase _race, ClassBase _class)
   {
      Race = _race;
      Class = _class;
      
      Level = 1;
      HealthMax = 10;
      // Health and mana copy their maxima, so the maxima must be set first: 10 of 10.
      Health = HealthMax;
      ManaMax = 10;
      Mana = ManaMax;
      AdjustedBaseDamage = 5;
      
      // The inventory takes this player, so it is made once the stats are set.
      inventory = new Inventory(this);
      
      // Four starting slots, each taking weapons or materials through the combined flags; cut
      // plant matter lands in one in the shears test.
      for (int i = 0; i < 4; i++)
      {
         inventory.AddSlot(new InventorySlot(inventory, InventoryItemType.Weapon | InventoryItemType.Material));
      }
   }
   
   public EffectManager Effects
   {
      get { return effects; }
   }
   
   public Inventory Inventory
   {
      get { return inventory; }
   }
   
   public RaceBase Race { get; set; }
   
   public ClassBase Class { get; set; }
   
   public int Health { get; set; }
   
   public int HealthMax { get; set; }
   
   public int Mana { get; set; }
   
   public int ManaMax { get; set; }
   
   public int Level { get; set; }
   
   public int GridPosX { get; set; }
   
   public int GridPosY { get; set; }
   
   public int AdjustedBaseDamage { get; set; }
   
   /// <summary>
   /// Starts at 0. A fight test sets it to 50 and then reads a playerBonusDamage of 50.
   /// </summary>
   public int BonusDamagePercentage { get; set; }
}
