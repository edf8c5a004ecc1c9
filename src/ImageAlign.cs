/// <summary>
/// An enum whose only member, left, has the value zero.
/// </summary>
public enum ImageAlign
{
   left,
}
