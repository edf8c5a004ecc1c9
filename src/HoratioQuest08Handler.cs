/*
 * Runs a quest through three events that share one flag. An enemy death whose drop is a
 * MonsterHeadItem subclass sets horatioSummon. A later player victory in a dungeon with trophy
 * drops then shows a short speech bubble at the player and spawns a HoratioVisit01 nearby. When a
 * HoratioVisitEvent arrives, a reply bubble with an OK button is registered as a popup, the
 * visitor is removed with an illusion-kill animation, and the quest is marked complete.
 */
using System;
using System.Collections.Generic;

public class HoratioQuest08Handler : QuestHandlerBase
{
   /// <summary>
   /// Set by a qualifying death; this handler never clears it.
   /// </summary>
   private bool horatioSummon;
   
   public HoratioQuest08Handler(QuestBase _parentQuest)
      : base(_parentQuest)
   {
      typeList.Add(typeof(HoratioVisitEvent));
      typeList.Add(typeof(PlayerVictoryEvent));
      
      typeList.Add(typeof(EnemyDeathEvent));
   }
   
   public virtual void ProcessGameEvent(EnemyDeathEvent _event)
   {
      // IsSubclassOf is strict, so a drop of exactly MonsterHeadItem does not count; enemies
      // without a drop are skipped by the null check.
      if (_event.enemy.DropItem != null && _event.enemy.DropItem.GetType().IsSubclassOf(typeof(MonsterHeadItem)))
      {
         horatioSummon = true;
      }
   }
   
   public virtual void ProcessGameEvent(HoratioVisitEvent _event)
   {
      List<ButtonBase> buttonList = new List<ButtonBase>();
      
      string rewardLine1 = string.Empty;
      
      rewardLine1 = TextManager.getTextManager().GetText("EnemyBossSpeech_HoratioVisit08");
      
      SpriteBase horatioImg = _event.actor.GetPortrait(2.0f, 2.0f);
      
      // Places the bubble on the centre of the visitor's cell in world space: cell (3,4) on a grid
      // placed at (10,0) gives (13.5,4.5).
      UnityEngine.Vector2 speechPos = new UnityEngine.Vector2(_event.actor.GridPosX + 0.5f + GameManager.gridManager.CurrentGrid.transform.position.x,
                                                              _event.actor.GridPosY + 0.5f + GameManager.gridManager.CurrentGrid.transform.position.y);
      
      PaperTextButton okButton = PaperTextButton.CreateNew(4.0f, 1.0f, TextManager.getTextManager().GetText("System_Button_OK"), 2, "fonts/DDCalli_18");
      buttonList.Add(okButton);
      
      SpeechBubblePanel popup = SpeechBubblePanel.CreateNew(rewardLine1, buttonList, horatioImg,
                                                            ImageAlign.left, speechPos, SpeechBubbleAlign.none, SpeechBubbleType.speech);
      
      EventManager.AddEvent(new UIRegisterPopupPanelEvent(popup));
      
      // The cell is saved so the animation can play where the visitor stood.
      GridPos curPos = new GridPos(_event.actor.GridPosX, _event.actor.GridPosY);
      
      EventManager.AddEvent(new EnemyQuietRemoveEvent(_event.actor));
      EventManager.AddEvent(new AnimIllusionKillEvent(curPos, UnityEngine.Random.Range(0.01f, 0.5f)));
      
      parentQuest.Complete = true;
   }
   
   public virtual void ProcessGameEvent(PlayerVictoryEvent _event)
   {
      if (GameManager.dungeon.TrophyDrops == true
          && horatioSummon == true)
      {
         GridPos newPos = GameManager.gridManager.CurrentGrid.GetRandomNearbyClearGridPos(new GridPos(GameManager.player.GridPosX, GameManager.player.GridPosY), true);
         
         SpeechBubblePanel.CreateNew(TextManager.getTextManager().GetText("EnemyBossSpeech_HoratioVisit00"),
                                     null,
                                     ImageAlign.left,
                                     new UnityEngine.Vector2(GameManager.player.GridPosX + 0.5f + GameManager.gridManager.CurrentGrid.transform.position.x,
                                                             GameManager.player.GridPosY + 0.5f + GameManager.gridManager.CurrentGrid.transform.position.y),
                                     SpeechBubbleAlign.none,
                                     SpeechBubbleType.game_event);
         
         // HoratioVisit01 carries a PacifistEffect built with a HoratioVisitEvent naming itself,
         // which ties this spawn to the visit handler above.
         EventManager.AddEvent(new EnemySpawnEvent(typeof(HoratioVisit01), 10, GameManager.gridManager.CurrentGrid, newPos, null));
      }
   }
}
