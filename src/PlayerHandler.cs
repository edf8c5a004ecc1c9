using UnityEngine;

/// <summary>
/// Moves the player on the current level and gives him mana.
/// </summary>
public class PlayerHandler : GameEventHandler
{
   public PlayerHandler()
   {
      typeList.Add(typeof(MoveEvent));
      typeList.Add(typeof(PlayerManaEvent));
   }
   
   public virtual void ProcessGameEvent(MoveEvent _event)
   {
      GameManager.gridManager.CurrentGrid.PlacePlayer(GameManager.player, _event.x, _event.y);
   }
   
   public virtual void ProcessGameEvent(PlayerManaEvent _event)
   {
      _event.player.Mana = Mathf.Min(_event.player.Mana + _event.amount, _event.player.ManaMax);
   }
}
