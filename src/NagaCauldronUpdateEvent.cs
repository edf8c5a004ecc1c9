/// <summary>
/// An event with no payload; handlers act on its type alone.
/// </summary>
public class NagaCauldronUpdateEvent : GameEvent
{
   public NagaCauldronUpdateEvent()
   {}
}
