/*
 * Keeps an enemy's level, stats, effects, drop and grid place, and builds its portrait. The
 * constructor calls the virtual SetupLife and SetupDamage. A subclass override of these therefore
 * runs before that subclass's own constructor body, as with BramblePlant, which sets its name only
 * afterwards.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// An enemy on a level. Its life and damage are set from its level when it is made.
/// </summary>
public class EnemyBase
{
   protected string name;
   
   protected TextManager textManager = TextManager.getTextManager();
   
   protected int spriteNumber;
   
   protected float hueShift;
   
   protected bool spriteFlip;
   
   protected EffectManager effects = new EffectManager(EffectType.Enemy);
   
   public EnemyBase(int _level)
   {
      // Level must be set before the setup calls, since both read it.
      Level = _level;
      
      SetupLife();
      SetupDamage();
   }
   
   public EffectManager Effects
   {
      get { return effects; }
   }
   
   public string Name
   {
      get { return name; }
   }
   
   public int Level { get; set; }
   
   public int Health { get; set; }
   
   public int HealthMax { get; set; }
   
   public int Damage { get; set; }
   
   public InventoryItem DropItem { get; set; }
   
   public bool IsBoss { get; set; }
   
   public int GridPosX { get; set; }
   
   public int GridPosY { get; set; }
   
   public GridLevel ParentLevel { get; set; }
   
   protected virtual void SetupLife()
   {
      // Ten health per level, starting full. A level-2 enemy starts at 20, as the fight tests
      // expect.
      HealthMax = Level * 10;
      Health = HealthMax;
   }
   
   protected virtual void SetupDamage()
   {
      // Three damage per level, so the level-3 enemies the tests spawn deal 9.
      Damage = Level * 3;
   }
   
   /// <summary>
   /// A sprite of the given size that shows the enemy's picture.
   /// </summary>
   public SpriteBase GetPortrait(float _width, float _height)
   {
      // A quad from the origin, counterclockwise, with UVs spanning the whole texture once.
      // Indices 0,1,2 and 0,2,3 form its two triangles.
      List<Vector2> verts = new List<Vector2> { new Vector2(0, 0), new Vector2(_width, 0), new Vector2(_width, _height), new Vector2(0, _height) };
      List<Vector2> uvs = new List<Vector2> { new Vector2(0, 0), new Vector2(1, 0), new Vector2(1, 1), new Vector2(0, 1) };
      
      Mesh mesh = SpriteLoader.GetSpriteLoader().CreateMeshPlane(verts, uvs, new List<int> { 0, 1, 2, 0, 2, 3 });
      
      // The path ends in the number itself, for example textures/Enemies/4.
      return SpriteLoader.GetSpriteLoader().CreateMeshSprite("textures/Enemies/" + spriteNumber, mesh);
   }
}
