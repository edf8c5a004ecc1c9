/// <summary>
/// Hidden, active quest driven by HoratioQuest12Handler, with literal name and description strings.
/// </summary>
public class Horatio12Quest : QuestBase
{
    public Horatio12Quest()
    {
        active = true;
        hidden = true;
        questHandlerType = typeof(HoratioQuest12Handler);
        name = "Horatio visit 2";
        description = "Get visited by horatio";
    }
}
