/// <summary>
/// An enumeration with one value, none, and no explicit numbers.
/// </summary>
public enum SpeechBubbleAlign
{
   none,
}
