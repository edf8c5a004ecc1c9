/// <summary>
/// A quest type with no members beyond QuestBase.
/// </summary>
public class WitchQuest06 : QuestBase
{
}
