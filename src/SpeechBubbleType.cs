/// <summary>
/// Two speech bubble kinds, numbered 0 and 1 by default.
/// </summary>
public enum SpeechBubbleType
{
   speech,
   game_event,
}
