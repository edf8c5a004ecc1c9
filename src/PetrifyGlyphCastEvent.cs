/// <summary>
/// The petrify glyph is cast.
/// </summary>
public class PetrifyGlyphCastEvent : GameEvent
{
   public PetrifyGlyphCastEvent()
   {
   }
}
