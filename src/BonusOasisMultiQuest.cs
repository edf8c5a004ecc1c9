/*
 * Hidden, active multi-quest that requires three quest types and, on completion, queues a
 * QuestAddEvent for Bonus_OasisQuest; its name and description are literal strings.
 */
using UnityEngine;

public class BonusOasisMultiQuest : MultiQuestBase
{
    public BonusOasisMultiQuest()
    {
        active = true;
        hidden = true;

        requiredQuests.Add(typeof(FindTransmuterBoss3Quest));
        requiredQuests.Add(typeof(FindCrusaderQuest));
        requiredQuests.Add(typeof(FindTinkerQuest));

        AddCompletionEvent(typeof(QuestAddEvent), new object[] { typeof(Bonus_OasisQuest) });

		name = "Findgods";
		description = "Findgods";
    }
}
