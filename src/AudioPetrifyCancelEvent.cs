/// <summary>
/// Plays the cancelled petrify sound. The engine plays the sound.
/// </summary>
public class AudioPetrifyCancelEvent : GameEvent
{
   public float delay;
   
   public AudioPetrifyCancelEvent(float _delay)
   {
      delay = _delay;
   }
}
