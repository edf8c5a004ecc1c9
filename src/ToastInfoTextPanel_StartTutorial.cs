/*
 * A toast panel whose action starts the tutorial by queuing, in this order, a live-fire tutorial
 * dungeon, the human race, the tutorial fighter class and a GoPlayEvent.
 */
using System;
using UnityEngine;

public class ToastInfoTextPanel_StartTutorial : ToastInfoTextPanel
{
    static public ToastInfoTextPanel_StartTutorial CreateNew(string _message)
    {
        GameObject go = new GameObject();
        ToastInfoTextPanel_StartTutorial itp = (ToastInfoTextPanel_StartTutorial)go.AddComponent(typeof(ToastInfoTextPanel_StartTutorial));

        // The message is set before PopulatePanel and RefreshPanel, so the panel is built with it.
        itp.msgString = _message;

        itp.PopulatePanel();
        itp.RefreshPanel();

        itp.Visible = true;

        return itp;
    }

    public override void Action()
    {
		EventManager.AddEvent(new SetDungeonEvent(new TutorialDungeonLiveFire(), string.Empty, false));
		EventManager.AddEvent(new RaceChoiceEvent(typeof(RaceHuman), TextManager.getTextManager().GetText("RaceName_Human")));
		EventManager.AddEvent(new ClassChoiceEvent(typeof(ClassTutorialFighter), TextManager.getTextManager().GetText("ClassName_TutorialFighter")));
		EventManager.AddEvent(new GoPlayEvent());
    }
}
