/*
 * Drives the third Horatio visit through the three event types listed in typeList. An enemy death
 * whose dropped item's type derives from MonsterHeadItem sets horatioSummon. A later player
 * victory, when the dungeon has trophy drops and that flag is set, shows a speech bubble and
 * spawns HoratioVisit03 near the player. The HoratioVisitEvent then shows the visitor's speech
 * with an OK button, queues the visitor's removal and marks the parent quest complete.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class HoratioQuest15Handler : QuestHandlerBase
{
    bool horatioSummon = false;

    public HoratioQuest15Handler(QuestBase _parentQuest)
        : base(_parentQuest)
    {
        typeList.Add(typeof(HoratioVisitEvent));
        typeList.Add(typeof(PlayerVictoryEvent));
        typeList.Add(typeof(EnemyDeathEvent));
    }



    public virtual void ProcessGameEvent(EnemyDeathEvent _event)
    {
        // IsSubclassOf is false for MonsterHeadItem itself, so only derived head item types count.
        if (_event.enemy.DropItem != null && _event.enemy.DropItem.GetType().IsSubclassOf(typeof(MonsterHeadItem)))
        {
            horatioSummon = true;
        }
    }

    public virtual void ProcessGameEvent(HoratioVisitEvent _event)
    {
        List<ButtonBase> buttonList = new List<ButtonBase>();
        
        string text = string.Empty;
       
        text = TextManager.getTextManager().GetText("EnemyBossSpeech_HoratioVisit15");
        
        SpriteBase portraitSprite = _event.actor.GetPortrait(2.0f, 2.0f);

        // Adding 0.5 centres the bubble on the actor's cell, and the grid transform's position
        // shifts grid coordinates into world space.
        Vector2 pos = new Vector2(_event.actor.GridPosX + 0.5f + GameManager.gridManager.CurrentGrid.transform.position.x, _event.actor.GridPosY + 0.5f + GameManager.gridManager.CurrentGrid.transform.position.y);

        PaperTextButton button = PaperTextButton.CreateNew(4.0f, 1.0f, TextManager.getTextManager().GetText("System_Button_OK"), 2, "fonts/DDCalli_18");
        buttonList.Add(button);

        SpeechBubblePanel screenText = SpeechBubblePanel.CreateNew(text, buttonList, portraitSprite, ImageAlign.left, pos, SpeechBubbleAlign.none, SpeechBubbleType.speech);
        EventManager.AddEvent(new UIRegisterPopupPanelEvent(screenText));

        GridPos gp = new GridPos(_event.actor.GridPosX, _event.actor.GridPosY);

        //unquiet
        EventManager.AddEvent(new EnemyQuietRemoveEvent(_event.actor));

        //poof, he's dead
        EventManager.AddEvent(new AnimIllusionKillEvent(gp, UnityEngine.Random.Range(0.01f, 0.5f)));

        // Completion is set as soon as the popup and removal events are queued, without waiting
        // for the player to press OK.
        parentQuest.Complete = true;
    }

    public virtual void ProcessGameEvent(PlayerVictoryEvent _event)
    {
        if (!GameManager.dungeon.TrophyDrops || !horatioSummon)
            return;

        // The spawn cell is a random clear position near the player, chosen by the current grid.
        GridPos summonPos = GameManager.gridManager.CurrentGrid.GetRandomNearbyClearGridPos(new GridPos(GameManager.player.GridPosX, GameManager.player.GridPosY), true);
        SpeechBubblePanel.CreateNew(TextManager.getTextManager().GetText("EnemyBossSpeech_HoratioVisit00") , null, ImageAlign.left,new Vector2(GameManager.player.GridPosX + 0.5f + GameManager.gridManager.CurrentGrid.transform.position.x, GameManager.player.GridPosY + 0.5f + GameManager.gridManager.CurrentGrid.transform.position.y), SpeechBubbleAlign.none, SpeechBubbleType.game_event);
        EventManager.AddEvent(new EnemySpawnEvent(typeof(HoratioVisit03), 10, GameManager.gridManager.CurrentGrid, summonPos, null));

    }
}
