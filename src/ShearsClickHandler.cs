/*
 * Turns the next grid click into a shears action and then hands clicks back. The constructor keeps
 * the previous click handler, queues a smoke-and-sparkle particle animation and changes which
 * events it listens to. A left click on a revealed enemy along a valid path can go two ways. A
 * non-boss, non-pacifist plant is cut down, which kills it and adds plant matter to the inventory.
 * A pacifist enemy has its effect fired instead. Either way, RemoveHandler restores the old
 * handler. A right click, or any try-use or drag of an inventory item, cancels the same way.
 */
using System.Collections.Generic;

public class ShearsClickHandler : ClickHandler
{
   protected InventoryItem shears;
   
   /// <summary>
   /// Kept so RemoveHandler can register it again once the shears are used or cancelled.
   /// </summary>
   public ShearsClickHandler(GameEventHandler _oldClickHandler, InventoryItem _shears)
   {
      oldClickHandler = _oldClickHandler;
      
      shears = _shears;
      
      // headAnim is only a parent: the smoke and sparkle emitters are attached to it and loaded
      // together.
      AnimBase headAnim = AnimBase.CreateNew(true);
      AnimParticles spriteAnim = AnimParticles.CreateNew("textures/particles/smokeparticle01",
                                                         0.2f, 0.35f, 0.2f, 0.65f, 0.1f, 0.3f, 50, 70,
                                                         new UnityEngine.Color[] {
                                                            new UnityEngine.Color(1, 1, 1, 0),
                                                            new UnityEngine.Color(0.73f, 0.47f, 0.12f, 0.8f),
                                                            new UnityEngine.Color(0.6f, 0.35f, 0.09f, 0.6f),
                                                            new UnityEngine.Color(0.5f, 0.3f, 0.4f, 0.4f),
                                                            new UnityEngine.Color(0, 0, 0, 0),
                                                         },
                                                         false,
                                                         new UnityEngine.Vector3(0.0f, -1.3f, 0.0f),
                                                         new UnityEngine.Vector3(1f, 1.2f, 0.0f),
                                                         new UnityEngine.Vector3(0.0f, -1.0f, 0.0f),
                                                         new UnityEngine.Vector3(0.1f, 0.3f, 0.0f),
                                                         true,
                                                         ParticleShaderEnum.alpha_blended,
                                                         true,
                                                         20.0f,
                                                         false);
      headAnim.AddChildAnim(spriteAnim);
      
      spriteAnim = AnimParticles.CreateNew("textures/particles/sparkleparticle",
                                                         0.1f, 0.6f, -0.2f, 0.65f, 0.1f, 0.3f, 20, 25,
                                                         new UnityEngine.Color[] {
                                                            new UnityEngine.Color(0, 0.68f, 1, 1),
                                                            new UnityEngine.Color(0, 0.847f, 1, 1),
                                                            new UnityEngine.Color(0, 0.6f, 0.71f, 1),
                                                            new UnityEngine.Color(0, 0.24f, 0.505f, 0.7f),
                                                            new UnityEngine.Color(0, 0.137f, 0.290f, 0.0f),
                                                         },
                                                         false,
                                                         new UnityEngine.Vector3(0.0f, -0.2f, 0.0f),
                                                         new UnityEngine.Vector3(1.5f, 1.7f, 0.0f),
                                                         new UnityEngine.Vector3(0.0f, -1.0f, 0.0f),
                                                         new UnityEngine.Vector3(0.1f, 0.3f, 0.0f),
                                                         true,
                                                         ParticleShaderEnum.alpha_blended,
                                                         true,
                                                         20.0f,
                                                         false);
      headAnim.AddChildAnim(spriteAnim);
      
      // Queued at the end of the queue, so the animation loads after events already waiting.
      EventManager.AddEventAtEndOfQueue(new AnimSpellLoadEvent(headAnim));
      
      // Double clicks are dropped from this handler's list while the shears are active; right
      // click and item use or drag are added so they can cancel.
      typeList.Remove(typeof(GridDoubleClickEvent));
      typeList.Add(typeof(PetrifyGlyphCastEvent));
      typeList.Add(typeof(GridRightClickEvent));
      typeList.Add(typeof(InventoryTryUseItemEvent));
      typeList.Add(typeof(InventoryDragItemEvent));
   }
   
