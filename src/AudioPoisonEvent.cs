/// <summary>
/// Plays the poison sound. The engine plays the sound.
/// </summary>
public class AudioPoisonEvent : GameEvent
{
   public float delay;
   
   public bool loop;
   
   public AudioPoisonEvent(float _delay, bool _loop)
   {
      delay = _delay;
      loop = _loop;
   }
}
