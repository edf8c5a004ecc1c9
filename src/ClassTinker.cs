/// <summary>
/// A player class with no members of its own; QuestManager maps it to quests.
/// </summary>
public class ClassTinker : ClassBase
{
}
