/// <summary>
/// Plays the failed spell sound. The engine plays the sound.
/// </summary>
public class AudioSpellFailEvent : GameEvent
{
   public float delay;
   
   public AudioSpellFailEvent(float _delay)
   {
      delay = _delay;
   }
}