   public override void ProcessGameEvent(GridClickEvent _event)
   {
      int mousegridPosX = _event.mousePos.x;
      int mousegridPosY = _event.mousePos.y;

      // Clicks outside the grid or on hidden cells do nothing and leave the shears active.
      if (GameManager.gridManager.CurrentGrid.InBounds(mousegridPosX, mousegridPosY) == true
         && GameManager.gridManager.CurrentGrid.IsRevealed(mousegridPosX, mousegridPosY) == true)
      {
         // Also needs a valid path and an enemy on the cell; a click on an empty cell keeps the
         // shears active as well.
         if (GameManager.interfaceManager.pathManager.IsValid == true
             && GameManager.gridManager.CurrentGrid.IsEnemy(mousegridPosX, mousegridPosY) == true)
         {
            EnemyBase enemy = GameManager.gridManager.CurrentGrid.GetEnemy(mousegridPosX, mousegridPosY);
            
            bool pacifist = enemy.Effects.CheckEffect(typeof(PacifistEffect));
            
            // IsSubclassOf is strict, so only types derived from PlantBase count. Bosses and
            // pacifist plants never take this branch, and a non-pacifist boss or non-plant matches
            // neither branch, leaving the shears active.
            if (enemy.IsBoss == false 
                && enemy.GetType().IsSubclassOf(typeof(PlantBase)) 
                && pacifist == false)
            {
               // The player is sent to the path's destination first, the same move that both
               // branches queue.
               EventManager.AddEvent(new MoveEvent(GameManager.interfaceManager.pathManager.CurrentDestination.x,
                                                   GameManager.interfaceManager.pathManager.CurrentDestination.y));
               
               // Set directly on the enemy, ahead of the death event queued below.
               enemy.Level = GameManager.player.Level;
               
               EventManager.AddEvent(new AnimSlayEvent(new GridPos(enemy.GridPosX, enemy.GridPosY), 0.0f));
               EventManager.AddEvent(new AudioSpellFailEvent(0.0f));
               
               // Bloodless is added only if missing, while CurseStrike and Undead are removed if
               // present, all before the death event is queued.
               if (enemy.Effects.CheckEffect(typeof(BloodlessEffect)) == false)
               {
                  enemy.Effects.AddEffect(typeof(BloodlessEffect));
               }
               
               if (enemy.Effects.CheckEffect(typeof(CurseStrikeEffect)) == true)
               {
                  enemy.Effects.RemoveEffect(typeof(CurseStrikeEffect));
               }
               
               if (enemy.Effects.CheckEffect(typeof(UndeadEffect)) == true)
               {
                  enemy.Effects.RemoveEffect(typeof(UndeadEffect));
               }
               
               // Queues the kill, credited to the player, and one PlantMatterItem for the player's
               // inventory.
               EventManager.AddEvent(new EnemyDeathEvent(GameManager.player, enemy));
               EventManager.AddEvent(new InventoryAddItemEvent(GameManager.player, new PlantMatterItem()));
               
               RemoveHandler();
            }
            else if (pacifist == true)
            {
               EventManager.AddEvent(new MoveEvent(GameManager.interfaceManager.pathManager.CurrentDestination.x,
                                                   GameManager.interfaceManager.pathManager.CurrentDestination.y));
               
               PacifistEffect effect = (PacifistEffect)enemy.Effects.GetEffectInstance(typeof(PacifistEffect));
               effect.FireEvents();
               
               RemoveHandler();
            }
         }
      }
   }
   
   /// <summary>
   /// Right click always cancels the shears, restoring the old handler.
   /// </summary>
   public virtual void ProcessGameEvent(GridRightClickEvent _event)
   {
      RemoveHandler();
   }
   
   public virtual void ProcessGameEvent(InventoryTryUseItemEvent _event)
   {
      // Using or dragging an item cancels by queuing a right click at the end of the queue, so the
      // cancel follows events already queued; the handler above ignores the position.
      EventManager.AddEventAtEndOfQueue(new GridRightClickEvent(new GridPos()));
   }
   
   public virtual void ProcessGameEvent(InventoryDragItemEvent _event)
   {
      EventManager.AddEventAtEndOfQueue(new GridRightClickEvent(new GridPos()));
   }

   /// <summary>
   /// Ends shears mode: unregisters this handler, re-registers the saved one, clears the mouse
   /// animation and plays the cancel sound. It runs on success as well as on cancel.
   /// </summary>
   protected void RemoveHandler()
   {
      EventManager.RemoveHandler(this);
      EventManager.AddHandler(oldClickHandler);
      
      EventManager.AddEvent(new AnimClearMouseEvent());
      EventManager.AddEvent(new AudioPetrifyCancelEvent(0.0f));
   }
}
