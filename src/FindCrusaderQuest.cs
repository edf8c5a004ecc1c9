/// <summary>
/// A quest that adds no members; QuestBase handles its completion and recording.
/// </summary>
public class FindCrusaderQuest : QuestBase
{
}
