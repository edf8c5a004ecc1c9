/// <summary>
/// A spell glyph. The fight simulation only passes it on.
/// </summary>
public class GlyphItem
{
}
