using System;

/// <summary>
/// What kind of entity an EffectManager's effects act on.
/// </summary>
[Flags]
public enum EffectType
{
   Player = 1,
   Enemy = 2,
   Item = 4,
}
