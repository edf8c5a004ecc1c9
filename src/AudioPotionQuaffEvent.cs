/// <summary>
/// Plays the potion sound. The engine plays the sound.
/// </summary>
public class AudioPotionQuaffEvent : GameEvent
{
   public float delay;
   
   public AudioPotionQuaffEvent(float _delay)
   {
      delay = _delay;
   }
}
