/// <summary>
/// The enemies that the shears can cut down.
/// </summary>
public class PlantBase : EnemyBase
{
   public PlantBase(int _level)
      : base(_level)
   {
   }
}
