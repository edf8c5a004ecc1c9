/*
 * Builds a description of a particle animation for the renderer to read. CreateNew copies the
 * texture path, colours, shader and mouse-follow flag into their own fields. It packs every other
 * argument, boxed, into one object array and checks none of the values.
 */
using UnityEngine;

/// <summary>
/// A particle animation: its texture, its colours over time and the settings it was made with,
/// kept for the engine's renderer.
/// </summary>
public class AnimParticles : AnimBase
{
   public string texturePath;
   
   public Color[] colors;
   
   public ParticleShaderEnum shader;
   
   /// <summary>
   /// The order is fixed by CreateNew: the sizes, speeds, lives and counts, then loop, offset,
   /// area, direction, spread, fade, rate and world space. A reader must index by that order and
   /// unbox each entry to float, int, bool or Vector3.
   /// </summary>
   public object[] settings;
   
   public static AnimParticles CreateNew(string _texturePath, float _minSize, float _maxSize, float _minSpeed, float _maxSpeed,
                                         float _minLife, float _maxLife, int _minCount, int _maxCount, Color[] _colors,
                                         bool _loop, Vector3 _offset, Vector3 _area, Vector3 _direction, Vector3 _spread,
                                         bool _fade, ParticleShaderEnum _shader, bool _followMouse, float _rate, bool _worldSpace)
   {
      AnimParticles anim = new AnimParticles();
      
      anim.texturePath = _texturePath;
      anim.colors = _colors;
      anim.shader = _shader;
      // followMouse is not declared here, so it comes from AnimBase.
      anim.followMouse = _followMouse;
      anim.settings = new object[] { _minSize, _maxSize, _minSpeed, _maxSpeed, _minLife, _maxLife, _minCount, _maxCount,
                                     _loop, _offset, _area, _direction, _spread, _fade, _rate, _worldSpace };
      
      return anim;
   }
}
