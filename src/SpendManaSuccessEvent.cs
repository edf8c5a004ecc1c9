/// <summary>
/// The player has spent manaCost mana.
/// </summary>
public class SpendManaSuccessEvent : GameEvent
{
   public int manaCost;
   
   public SpendManaSuccessEvent(int _manaCost)
   {
      manaCost = _manaCost;
   }
}
