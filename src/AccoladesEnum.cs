/// <summary>
/// An enumeration with a single value, Vicious, and no explicit numbers.
/// </summary>
public enum AccoladesEnum
{
   Vicious,
}
