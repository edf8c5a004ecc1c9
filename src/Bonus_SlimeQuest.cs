/*
 * Visible victory quest with a goal of one SlimePitDungeon, three listed classes with
 * minClassCount 3 (all of them), the goblin race, a reward of 500 and a ShearsItem; its texts come
 * from TextManager.
 */
using UnityEngine;

public class Bonus_SlimeQuest : VictoryQuestBase
{
    public Bonus_SlimeQuest()
    {
        dungeonGoal.Add(typeof(SlimePitDungeon), 1);
        active = true;
        hidden = false;

        classList.Add(typeof(ClassTransmuter));
        classList.Add(typeof(ClassCrusader));
        classList.Add(typeof(ClassTinker));

        minClassCount = 3;

        raceList.Add(typeof(RaceGoblin));

        reward = 500;

        rewardItem = new ShearsItem();

        name = TextManager.getTextManager().GetText("Quest_BonusSlime_Name");
        description = TextManager.getTextManager().GetText("Quest_BonusSlime_Description");

        buildingPos = new Vector2(7.0f, 2.5f);
    }
}
