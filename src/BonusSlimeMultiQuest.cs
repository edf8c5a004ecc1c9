/*
 * Hidden, active multi-quest like BonusOasisMultiQuest that also requires FindGoblinsQuest, and on
 * completion queues a QuestAddEvent for Bonus_SlimeQuest; its name and description are literal
 * strings.
 */
using UnityEngine;

public class BonusSlimeMultiQuest : MultiQuestBase
{
    public BonusSlimeMultiQuest()
    {
        active = true;
        hidden = true;

        requiredQuests.Add(typeof(FindTransmuterBoss3Quest));
        requiredQuests.Add(typeof(FindCrusaderQuest));
        requiredQuests.Add(typeof(FindTinkerQuest));
        requiredQuests.Add(typeof(FindGoblinsQuest));

        AddCompletionEvent(typeof(QuestAddEvent), new object[] { typeof(Bonus_SlimeQuest) });
		
        name = "Findgods";
		description = "Findgods";
    }
}
