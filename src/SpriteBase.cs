using UnityEngine;

/// <summary>
/// A textured mesh in the scene. The engine's renderer draws it while it is visible.
/// </summary>
public class SpriteBase : DDGameObject
{
   public Mesh mesh;
   
   public string texturePath;
}
