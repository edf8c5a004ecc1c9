/// <summary>
/// An enum whose only member, alpha_blended, has the value zero.
/// </summary>
public enum ParticleShaderEnum
{
   alpha_blended,
}
