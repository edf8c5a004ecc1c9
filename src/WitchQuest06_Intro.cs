/*
 * Hidden, active multi-quest that requires BridgeTrollQuest01 and queues a QuestAddEvent for
 * WitchQuest06 on completion.
 */
using UnityEngine;

public class WitchQuest06_Intro : MultiQuestBase
{
    public WitchQuest06_Intro()
    {
        requiredQuests.Add(typeof(BridgeTrollQuest01));
        active = true;
        hidden = true;

        AddCompletionEvent(typeof(QuestAddEvent), new object[] { typeof(WitchQuest06) });
    }
}
