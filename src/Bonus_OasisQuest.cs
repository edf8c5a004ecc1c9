/*
 * Visible victory quest with a goal of one DesertDragonDungeon, three listed classes with
 * minClassCount 3 (all of them), the dwarf race, a reward of 500 and a DragonSoulItem; its texts
 * come from TextManager.
 */
using UnityEngine;

public class Bonus_OasisQuest : VictoryQuestBase
{
    public Bonus_OasisQuest()
    {
        dungeonGoal.Add(typeof(DesertDragonDungeon), 1);
        active = true;
        hidden = false;

        classList.Add(typeof(ClassTransmuter));
        classList.Add(typeof(ClassCrusader));
        classList.Add(typeof(ClassTinker));

        minClassCount = 3;

        raceList.Add(typeof(RaceDwarf));

        reward = 500;

        rewardItem = new DragonSoulItem();

        name = TextManager.getTextManager().GetText("Quest_BonusOasis_Name");
        description = TextManager.getTextManager().GetText("Quest_BonusOasis_Description");

        buildingPos = new Vector2(7.0f, 15.5f);
    }
}
