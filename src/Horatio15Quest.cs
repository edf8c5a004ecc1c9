/// <summary>
/// Hidden, active quest driven by HoratioQuest15Handler, with literal name and description strings.
/// </summary>
public class Horatio15Quest : QuestBase
{
    public Horatio15Quest()
    {
        active = true;
        hidden = true;
        questHandlerType = typeof(HoratioQuest15Handler);
        name = "Horatio visit 3";
        description = "Get visited by horatio";
    }
}
