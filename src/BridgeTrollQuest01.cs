/// <summary>
/// A quest type with no members; everything comes from QuestBase.
/// </summary>
public class BridgeTrollQuest01 : QuestBase
{
}
