/*
 * After each successful mana spend, rolls a chance to queue a player mana event carrying the spent
 * cost, plus a potion sound.
 */
using System;

public class DragonSoulHandler : GameEventHandler
{
   DragonSoulItem item;
   
   public DragonSoulHandler(DragonSoulItem _item)
      : base(5)
   {
      typeList.Add(typeof(SpendManaSuccessEvent));
      
      item = _item;
   }
   
   public virtual void ProcessGameEvent(SpendManaSuccessEvent _event)
   {
      // Integer Range excludes 100, giving 0 to 99, so a randomPercentage of 25 passes on 25 of
      // the 100 values.
      int randNum = UnityEngine.Random.Range(0, 100);
      
      if (randNum < item.randomPercentage)
      {
         EventManager.AddEvent(new PlayerManaEvent(GameManager.player, _event.manaCost));
         EventManager.AddEvent(new AudioPotionQuaffEvent(0.5f));
      }
   }
}
