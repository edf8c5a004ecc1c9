using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds meshes and the sprites that show them.
/// </summary>
public class SpriteLoader
{
   static SpriteLoader spriteLoader;
   
   public static SpriteLoader GetSpriteLoader()
   {
      if (spriteLoader == null)
      {
         spriteLoader = new SpriteLoader();
      }
      
      return spriteLoader;
   }
   
   public Mesh CreateMeshPlane(List<Vector2> _verts, List<Vector2> _uvs, List<int> _tris)
   {
      Mesh mesh = new Mesh();
      
      mesh.vertices = _verts.ConvertAll(v => (Vector3)v).ToArray();
      mesh.uv = _uvs.ToArray();
      mesh.triangles = _tris.ToArray();
      
      return mesh;
   }
   
   /// <summary>
   /// The sprite keeps the texture path; the engine loads the art.
   /// </summary>
   public SpriteBase CreateMeshSprite(string _texturePath, Mesh _mesh)
   {
      GameObject go = new GameObject("Sprite");
      
      SpriteBase sprite = (SpriteBase)go.AddComponent(typeof(SpriteBase));
      
      sprite.mesh = _mesh;
      sprite.texturePath = _texturePath;
      
      return sprite;
   }
}
