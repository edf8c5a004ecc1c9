/// <summary>
/// Hidden, active quest driven by HoratioQuest08Handler, with literal name and description strings.
/// </summary>
public class Horatio08Quest : QuestBase
{
    public Horatio08Quest()
    {
        active = true;
        hidden = true;
        questHandlerType = typeof(HoratioQuest08Handler);
        name = "Horatio visit 1";
        description = "Get visited by horatio";
    }
}
